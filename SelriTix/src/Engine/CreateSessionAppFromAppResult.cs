/*
 * Holds the id of a session app created from an existing app, together with the App object
 * returned, under qSessionAppId and qReturn. Both are plain unchecked fields.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class CreateSessionAppFromAppResult : ICreateSessionAppFromAppResult
    {
        #region ICreateSessionAppFromAppResult Members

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
