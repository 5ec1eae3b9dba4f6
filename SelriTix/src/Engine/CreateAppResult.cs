/*
 * Holds the outcome of an app creation call as a success flag and an app id under qSuccess and
 * qAppId. Success stays false whenever qSuccess is absent.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class CreateAppResult : ICreateAppResult
    {
        #region ICreateAppResult Members

        private bool _success;
        [JsonProperty("qSuccess")]
        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }

        private string _appId;
        [JsonProperty("qAppId")]
        public string AppId
        {
            get { return _appId; }
            set { _appId = value; }
        }

        #endregion
    }
}
