/*
 * Holds a value as both text and a double, two plain fields that Json.NET maps to qText and
 * qNumber; Number is 0 until set.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class SymbolValue : ISymbolValue
    {
        private string _text;

        [JsonProperty("qText")]
        public string Text
        {
            get => _text;
            set => _text = value;
        }

        private double _number;
        [JsonProperty("qNumber")]
        public double Number
        {
            get => _number;
            set => _number = value;
        }
    }
}
