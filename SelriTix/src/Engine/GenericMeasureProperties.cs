/*
 * Maps a measure's editable definition to JSON with each value kept in AbstractStructure under its
 * JSON key; GenericMeasure sends it as qProp in SetProperties and reads it back from qProp in
 * GetProperties.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [PropertiesFor( "SelriTix.Engine.GenericMeasureLayout" )]
    public class GenericMeasureProperties : AbstractStructure, IGenericMeasureProperties
    {
        [JsonProperty( "qInfo" )]
        public NxInfo Info
        {
            get { return Get<NxInfo>( "qInfo" ); }
            set { Set<NxInfo>( "qInfo", value ); }
        }

        [JsonProperty( "qMeasure" )]
        public NxLibraryMeasureDef Measure
        {
            get { return Get<NxLibraryMeasureDef>( "qMeasure" ); }
            set { Set<NxLibraryMeasureDef>( "qMeasure", value ); }
        }

        [JsonProperty( "qMetaDef" )]
        public NxMetaDef MetaDef
        {
            get { return Get<NxMetaDef>( "qMetaDef" ); }
            set { Set<NxMetaDef>( "qMetaDef", value ); }
        }
    }
}
