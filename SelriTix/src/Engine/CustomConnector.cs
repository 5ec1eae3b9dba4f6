/*
 * Describes one custom connector: its provider, its parent, the name shown for it, a machine mode
 * and a file-streaming flag. Each is a plain field-backed property serialized by Newtonsoft.Json
 * under a q-prefixed key, with no validation.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;
    using SelriTix.Engine.Messages.LibMessages;

    [ValueClass]
    public class CustomConnector : ICustomConnector
    {
        #region ICustomConnector Members

        private string _provider;
        [JsonProperty("qProvider")]
        public string Provider
        {
            get { return _provider; }
            set { _provider = value; }
        }

        private string _parent;
        [JsonProperty("qParent")]
        public string Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        private string _displayName;
        [JsonProperty("qDisplayName")]
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        private GenericConnectMachine _machineMode;
        /// <summary>
        /// The property is typed by the GenericConnectMachine type, so the JSON value under
        /// qMachineMode has to be readable as that type when deserialized. The field starts at that
        /// type's default value until it is set.
        /// </summary>
        [JsonProperty("qMachineMode")]
        public GenericConnectMachine MachineMode
        {
            get { return _machineMode; }
            set { _machineMode = value; }
        }

        private bool _supportFileStreaming;
        [JsonProperty("qSupportFileStreaming")]
        public bool SupportFileStreaming
        {
            get { return _supportFileStreaming; }
            set { _supportFileStreaming = value; }
        }
        #endregion
    }
}
