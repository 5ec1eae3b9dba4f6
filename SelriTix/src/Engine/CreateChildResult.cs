/*
 * Offers two shapes of the same qInfo/qReturn result. The generic one stores its values in the
 * AbstractStructure key store and types Return as a GenericObject subtype T. The non-generic one
 * uses plain fields and types Return as GenericObject.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class CreateChildResult<T> : AbstractStructure, ICreateChildResult<T> where T : GenericObject
    {
        #region ICreateChildResult<T> Members

        /// <summary>
        /// Info
        /// Type: <see cref="NxInfo">NxInfo</see>
        /// </summary>
        [JsonProperty("qInfo")]
        public NxInfo Info
        {
            get { return Get<NxInfo>("qInfo"); }
            set { Set("qInfo", value); }
        }

        /// <summary>
        /// Return
        /// Type: <see cref="GenericObject">GenericObject</see>
        /// </summary>
        [JsonProperty("qReturn")]
        public T Return
        {
            // Get<T> reads the qReturn entry as the caller's chosen subtype, so T decides which
            // GenericObject type the result exposes.
            get { return Get<T>("qReturn"); }
            set { Set("qReturn", value); }
        }

        #endregion
    }

    [ValueClass]
    public class CreateChildResult : ICreateChildResult
    {
        #region ICreateChildResult Members

        private NxInfo _info;
        [JsonProperty("qInfo")]
        public NxInfo Info
        {
            get { return _info; }
            set { _info = value; }
        }

        private GenericObject _return;
        [JsonProperty("qReturn")]
        public GenericObject Return
        {
            get { return _return; }
            set { _return = value; }
        }

        #endregion
    }
}
