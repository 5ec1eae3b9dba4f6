/*
 * Maps a dimension's editable definition to JSON, each value kept in AbstractStructure under its
 * JSON key; unlike the layout it carries definition types (NxLibraryDimensionDef, NxMetaDef) and
 * no qDimInfos.
 */
using Newtonsoft.Json;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [PropertiesFor("SelriTix.Engine.GenericDimensionLayout")]
    public class GenericDimensionProperties : AbstractStructure, IGenericDimensionProperties
    {
        [JsonProperty( "qInfo" )]
        public NxInfo Info
        {
            get { return Get<NxInfo>( "qInfo" ); }
            set { Set<NxInfo>( "qInfo", value ); }
        }

        [JsonProperty( "qDim" )]
        public NxLibraryDimensionDef Dim
        {
            get { return Get<NxLibraryDimensionDef>( "qDim" ); }
            set { Set<NxLibraryDimensionDef>( "qDim", value ); }
        }

        [JsonProperty( "qMetaDef" )]
        public NxMetaDef MetaDef
        {
            get { return Get<NxMetaDef>( "qMetaDef" ); }
            set { Set<NxMetaDef>( "qMetaDef", value ); }
        }
    }
}
