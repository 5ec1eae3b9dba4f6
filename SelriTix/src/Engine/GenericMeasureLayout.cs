/*
 * Maps a measure's layout to JSON, storing each value in AbstractStructure under the key that is
 * also its JSON name; GenericMeasure reads it from a response's qLayout field.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [LayoutFor( "SelriTix.Engine.GenericMeasureProperties" )]
    public class GenericMeasureLayout : AbstractStructure, IGenericMeasureLayout
    {
        [JsonProperty( "qInfo" )]
        public NxInfo Info
        {
            get { return Get<NxInfo>( "qInfo" ); }
            set { Set<NxInfo>( "qInfo", value ); }
        }

        [JsonProperty( "qMeasure" )]
        public NxLibraryMeasure Measure
        {
            get { return Get<NxLibraryMeasure>( "qMeasure" ); }
            set { Set<NxLibraryMeasure>( "qMeasure", value ); }
        }

        [JsonProperty( "qMeta" )]
        public NxMeta Meta
        {
            get { return Get<NxMeta>( "qMeta" ); }
            set { Set<NxMeta>( "qMeta", value ); }
        }
    }
}
