/*
 * Pairs a SymbolValue with a 64-bit frequency count, two plain fields serialized under qSymbol and
 * qFrequency; Symbol stays null until set.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class SymbolFrequency : ISymbolFrequency
    {
        private SymbolValue _symbol;

        [JsonProperty("qSymbol")]
        public SymbolValue Symbol
        {
            get => _symbol;
            set => _symbol = value;
        }

        private long _frequency;
        [JsonProperty("qFrequency")]
        public long Frequency
        {
            get => _frequency;
            set => _frequency = value;
        }
    }
}
