/*
 * Models the layout and properties of a list of variable object views. VariableObjectViewList
 * holds its entries under "qItems", and each entry is a VariableObjectViewListContainer that wraps
 * one VariableObjectView under "qData". VariableObjectViewListDef is the properties side: its
 * constructor puts a VariableObjectViewDef under "qData" and sets "qType" to "variable". The
 * LayoutFor and PropertiesFor attributes tie the list and its definition to each other.
 */
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    [LayoutFor("SelriTix.Client.VariableObjectViewListDef")]
    public class VariableObjectViewList : SelriTix.Engine.VariableList, IVariableObjectViewList
    {
        public VariableObjectViewList()
        {
            // Starts with an empty sequence rather than null, so a new list can be enumerated
            // before any items are assigned.
            Set("qItems", Enumerable.Empty<VariableObjectViewListContainer>());
        }

        [JsonProperty("qItems")]
        public IEnumerable<VariableObjectViewListContainer> Items
        {
            get { return Get<IEnumerable<VariableObjectViewListContainer>>("qItems"); }
            set { Set<IEnumerable<VariableObjectViewListContainer>>("qItems", value); }
        }
    }

    public class VariableObjectViewListContainer : NxVariableListItem, IVariableObjectViewListContainer
    {
        public VariableObjectViewListContainer()
        {
            // Each container starts with an empty view object instead of null.
            Set("qData", new VariableObjectView());
        }

        [JsonProperty("qData")]
        public VariableObjectView Data
        {
            get { return Get<VariableObjectView>("qData"); }
            set { Set("qData", value); }
        }
    }

    [PropertiesFor("SelriTix.Client.VariableObjectViewList")]
    public class VariableObjectViewListDef : VariableListDef, IVariableObjectViewListDef
    {
        public VariableObjectViewListDef()
        {
            Set("qData", new VariableObjectViewDef());
            // The list type defaults to "variable"; the Type property can replace it.
            Set("qType", "variable");
        }

        [JsonProperty("qData")]
        public VariableObjectViewDef Data
        {
            get { return Get<VariableObjectViewDef>("qData"); }
            set { Set("qData", value); }
        }

        [JsonProperty("qType")]
        public string Type
        {
            get { return Get<string>("qType"); }
            set { Set("qType", value); }
        }
    }
}
