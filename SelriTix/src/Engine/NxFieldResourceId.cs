/*
 * Associates a field name with a list of per-table resource ids. Each NxFieldTableResourceId in
 * that list pairs a table name with its resource id.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;

using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxFieldResourceId : INxFieldResourceId
    {
        private string _name = null;
        /// <summary>
        /// ResourceIds starts as null rather than empty, so an instance with no ids assigned holds
        /// no list at all and enumeration must guard for null.
        /// </summary>
        private IEnumerable<NxFieldTableResourceId> _resourceIds = null;

        [JsonProperty("qName")]
        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        [JsonProperty("qResourceIds")]
        public IEnumerable<NxFieldTableResourceId> ResourceIds
        {
            get
            {
                return _resourceIds;
            }

            set
            {
                _resourceIds = value;
            }
        }
    }
}
