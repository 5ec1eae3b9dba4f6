/*
 * Defines two AbstractStructure-backed value types. The first is a cube definition holding an
 * optional If expression and a list of expression entries. The second is that entry type, holding
 * a definition string with its number format. Expression holds NxExpressionCubeExpr items, so the
 * two types nest when serialized to JSON, and both store values through Get and Set keyed by their
 * JSON names.
 */
using Newtonsoft.Json;
using SelriTix.Utilities;

using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public class NxExpressionCubeDef : AbstractStructure, INxExpressionCubeDef
    {
        /// <summary>
        /// Seeds qExpression with an empty sequence, so a new definition starts with an empty
        /// expression list stored rather than none.
        /// </summary>
        public NxExpressionCubeDef()
        {
            Set(
                "qExpression",
                Enumerable.Empty<NxExpressionCubeExpr>()
            );
        }

        [JsonProperty("qIf")]
        public ValueExpr If
        {
            get
            {
                return Get<ValueExpr>("qIf");
            }

            set
            {
                Set("qIf", value);
            }
        }

        [JsonProperty("qExpression")]
        public IEnumerable<NxExpressionCubeExpr> Expression
        {
            get
            {
                return Get<IEnumerable<NxExpressionCubeExpr>>("qExpression");
            }

            set
            {
                Set("qExpression", value);
            }
        }
    }

    /// <summary>
    /// Unlike NxExpressionCubeDef, this type has no constructor. Nothing is seeded for qDef or
    /// qNumFormat before they are set or deserialized.
    /// </summary>
    [JsonObject]
    [ValueClass]
    public class NxExpressionCubeExpr : AbstractStructure, INxExpressionCubeExpr
    {
        [JsonProperty("qDef")]
        public string Def
        {
            get
            {
                return Get<string>("qDef");
            }

            set
            {
                Set("qDef", value);
            }
        }

        [JsonProperty("qNumFormat")]
        public FieldAttributes NumFormat
        {
            get
            {
                return Get<FieldAttributes>("qNumFormat");
            }

            set
            {
                Set("qNumFormat", value);
            }
        }
    }
}
