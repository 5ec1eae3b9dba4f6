/*
 * Holds three counts serialized as JSON integers; two default to zero, while AllValuesCardinal
 * starts at -1.
 */
namespace SelriTix.Engine
{
    [ValueClass]
    public class NxCardinalities : INxCardinalities
    {
        private int _cardinal;
        private int _hypercubeCardinal;

        [Newtonsoft.Json.JsonProperty("qCardinal")]
        public int Cardinal
        {
            get => _cardinal;
            set => _cardinal = value;
        }

        [Newtonsoft.Json.JsonProperty("qHypercubeCardinal")]
        public int HypercubeCardinal
        {
            get => _hypercubeCardinal;
            set => _hypercubeCardinal = value;
        }

        /// <summary>
        /// Initialized to -1 rather than zero, so an instance whose value was never assigned reads
        /// -1, which differs from any real count of zero or more.
        /// </summary>
        private int _allValuesCardinal = -1;

        [Newtonsoft.Json.JsonProperty("qAllValuesCardinal")]
        public int AllValuesCardinal
        {
            get => _allValuesCardinal;
            set => _allValuesCardinal = value;
        }
    }
}
