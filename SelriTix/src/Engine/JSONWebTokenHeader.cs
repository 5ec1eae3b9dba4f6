/*
 * Holds three header strings exposed under the lowercase property names typ, alg and kid but
 * serialized with a q prefix as qtyp, qalg and qkid, so the JSON keys differ from the property
 * names.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class JSONWebTokenHeader : IJSONWebTokenHeader
    {
        private string _typ;
        [JsonProperty("qtyp")]
        public string typ
        {
            get { return _typ; }
            set { _typ = value; }
        }

        private string _alg;
        [JsonProperty("qalg")]
        public string alg
        {
            get { return _alg; }
            set { _alg = value; }
        }

        private string _kid;
        [JsonProperty("qkid")]
        public string kid
        {
            get { return _kid; }
            set { _kid = value; }
        }
    }
}
