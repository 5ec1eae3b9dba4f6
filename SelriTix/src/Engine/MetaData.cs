using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    /// <summary>
    /// Each PropertyName is the engine's JSON field name, so C# members can be renamed but each
    /// PropertyName must stay as the engine spells it.
    /// </summary>
    [ValueClass]
    public class MetaData : IMetaData
    {
        /// <summary>
        /// Fields absent from the JSON keep their defaults: false for the flags and null for
        /// SheetId.
        /// </summary>
        private bool _shared;
        private double _utcModifyTime;
        private string _sheetId;
        private bool _temporary;
        private bool _restrictedAccess;
        /// <summary>
        /// Both lists stay null when the JSON omits them, so readers should not assume an empty
        /// sequence.
        /// </summary>
        private IEnumerable<string> _accessList;
        private bool _hidden;
        private IEnumerable<string> _linkedTo;

        /**<summary>
         * True if you are a sheet administrator, false if you are the owner of the object.
         * </summary>*/
        [JsonProperty(PropertyName = "qShared")]
        public bool Shared
        {
            get => _shared;
            set => _shared = value;
        }
        
        /**<summary>
         * Time in UTC when the bookmark was last modified, represented as synthetic ModifyTime value (Number of seconds since midnight 1899-12-30).
         * </summary>*/
        [JsonProperty(PropertyName = "qUtcModifyTime")]
        public double UtcModifyTime
        {
            // The engine's number is kept as received, and no date conversion happens here.
            get => _utcModifyTime;
            set => _utcModifyTime = value;
        }
        
        /**<summary>
         * (dimension object, measure object and sheet object only)
         * For a newly created sheet placed in Master items, this property is equal to the name argument to the SetMasterObject method.
         * For a cloned object placed in MasterItems, this property is equal to the id of the sheet where the object is cloned from.
         * </summary>*/
        [JsonProperty(PropertyName = "qSheetId")]
        public string SheetId
        {
            get => _sheetId;
            set => _sheetId = value;
        }
        
        /**<summary>
         * (dimension object, measure object and sheet object only)
         * True if the master item object is temporary, false otherwise.
         * </summary>*/
        [JsonProperty(PropertyName = "qTemporary")]
        public bool Temporary
        {
            get => _temporary;
            set => _temporary = value;
        }
        
        /**<summary>
         * True if access rights is restricted on sheet object, on master item object (sheet, dimension and measure), or on bookmark. False when no access restriction is applied.
         * </summary>*/
        [JsonProperty(PropertyName = "qRestrictedAccess")]
        public bool RestrictedAccess
        {
            get => _restrictedAccess;
            set => _restrictedAccess = value;
        }
        
        /**<summary>
         * List of all users (user folder - user directory - user id) with access rights on sheet object, on master item object (sheet, dimension and measure object), or on bookmark. 
         * </summary>*/
        [JsonProperty(PropertyName = "qAccessList")]
        public IEnumerable<string> AccessList
        {
            get => _accessList;
            set => _accessList = value;
        }
        
        /**<summary>
         * True if the sheet object is hidden.
         * </summary>*/
        [JsonProperty(PropertyName = "qHidden")]
        public bool Hidden
        {
            get => _hidden;
            set => _hidden = value;
        }
        
        /**<summary>
         * (bookmark object only)
         * List of ids for linked master objects.
         * </summary>*/
        [JsonProperty(PropertyName = "qLinkedTo")]
        public IEnumerable<string> LinkedTo
        {
            get => _linkedTo;
            set => _linkedTo = value;
        }
        
        /// <summary>
        /// The public parameterless constructor lets Newtonsoft.Json create the object and then
        /// fill it through the property setters.
        /// </summary>
        public MetaData()
        {
        }
    }
}
