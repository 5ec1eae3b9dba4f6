/*
 * Maps a list id and its variable entries to the qId and qEntryList JSON keys; the setter stores
 * the sequence reference it is given.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class GenericVariableEntryList : IGenericVariableEntryList
    {
        private string _id;
        private IEnumerable<GenericVariableEntry> _entryList;

        [JsonProperty("qId")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [JsonProperty("qEntryList")]
        public IEnumerable<GenericVariableEntry> EntryList
        {
            get { return _entryList; }
            set { _entryList = value; }
        }
    }
}
