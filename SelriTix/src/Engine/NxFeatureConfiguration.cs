/*
 * Holds a set of independent feature switches: desktop mode, autosave, publishing, quick data
 * load, cloud upload, SSO and color-by disable. Each is a boolean field mapped to a q-prefixed
 * JSON key. Nothing links the flags to one another, and each getter returns only its own field.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;


namespace SelriTix.Engine
{
    [ValueClass]
    public class NxFeatureConfiguration : INxFeatureConfiguration
    {
        /// <summary>
        /// All seven flags default to false. Any switch that is absent from incoming JSON, or never
        /// set by code, therefore reads as false.
        /// </summary>
        private bool _isDesktop = false;
        private bool _autoSave = false;
        private bool _publishing = false;
        private bool _quickDataLoad = false;
        private bool _uploadToCloud = false;
        private bool _sSOEnabled = false;
        private bool _colorByDisable = false;

        [JsonProperty("qIsDesktop")]
        public bool IsDesktop
        {
            get
            {
                return _isDesktop;
            }

            set
            {
                _isDesktop = value;
            }
        }

        [JsonProperty("qAutoSave")]
        public bool AutoSave
        {
            get
            {
                return _autoSave;
            }

            set
            {
                _autoSave = value;
            }
        }

        [JsonProperty("qPublishing")]
        public bool Publishing
        {
            get
            {
                return _publishing;
            }

            set
            {
                _publishing = value;
            }
        }

        [JsonProperty("qQuickDataLoad")]
        public bool QuickDataLoad
        {
            get
            {
                return _quickDataLoad;
            }

            set
            {
                _quickDataLoad = value;
            }
        }

        [JsonProperty("qUploadToCloud")]
        public bool UploadToCloud
        {
            get
            {
                return _uploadToCloud;
            }

            set
            {
                _uploadToCloud = value;
            }
        }

        /// <summary>
        /// The backing field is spelled _sSOEnabled while the JSON key is qSSOEnabled. Only the
        /// JsonProperty string on the property decides the wire name, so the field's spelling has
        /// no effect on serialization.
        /// </summary>
        [JsonProperty("qSSOEnabled")]
        public bool SSOEnabled
        {
            get
            {
                return _sSOEnabled;
            }

            set
            {
                _sSOEnabled = value;
            }
        }

        [JsonProperty("qColorByDisable")]
        public bool ColorByDisable
        {
            get
            {
                return _colorByDisable;
            }

            set
            {
                _colorByDisable = value;
            }
        }

    }
}
