/*
 * Bundles the NxInfo of a created variable with the GenericVariable returned, mapped to qInfo and
 * qReturn through plain field-backed properties that accept any value, null included.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class CreateVariableExResult : ICreateVariableExResult
    {
        #region ICreateVariableExResult Members

        private NxInfo _info;
        [JsonProperty("qInfo")]
        public NxInfo Info
        {
            get { return _info; }
            set { _info = value; }
        }

        private GenericVariable _return;
        [JsonProperty("qReturn")]
        public GenericVariable Return
        {
            get { return _return; }
            set { _return = value; }
        }

        #endregion
    }
}
