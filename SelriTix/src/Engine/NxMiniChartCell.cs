/*
 * One mini-chart cell held in plain fields: text, a number, an element number and
 * attribute-expression values, each mapped by Json.NET to its key.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxMiniChartCell : INxMiniChartCell
    {
        private string _text;
        private double _num;
        /// <summary>
        /// With no initializers, Num and ElemNumber start at 0 and Text and AttrExps at null until
        /// assigned or read from JSON.
        /// </summary>
        private int _elemNumber;
        private NxAttributeExpressionValues _attrExps;

        [JsonProperty("qText")]
        public string Text
        {
            get { return _text;}
            set { _text = value; }
        }

        [JsonProperty("qNum")]
        public double Num
        {
            get { return _num;}
            set { _num = value; }
        }

        [JsonProperty("qElemNumber")]
        public int ElemNumber
        {
            get { return _elemNumber;}
            set { _elemNumber = value; }
        }

        [JsonProperty("qAttrExps")]
        public NxAttributeExpressionValues AttrExps
        {
            get { return _attrExps;}
            set { _attrExps = value; }
        }
    }
}
