/*
 * Maps a dimension's layout to JSON; each property reads and writes the AbstractStructure store
 * under the same q-prefixed key as its JSON name, so the two must change together.
 */
using Newtonsoft.Json;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;
using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [LayoutFor( "SelriTix.Engine.GenericDimensionProperties" )]
    public class GenericDimensionLayout : AbstractStructure, IGenericDimensionLayout
    {
        public GenericDimensionLayout()
            : base()
        {
            // Seeds qDimInfos with an empty sequence so a new layout returns an empty DimInfos
            // rather than whatever Get yields for a key never set.
            Set<IEnumerable<GenericDimensionInfo>>("qDimInfos", Enumerable.Empty<GenericDimensionInfo>());
        }

        [JsonProperty( "qInfo" )]
        public NxInfo Info
        {
            get { return Get<NxInfo>( "qInfo" ); }
            set { Set<NxInfo>( "qInfo", value ); }
        }

        [JsonProperty( "qMeta" )]
        public NxMeta Meta
        {
            get { return Get<NxMeta>( "qMeta" ); }
            set { Set<NxMeta>( "qMeta", value ); }
        }

        [JsonProperty( "qDim" )]
        public NxLibraryDimension Dim
        {
            get { return Get<NxLibraryDimension>( "qDim" ); }
            set { Set<NxLibraryDimension>( "qDim", value ); }
        }

        [JsonProperty( "qDimInfos" )]
        public IEnumerable<GenericDimensionInfo> DimInfos
        {
            get { return Get<IEnumerable<GenericDimensionInfo>>( "qDimInfos" ); }
            set { Set<IEnumerable<GenericDimensionInfo>>( "qDimInfos", value ); }
        }
    }
}
