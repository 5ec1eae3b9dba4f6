/*
 * Groups a feature configuration, a sequence of service configurations and the system properties
 * into one object, each in a backing field serialized under its q-prefixed name. Nothing is
 * initialized, so all three are null until assigned, and the setters store whatever they receive
 * without checks.
 */
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxConfigurationInfo : INxConfigurationInfo
    {
        private NxFeatureConfiguration _features;
        private IEnumerable<NxServiceConfiguration> _services;
        private NxSystemProperties _systemProperties;

        [Newtonsoft.Json.JsonProperty("qFeatures")]
        public NxFeatureConfiguration Features
        {
            get => _features;
            set { _features = value; }
        }

        [Newtonsoft.Json.JsonProperty("qServices")]
        public IEnumerable<NxServiceConfiguration> Services
        {
            get => _services;
            set { _services = value; }
        }

        [Newtonsoft.Json.JsonProperty("qSystemProperties")]
        public NxSystemProperties SystemProperties
        {
            get => _systemProperties;
            set { _systemProperties = value; }
        }
    }
}
