/*
 * Describes a handle-based object reference: a type string, an int handle and a generic type and
 * generic id, all kept in plain fields behind JSON-named properties. With no constructor, the
 * strings start null and the handle starts at 0.
 */
using System;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class ObjectInterface : IObjectInterface
    {
        [JsonProperty("qType")]
        public string Type
        {
            get => _type;
            set => _type = value;
        }
        private string _type;

        /// <summary>
        /// Handle is a bare int with no validation; a default instance carries 0, which is
        /// indistinguishable from an explicitly assigned 0.
        /// </summary>
        [JsonProperty("qHandle")]
        public int Handle
        {
            get => _handle;
            set => _handle = value;
        }
        private int _handle;

        [JsonProperty("qGenericType")]
        public string GenericType
        {
            get => _genericType;
            set => _genericType = value;
        }
        private string _genericType;

        [JsonProperty("qGenericId")]
        public string GenericId
        {
            get => _genericId;
            set => _genericId = value;
        }
        private string _genericId;
    }
}
