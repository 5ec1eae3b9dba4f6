/*
 * Pairs the document id produced when an app is created with the returned App object, mapped to
 * qDocId and qReturn for Newtonsoft.Json. Both are plain unchecked fields.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class CreateAppExResult : ICreateAppExResult
    {
        #region ICreateAppExResult Members

        private string _docId;
        [JsonProperty("qDocId")]
        public string DocId
        {
            get { return _docId; }
            set { _docId = value; }
        }

        private App _return;
        [JsonProperty("qReturn")]
        public App Return
        {
            get { return _return; }
            set { _return = value; }
        }

        #endregion
    }
}
