using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Lineage graph edge consisting of two nodes and a relationship
    /// </summary>
    [ValueClass]
    public class LineageGraphEdge : ILineageGraphEdge
    {
        private string _id;
        /// <summary>
        /// Source and Target are plain strings. Nothing here checks that they name nodes present in
        /// the graph or that they differ, so a self-loop or dangling edge passes through.
        /// </summary>
        private string _source;
        private string _target;
        /// <summary>
        /// Relation is free text with no fixed set of values in this class. MetaData uses the same
        /// type as graph metadata.
        /// </summary>
        private string _relation;
        private LineageGraphMetaData _metaData;

        /// <summary>
        /// Gets and sets edge identifier
        /// </summary>
        [JsonProperty("qId")]
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Gets and sets source node identifier
        /// </summary>
        [JsonProperty("qSource")]
        public string Source
        {
            get
            {
                return _source;
            }
            set
            {
                _source = value;
            }
        }

        /// <summary>
        /// Gets and sets target node identifier
        /// </summary>
        [JsonProperty("qTarget")]
        public string Target
        {
            get
            {
                return _target;
            }
            set
            {
                _target = value;
            }
        }

        /// <summary>
        /// Gets and sets relation type
        /// </summary>
        [JsonProperty("qRelation")]
        public string Relation
        {
            get
            {
                return _relation;
            }
            set
            {
                _relation = value;
            }
        }

        /// <summary>
        /// Gets and sets metadata
        /// </summary>
        [JsonProperty("qMetaData")]
        public LineageGraphMetaData MetaData
        {
            get
            {
                return _metaData;
            }
            set
            {
                _metaData = value;
            }
        }
    }
}
