using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Names a field or a column by field name together with table name.
    /// </summary>
    [ValueClass]
    public interface IFieldOrColumn
    {
        /// <summary>
        /// Gets or sets FieldName.
        /// </summary>
        [JsonProperty("qFieldName")]
        string FieldName { get; set; }
        /// <summary>
        /// Gets or sets TableName.
        /// </summary>
        [JsonProperty("qTableName")]
        string TableName { get; set; }
    }
}
