/*
 * Pairs a field name with an expression string. Both are held in private fields and serialized as
 * qName and qExpr.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxFieldDescriptor : INxFieldDescriptor
    {
        /// <summary>
        /// Neither field has an initializer, so as reference-type fields both are null until
        /// assigned.
        /// </summary>
        private string _name;
        private string _expr;

        [JsonProperty("qName")]
        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        [JsonProperty("qExpr")]
        public string Expr
        {
            get
            {
                return _expr;
            }

            set
            {
                _expr = value;
            }
        }
    }
}
