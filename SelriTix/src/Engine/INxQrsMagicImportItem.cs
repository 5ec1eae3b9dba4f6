/*
 * Holds a bundled file declared as a character sequence under qBundledFile.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxQrsMagicImportItem
    {
        [JsonProperty("qBundledFile")]
        IEnumerable<char> BundledFile { get; set; }
    }
}
