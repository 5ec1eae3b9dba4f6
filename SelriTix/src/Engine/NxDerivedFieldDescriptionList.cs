/*
 * Wraps the list of derived-field data sets found under qDerivedFieldLists; the sequence is stored
 * as assigned and is null when the key is absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxDerivedFieldDescriptionList : INxDerivedFieldDescriptionList
    {
        private IEnumerable<NxDerivedFieldsData> _derivedFieldLists;

        [JsonProperty("qDerivedFieldLists")]
        public IEnumerable<NxDerivedFieldsData> DerivedFieldLists
        {
            get { return _derivedFieldLists; }
            set { _derivedFieldLists = value; }
        }
    }
}
