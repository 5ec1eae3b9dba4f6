/*
 * Bundles the NxInfo of a created bookmark with the GenericBookmark returned for it, serialized
 * under qInfo and qReturn through plain field-backed properties without validation.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class CreateBookmarkExResult : ICreateBookmarkExResult
    {
        #region ICreateBookmarkExResult Members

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
