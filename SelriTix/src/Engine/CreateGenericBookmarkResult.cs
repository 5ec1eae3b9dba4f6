/*
 * Bundles the NxInfo of a created generic bookmark with the GenericBookmark returned, mapped to
 * qInfo and qReturn through plain field-backed properties that accept any value, null included.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class CreateGenericBookmarkResult : ICreateGenericBookmarkResult
    {
        #region ICreateGenericBookmarkResult Members

        private NxInfo _info;
        [JsonProperty("qInfo")]
        public NxInfo Info
        {
            get { return _info; }
            set { _info = value; }
        }

        private GenericBookmark _return;
        [JsonProperty("qReturn")]
        public GenericBookmark Return
        {
            get { return _return; }
            set { _return = value; }
        }

        #endregion
    }
}
