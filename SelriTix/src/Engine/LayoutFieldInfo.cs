/*
 * Reports a field name plus two int counters for values and excluded values, each in an ordinary
 * backing field. Nothing checks that the excluded count stays within the total, and both counters
 * start at 0.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [ValueClass]
    public class LayoutFieldInfo : ILayoutFieldInfo
    {
        private string _fieldName;
        [JsonProperty("qFieldName")]
        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }

        private int _valuesCount;
        [JsonProperty("qValuesCount")]
        public int ValuesCount
        {
            get { return _valuesCount; }
            set { _valuesCount = value; }
        }

        private int _excludedValuesCount;
        [JsonProperty("qExcludedValuesCount")]
        public int ExcludedValuesCount
        {
            get { return _excludedValuesCount; }
            set { _excludedValuesCount = value; }
        }
    }
}
