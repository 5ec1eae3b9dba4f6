/*
 * Defines an attribute expression with a library id, an attribute flag, a number format, a label
 * and a label expression, each kept in the AbstractStructure base under its JSON key.
 * PropertiesFor pairs it with NxAttrExprInfo, which names this type back through LayoutFor.
 */
using System;

namespace SelriTix.Engine
{
    [PropertiesFor("SelriTix.Engine.NxAttrExprInfo")]
    [Newtonsoft.Json.JsonObject]
    [ValueClass]
    public class NxAttrExprDef : AbstractStructure, INxAttrExprDef
    {
        [Newtonsoft.Json.JsonProperty("qExpression")]
        public string Expression
        {
            get => Get<string>("qExpression");
            set => Set("qExpression", value);
        }

        [Newtonsoft.Json.JsonProperty("qLibraryId")]
        public string LibraryId
        {
            get => Get<string>("qLibraryId");
            set => Set("qLibraryId", value);
        }

        [Newtonsoft.Json.JsonProperty("qAttribute")]
        public bool Attribute
        {
            get => Get<bool>("qAttribute");
            set => Set("qAttribute", value);
        }

        /// <summary>
        /// Typed as FieldAttributes, the same type that carries qNumFormat in NxAttrExprInfo.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("qNumFormat")]
        public FieldAttributes NumFormat
        {
            get => Get<FieldAttributes>("qNumFormat");
            set => Set("qNumFormat", value);
        }

        [Newtonsoft.Json.JsonProperty("qLabel")]
        public string Label
        {
            get => Get<string>("qLabel");
            set => Set("qLabel", value);
        }

        /// <summary>
        /// Stored under its own key, separate from qLabel; nothing in this class decides which of
        /// the two is used.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("qLabelExpression")]
        public string LabelExpression
        {
            get => Get<string>("qLabelExpression");
            set => Set("qLabelExpression", value);
        }
    }
}
