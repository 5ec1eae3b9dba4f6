/*
 * Pairs a group's info, under qInfo, with its active field definition string, under
 * qActiveFieldDef; both stay null until set.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class GroupState : IGroupState
    {
        private NxInfo _info;
        private string _activeFieldDef;

        [JsonProperty("qInfo")]
        public NxInfo Info
        {
            get { return _info; }
            set { _info = value; }
        }

        [JsonProperty("qActiveFieldDef")]
        public string ActiveFieldDef
        {
            get { return _activeFieldDef; }
            set { _activeFieldDef = value; }
        }
    }
}
