/*
 * Holds the layout of a selection observer. The fields key maps to the per-field observer entries,
 * and qSelectionObject maps to the selection summary. The LayoutFor attribute pairs this type with
 * SelectionObserverProperties.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SelriTix.Engine;
using SelriTix.Client;

namespace SelriTix.Client
{
    [LayoutFor(typeof(SelectionObserverProperties))]
    public class SelectionObserverLayout : GenericObjectLayout, ISelectionObserverLayout
    {
        [JsonProperty("fields")]
        public IEnumerable<FieldSelectionObserver> Fields
        {
            get { return Get<IEnumerable<FieldSelectionObserver>>("fields"); }
            set { Set("fields", value); }
        }

        [JsonProperty("qSelectionObject")]
        public SelectionObject SelectionObject
        {
            get { return Get<SelectionObject>("qSelectionObject"); }
            set { Set("qSelectionObject", value); }
        }
        public SelectionObserverLayout()
        {
            // Starts fields as an empty sequence, so Fields never returns null before a response
            // fills it.
            Set("fields", Enumerable.Empty<FieldSelectionObserver>());
        }
    }
}
