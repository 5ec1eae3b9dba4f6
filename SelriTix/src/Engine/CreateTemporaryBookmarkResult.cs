/*
 * Holds a temporary bookmark's id and a bool under qId and qReturn. Return stays false whenever
 * qReturn is missing from the payload.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class CreateTemporaryBookmarkResult : ICreateTemporaryBookmarkResult
    {
        #region ICreateTemporaryBookmarkResult Members

        private string _id;
        [JsonProperty("qId")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private bool _return;
        [JsonProperty("qReturn")]
        public bool Return
        {
            get { return _return; }
            set { _return = value; }
        }

        #endregion
    }
}
