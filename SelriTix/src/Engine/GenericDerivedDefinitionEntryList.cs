/*
    This file was auto generated.
    SHA1 B1468ECEBE51FF690F10A34F85BAAF6358FC6C16
    Do not modify, changes will be lost
*/

using System.Dynamic;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using static SelriTix.Engine.Json.AutoTyping;
using SelriTix.Engine.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Returned from GenericObject.GetDerivedProperties.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006")]
    [ValueClass]
    class GenericDerivedDefinitionEntryList : IGenericDerivedDefinitionEntryList {
    
        /// <summary>
        /// Null when "qEntryList" is absent, and an empty sequence when it is present but empty.
        /// Callers should handle both.
        /// </summary>
        private IEnumerable<GenericDerivedDefinitionEntry> _entryList = null;

        /// <summary>
        /// Gets or sets qEntryList. List of derived definitions.
        /// </summary>
        [JsonProperty("qEntryList")]
        public IEnumerable<GenericDerivedDefinitionEntry> EntryList
        {
            get
            {
                return _entryList;
            }
            set
            {
                _entryList = value;
            }
        }
    
    }//GenericDerivedDefinitionEntryList
}
