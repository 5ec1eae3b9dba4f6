/*
 * Holds one integer row count, serialized as qDisplayNumberOfRows, which defaults to zero and
 * accepts any int value.
 */
namespace SelriTix.Engine
{
    [ValueClass]
    public class NxAutoSortByStateDef : INxAutoSortByStateDef
    {
        private int _displayNumberOfRows;

        [Newtonsoft.Json.JsonProperty("qDisplayNumberOfRows")]
        public int DisplayNumberOfRows
        {
            get => _displayNumberOfRows;
            set => _displayNumberOfRows = value;
        }
    }
}
