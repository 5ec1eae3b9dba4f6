/*
 * Records which field of a cyclic group is active, together with the group's NxInfo, under
 * qActiveField and qInfo. ActiveField is a plain int, not range-checked, and 0 when absent.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class CyclicGroupPosition : ICyclicGroupPosition
    {
        #region ICyclicGroupPosition Members

        private NxInfo _info;
        [JsonProperty("qInfo")]
        public NxInfo Info
        {
            get { return _info; }
            set { _info = value; }
        }

        private int _activeField;
        [JsonProperty("qActiveField")]
        public int ActiveField
        {
            get { return _activeField; }
            set { _activeField = value; }
        }

        #endregion
    }
}
