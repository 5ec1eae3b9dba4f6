/*
 * Bundles the NxInfo of a created generic object with the GenericObject returned, mapped to qInfo
 * and qReturn through plain field-backed properties that accept any value, null included.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class CreateGenericObjectResult : ICreateGenericObjectResult
    {
        #region CreateGenericObjectResult Members

        private NxInfo _info;
        [JsonProperty("qInfo")]
        public NxInfo Info
        {
            get { return _info; }
            set { _info = value; }
        }

        private GenericObject _return;
        [JsonProperty("qReturn")]
        public GenericObject Return
        {
            get { return _return; }
            set { _return = value; }
        }

        #endregion
    }
}
