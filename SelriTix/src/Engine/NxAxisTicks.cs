/*
 * Describes one axis by a name, a sequence of tag strings and a sequence of tick cells, each held
 * in a plain backing field and serialized under its q-prefixed name.
 */
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxAxisTicks : INxAxisTicks
    {
        private string _name;
        private IEnumerable<string> _tags;
        private IEnumerable<NxTickCell> _ticks;

        [Newtonsoft.Json.JsonProperty("qName")]
        public string Name
        {
            get => _name;
            set => _name = value;
        }

        [Newtonsoft.Json.JsonProperty("qTags")]
        public IEnumerable<string> Tags
        {
            get => _tags;
            set => _tags = value;
        }

        [Newtonsoft.Json.JsonProperty("qTicks")]
        public IEnumerable<NxTickCell> Ticks
        {
            get => _ticks;
            set => _ticks = value;
        }
    }
}
