/*
 * Bundles the NxInfo of a created generic dimension with the GenericDimension returned, mapped to
 * qInfo and qReturn through plain field-backed properties that accept any value, null included.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class CreateGenericDimensionResult : ICreateGenericDimensionResult
    {
        #region ICreateGenericDimensionResult Members

        private NxInfo _info;
        [JsonProperty("qInfo")]
        public NxInfo Info
        {
            get { return _info; }
            set { _info = value; }
        }

        private GenericDimension _return;
        [JsonProperty("qReturn")]
        public GenericDimension Return
        {
            get { return _return; }
            set { _return = value; }
        }

        #endregion
    }
}
