/*
 * Describes the layout of a filter pane as a list of child entries, along with the types that make
 * up that list. Each layout type is paired with a definition type through LayoutFor and
 * PropertiesFor: the view with its Def, and the view list with its ListDef. The list holds
 * containers whose qData carries a view with an NxInfo. Every constructor seeds its keys, so a new
 * instance is filled from the start.
 */
using Newtonsoft.Json;
using SelriTix.Engine;
using System.Collections.Generic;
using System.Linq;

#nullable enable

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Filterpane layout class.
    /// </summary>
    [LayoutFor(typeof(FilterpaneProperties))]
    public class FilterpaneLayout : VisualizationBaseLayout, IFilterpaneLayout
    {
        /// <summary>
        /// Child list.
        /// </summary>
        [JsonProperty("qChildList")]
        public FilterpaneListboxObjectViewList ChildList
        {
            get { return Get<FilterpaneListboxObjectViewList>("qChildList"); }
            set { Set("qChildList", value); }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public FilterpaneLayout()
        {
            Set("qChildList", new FilterpaneListboxObjectViewList());
        }
    }

    #region Classes
    /// <summary>
    /// This per-child view holds info as an NxInfo object, while its paired definition stores the
    /// same key as a string.
    /// </summary>
    [LayoutFor(typeof(FilterpaneListboxObjectViewDef))]
    public class FilterpaneListboxObjectView : JsonObject, IFilterpaneListboxObjectView
    {
        [JsonProperty("info")]
        public NxInfo Info
        {
            get { return Get<NxInfo>("info"); }
            set { Set("info", value); }
        }

        public FilterpaneListboxObjectView()
        {
            Set("info", new NxInfo());
        }
    }
    [PropertiesFor(typeof(FilterpaneListboxObjectView))]
    public class FilterpaneListboxObjectViewDef : JsonObject, IFilterpaneListboxObjectViewDef
    {
        [JsonProperty("info")]
        public string Info
        {
            get { return Get<string>("info"); }
            set { Set("info", value); }
        }
        public FilterpaneListboxObjectViewDef()
        {
            // Each new definition starts with info set to the literal "/qInfo", the only value
            // this type assigns on its own.
            Set("info", "/qInfo");
        }
    }
    [LayoutFor(typeof(FilterpaneListboxObjectViewListDef))]
    public class FilterpaneListboxObjectViewList : ChildList, IFilterpaneListboxObjectViewList
    {
        [JsonProperty("qItems")]
        public IEnumerable<FilterpaneListboxObjectViewListContainer> Items
        {
            get { return Get<IEnumerable<FilterpaneListboxObjectViewListContainer>>("qItems"); }
            set { Set("qItems", value); }
        }

        public FilterpaneListboxObjectViewList()
        {
            // Items starts as an empty sequence, so enumerating the child list of a fresh layout
            // yields no entries rather than a null.
            Set("qItems", Enumerable.Empty<FilterpaneListboxObjectViewListContainer>());
        }
    }
    public class FilterpaneListboxObjectViewListContainer : NxContainerEntry, IFilterpaneListboxObjectViewListContainer
    {
        [JsonProperty("qData")]
        public FilterpaneListboxObjectView Data
        {
            get { return Get<FilterpaneListboxObjectView>("qData"); }
            set { Set("qData", value); }
        }

        public FilterpaneListboxObjectViewListContainer()
        {
            // Each container wraps one view under qData. The ListDef below mirrors this with a
            // definition under the same qData key.
            Set("qData", new FilterpaneListboxObjectView());
        }
    }
    [PropertiesFor(typeof(FilterpaneListboxObjectViewList))]
    public class FilterpaneListboxObjectViewListDef : ChildListDef, IFilterpaneListboxObjectViewListDef
    {
        [JsonProperty("qData")]
        public FilterpaneListboxObjectViewDef Data
        {
            get { return Get<FilterpaneListboxObjectViewDef>("qData"); }
            set { Set("qData", value); }
        }

        public FilterpaneListboxObjectViewListDef()
        {
            Set("qData", new FilterpaneListboxObjectViewDef());
        }
    }
    #endregion


}
