/*
 * Holds one node of an object tree for JSON, using the q-prefixed names below: its properties, its
 * child entries of this same type, and a bookmark entry for an embedded snapshot.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass()]
    public class GenericObjectEntry : IGenericObjectEntry
    {

        /// <summary>
        /// These are plain backing fields, unlike the layout class, which keeps its values through
        /// keyed Get and Set calls.
        /// </summary>
        GenericObjectProperties _property;
        /// <summary>
        /// Children nest recursively. The setter stores the given reference unchanged, so a null or
        /// empty sequence stays as passed.
        /// </summary>
        IEnumerable<GenericObjectEntry> _children;
        GenericBookmarkEntry _embeddedSnapshotRef;

        [JsonProperty("qProperty")]
        public GenericObjectProperties Property
        {
            get { return _property; }
            set { _property = value; }
        }

        [JsonProperty("qChildren")]
        public IEnumerable<GenericObjectEntry> Children
        {
            get { return _children; }
            set { _children = value; }
        }

        [JsonProperty("qEmbeddedSnapshotRef")]
        public GenericBookmarkEntry EmbeddedSnapshotRef
        {
            get { return _embeddedSnapshotRef; }
            set { _embeddedSnapshotRef = value; }
        }

    }
}
