/*
 * Holds a download location and file size as a JSON-mapped value object. Each property reads and
 * writes only its own private field, and is serialized under the q-prefixed key given in its
 * JsonProperty attribute.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;


namespace SelriTix.Engine
{
    [ValueClass]
    public class NxDownloadInfo : INxDownloadInfo
    {
        private string _url = null;

        [JsonProperty("qUrl")]
        public string Url
        {
            get
            {
                return _url;
            }

            set
            {
                _url = value;
            }
        }
        /// <summary>
        /// FileSize starts at -1 rather than 0, and keeps that value until it is assigned or
        /// deserialized.
        /// </summary>
        private int _fileSize = -1;

        [JsonProperty("qFileSize")]
        public int FileSize
        {
            get
            {
                return _fileSize;
            }

            set
            {
                _fileSize = value;
            }
        }
    }
}
