/*
 * Bundles the NxInfo of a created generic measure with the GenericMeasure returned, mapped to
 * qInfo and qReturn through plain field-backed properties that accept any value, null included.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class CreateGenericMeasureResult : ICreateGenericMeasureResult
    {
        #region ICreateGenericMeasureResult Members

        private NxInfo _info;
        [JsonProperty("qInfo")]
        public NxInfo Info
        {
            get { return _info; }
            set { _info = value; }
        }

        private GenericMeasure _return;
        [JsonProperty("qReturn")]
        public GenericMeasure Return
        {
            get { return _return; }
            set { _return = value; }
        }

        #endregion
    }
}
