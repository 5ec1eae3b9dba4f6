/*
 * Collects sort settings as one SortDirection for each of state, frequency, numeric, ASCII, load
 * order, expression and greyness, plus a ValueExpr. Each is a plain field serialized under its
 * q-prefixed name. The class sets no precedence among these criteria and validates nothing, so how
 * they combine is left to whatever reads them.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class SortCriteria : ISortCriteria
    {
        /// <summary>
        /// Each direction field holds the enum's zero value until it is set explicitly.
        /// </summary>
        private SortDirection _sortByState;

        [JsonProperty("qSortByState")]
        public SortDirection SortByState
        {
            get => _sortByState;
            set => _sortByState = value;
        }

        private SortDirection _sortByFrequency;

        [JsonProperty("qSortByFrequency")]
        public SortDirection SortByFrequency
        {
            get => _sortByFrequency;
            set => _sortByFrequency = value;
        }

        private SortDirection _sortByNumeric;

        [JsonProperty("qSortByNumeric")]
        public SortDirection SortByNumeric
        {
            get => _sortByNumeric;
            set => _sortByNumeric = value;
        }

        private SortDirection _sortByAscii;

        [JsonProperty("qSortByAscii")]
        public SortDirection SortByAscii
        {
            get => _sortByAscii;
            set => _sortByAscii = value;
        }

        private SortDirection _sortByLoadOrder;

        [JsonProperty("qSortByLoadOrder")]
        public SortDirection SortByLoadOrder
        {
            get => _sortByLoadOrder;
            set => _sortByLoadOrder = value;
        }

        private SortDirection _sortByExpression;

        [JsonProperty("qSortByExpression")]
        public SortDirection SortByExpression
        {
            get => _sortByExpression;
            set => _sortByExpression = value;
        }

        /// <summary>
        /// This stays null until assigned, and setting it changes no direction value;
        /// SortByExpression is set on its own.
        /// </summary>
        private ValueExpr _expression;

        [JsonProperty("qExpression")]
        public ValueExpr Expression
        {
            get => _expression;
            set => _expression = value;
        }

        private SortDirection _sortByGreyness;
        [JsonProperty("qSortByGreyness")]
        public SortDirection SortByGreyness
        {
            get => _sortByGreyness;
            set => _sortByGreyness = value;
        }
    }
}
