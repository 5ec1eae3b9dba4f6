/*
 * Carries one named state with its bookmark field items as a JSON value, mapping StateName to
 * qStateName and FieldItems to qFieldItems; each property only reads and writes its backing field.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class AlternateStateData : IAlternateStateData
    {
        private string _stateName;
        private IEnumerable<BookmarkFieldItem> _fieldItems;

        [JsonProperty("qStateName")]
        public string StateName
        {
            get { return _stateName; }
            set { _stateName = value; }
        }

        [JsonProperty("qFieldItems")]
        public IEnumerable<BookmarkFieldItem> FieldItems
        {
            get { return _fieldItems; }
            set { _fieldItems = value; }
        }
    }
}
