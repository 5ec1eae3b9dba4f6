/*
 * Describes one engine setting entry: id, name, host, port, certificate path, privileges, two
 * timeouts and a fromIni flag. Unlike the plain field-backed value classes, every property here
 * keeps its value in the AbstractStructure base through Get and Set. Each uses the same string as
 * its JSON name, so the C# property, the stored entry and the serialized key are tied to one
 * literal. The constructor seeds the privileges entry before any property is touched.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;

using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Engine
{
#pragma warning disable IDE1006 // Named to match engine protocol definitions
    [JsonObject]
    [ValueClass]
    public class NxEngineSSESetting : AbstractStructure, INxEngineSSESetting
    {
        /// <summary>
        /// Stores an empty sequence under qprivileges at construction, so a new instance already
        /// holds a non-null privileges list even when none is supplied.
        /// </summary>
        public NxEngineSSESetting()
        {
            Set(
                "qprivileges",
                Enumerable.Empty<string>()
            );
        }

        /// <summary>
        /// Each accessor passes a literal key. The strings in Get, Set and JsonProperty must match
        /// exactly, or reads and writes would go to different entries than serialization uses.
        /// </summary>
        [JsonProperty("qid")]
        public string id
        {
            get
            {
                return Get<string>("qid");
            }

            set
            {
                Set("qid", value);
            }
        }

        [JsonProperty("qname")]
        public string name
        {
            get
            {
                return Get<string>("qname");
            }

            set
            {
                Set("qname", value);
            }
        }

        [JsonProperty("qhost")]
        public string host
        {
            get
            {
                return Get<string>("qhost");
            }

            set
            {
                Set("qhost", value);
            }
        }

        /// <summary>
        /// port, reconnectTimeout and requestTimeout are read back through Get&lt;int&gt;. No range
        /// is checked here, so zero, negative or any other int is handed to Set unchanged.
        /// </summary>
        [JsonProperty("qport")]
        public int port
        {
            get
            {
                return Get<int>("qport");
            }

            set
            {
                Set("qport", value);
            }
        }

        [JsonProperty("qcertificateFilePath")]
        public string certificateFilePath
        {
            get
            {
                return Get<string>("qcertificateFilePath");
            }

            set
            {
                Set("qcertificateFilePath", value);
            }
        }

        /// <summary>
        /// Assigning privileges overwrites the empty sequence stored by the constructor. Whatever
        /// is passed, null included, goes straight to Set.
        /// </summary>
        [JsonProperty("qprivileges")]
        public IEnumerable<string> privileges
        {
            get
            {
                return Get<IEnumerable<string>>("qprivileges");
            }

            set
            {
                Set("qprivileges", value);
            }
        }

        [JsonProperty("qreconnectTimeout")]
        public int reconnectTimeout
        {
            get
            {
                return Get<int>("qreconnectTimeout");
            }

            set
            {
                Set("qreconnectTimeout", value);
            }
        }

        [JsonProperty("qrequestTimeout")]
        public int requestTimeout
        {
            get
            {
                return Get<int>("qrequestTimeout");
            }

            set
            {
                Set("qrequestTimeout", value);
            }
        }

        [JsonProperty("qfromIni")]
        public bool fromIni
        {
            get
            {
                return Get<bool>("qfromIni");
            }

            set
            {
                Set("qfromIni", value);
            }
        }
    }
#pragma warning restore IDE1006 // Named to match engine protocol definitions
}
