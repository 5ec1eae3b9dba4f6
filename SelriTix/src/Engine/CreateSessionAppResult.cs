/*
 * Holds the id of a newly created session app and the App object returned for it, under
 * qSessionAppId and qReturn, using plain unchecked field-backed properties.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class CreateSessionAppResult : ICreateSessionAppResult
    {
        #region ICreateSessionAppResult Members

        private string _sessionAppId;
        [JsonProperty("qSessionAppId")]
        public string SessionAppId
        {
            get { return _sessionAppId; }
            set { _sessionAppId = value; }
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
