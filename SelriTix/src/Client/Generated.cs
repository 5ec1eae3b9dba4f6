/*
 * Provides typed client wrappers for measure objects and measure lists, plus the JSON-backed
 * property and layout classes they exchange. Measure and MeasureList re-expose their base class's
 * properties and layout cast to measure-specific subclasses. Their async getters chain that cast
 * onto the base task, and their response hooks ask the generic helpers for the same subclasses.
 * Each data class stores every field under a JSON key through Get and Set, and its constructor
 * seeds defaults for some of those keys. LayoutFor and PropertiesFor pair each layout type with
 * its properties type, and static constructors register the two wrappers under "measure" and
 * "measurelist".
 */
using SelriTix.Engine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SelriTix.Client
{
    public class Measure : GenericMeasure, IMeasure
    {
        /// <summary>
        /// Makes Dispose idempotent: only the first call reaches base.Dispose, and later calls do
        /// nothing.
        /// </summary>
        private bool _disposed;
        /// <summary>
        /// Hides the base member with a cast, so a base properties object that is not a
        /// MeasureProperties throws InvalidCastException here.
        /// </summary>
        public new MeasureProperties Properties { get { return (MeasureProperties)base.Properties; } set { base.Properties = value; } }
        public new MeasureLayout Layout { get { return (MeasureLayout)base.Layout; } }

        public Measure(Int32 handle) : base(handle) { }

        public Task<MeasureProperties> GetPropertiesAsync()
        {
            // The continuation reads task.Result, so if the base call faults, the returned task
            // faults as well, carrying an AggregateException.
            return base.GetPropertiesAsync().ContinueWith(task => (MeasureProperties)(task.Result));
        }

        public Task<MeasureLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (MeasureLayout)(task.Result));
        }

        protected override GenericMeasureLayout OnGetLayoutAsync(Engine.Communication.IO.Response response)
        {
            // Requests a MeasureLayout from the generic helper, which is the type that Layout and
            // GetLayoutAsync cast to.
            return OnGetLayoutAsync<MeasureLayout>(response);
        }

        protected override GenericMeasureProperties OnGetPropertiesAsync(Engine.Communication.IO.Response response)
        {
            // Requests MeasureProperties, matching the cast in Properties and GetPropertiesAsync.
            return OnGetPropertiesAsync<MeasureProperties>(response);
        }

        protected override void Dispose(Boolean disposing)
        {
            if (!_disposed)
            {
                _disposed = true;
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The static constructor runs once, before the type is first used, and registers Measure
        /// under the type name "measure".
        /// </summary>
        static Measure() { QixClassBase.RegisterQixSubTypeInternal<Measure>("measure"); }
    }

    [LayoutFor("SelriTix.Client.MeasureProperties")]
    public class MeasureLayout : GenericMeasureLayout, IMeasureLayout
    {
        [Newtonsoft.Json.JsonProperty("qMeta")]
        public virtual MetaAttributes Meta { get { return Get<MetaAttributes>("qMeta"); } set { Set("qMeta", value); } }
        public MeasureLayout()
        {
            // Seeds qMeta with an empty MetaAttributes, so Meta returns an object before any
            // server data is assigned.
            Set("qMeta", new MetaAttributes());
        }
    }

    public class MeasureList : GenericObjectList, IMeasureList
    {
        /// <summary>
        /// Same single-dispose guard as in Measure, kept separately for this class.
        /// </summary>
        private bool _disposed;
        public new MeasureListProperties Properties { get { return (MeasureListProperties)base.Properties; } set { base.Properties = value; } }
        public new MeasureListLayout Layout { get { return (MeasureListLayout)base.Layout; } }

        public MeasureList(Int32 handle) : base(handle) { }

        public Task<MeasureListProperties> GetPropertiesAsync()
        {
            return base.GetPropertiesAsync().ContinueWith(task => (MeasureListProperties)(task.Result));
        }

        public Task<MeasureListLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (MeasureListLayout)(task.Result));
        }

        protected override GenericObjectLayout OnGetLayoutAsync(Engine.Communication.IO.Response response)
        {
            return OnGetLayoutAsync<MeasureListLayout>(response);
        }

        protected override GenericObjectProperties OnGetPropertiesAsync(Engine.Communication.IO.Response response)
        {
            return OnGetPropertiesAsync<MeasureListProperties>(response);
        }

        protected override void Dispose(Boolean disposing)
        {
            if (!_disposed)
            {
                _disposed = true;
                base.Dispose(disposing);
            }
        }

        protected override GenericObject OnGetMasterObjectAsync(Engine.Communication.IO.Response response)
        {
            // Reads the master object from the response's "qReturn" entry as a MeasureList.
            return response.Result<MeasureList>("qReturn");
        }

        /// <summary>
        /// Registers MeasureList under "measurelist", once per type, when the class is first used.
        /// </summary>
        static MeasureList() { QixClassBase.RegisterQixSubTypeInternal<MeasureList>("measurelist"); }
    }

    [LayoutFor("SelriTix.Client.MeasureListProperties")]
    public class MeasureListLayout : GenericObjectListLayout, IMeasureListLayout
    {
        [Newtonsoft.Json.JsonProperty("qMeasureList")]
        public MeasureObjectViewList MeasureList { get { return Get<MeasureObjectViewList>("qMeasureList"); } set { Set("qMeasureList", value); } }
        public MeasureListLayout()
        {
            // Seeds an empty MeasureObjectViewList, so MeasureList starts with an empty item
            // sequence.
            Set("qMeasureList", new MeasureObjectViewList());
        }
    }

    [PropertiesFor("SelriTix.Client.MeasureListLayout")]
    public class MeasureListProperties : GenericObjectListProperties, IMeasureListProperties
    {
        [Newtonsoft.Json.JsonProperty("qMeasureListDef")]
        public MeasureObjectViewListDef MeasureListDef
        {
            get
            {
                // When ExtendsId is null, empty or whitespace, the locally stored def is returned.
                // Otherwise the getter returns the extended object's MeasureListDef, and that
                // object may itself extend another one.
                if (string.IsNullOrWhiteSpace(ExtendsId))
                    return Get<MeasureObjectViewListDef>("qMeasureListDef");
                else
                    return ExtendsObject.Properties.As<MeasureListProperties>().MeasureListDef;
            }
            // The setter always writes the local key, and the getter reads that key only while
            // ExtendsId is blank.
            set { Set("qMeasureListDef", value); }
        }
        public MeasureListProperties()
        {
            // Seeds a default def, whose qType is "measure" and whose qData holds the path strings
            // set in MeasureObjectViewDef.
            Set("qMeasureListDef", new MeasureObjectViewListDef());
        }
    }

    [LayoutFor("SelriTix.Client.MeasureObjectViewDef")]
    public class MeasureObjectView : JsonObject, IMeasureObjectView
    {
        [Newtonsoft.Json.JsonProperty("title")]
        public String Title { get { return Get<String>("title"); } set { Set("title", value); } }
        [Newtonsoft.Json.JsonProperty("tags")]
        public IEnumerable<String> Tags { get { return Get<IEnumerable<String>>("tags"); } set { Set("tags", value); } }
        public MeasureObjectView()
        {
            // Tags starts as an empty sequence rather than null, so it can be enumerated at once.
            Set("tags", Enumerable.Empty<string>());
        }
    }

    [PropertiesFor("SelriTix.Client.MeasureObjectView")]
    public class MeasureObjectViewDef : JsonObject, IMeasureObjectViewDef
    {
        [Newtonsoft.Json.JsonProperty("title")]
        public String Title { get { return Get<String>("title"); } set { Set("title", value); } }
        /// <summary>
        /// Tags is a single string here, a path, while the layout-side MeasureObjectView types tags
        /// as a list of strings.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tags")]
        public String Tags { get { return Get<String>("tags"); } set { Set("tags", value); } }
        public MeasureObjectViewDef()
        {
            // The defaults are path strings that point at the title and tags entries under
            // qMetaDef, the key that MeasureProperties defines.
            Set("title", "/qMetaDef/title");
            Set("tags", "/qMetaDef/tags");
        }
    }

    [LayoutFor("SelriTix.Client.MeasureObjectViewListDef")]
    public class MeasureObjectViewList : Engine.MeasureList, IMeasureObjectViewList
    {
        [Newtonsoft.Json.JsonProperty("qItems")]
        public IEnumerable<MeasureObjectViewListContainer> Items { get { return Get<IEnumerable<MeasureObjectViewListContainer>>("qItems"); } set { Set("qItems", value); } }
        public MeasureObjectViewList()
        {
            // Starts with no items, so Items is empty rather than null.
            Set("qItems", Enumerable.Empty<MeasureObjectViewListContainer>());
        }
    }

    public class MeasureObjectViewListContainer : NxContainerEntry, IMeasureObjectViewListContainer
    {
        [Newtonsoft.Json.JsonProperty("qData")]
        public MeasureObjectView Data { get { return Get<MeasureObjectView>("qData"); } set { Set("qData", value); } }
        public MeasureObjectViewListContainer()
        {
            // Seeds qData with a MeasureObjectView whose tags are already an empty sequence.
            Set("qData", new MeasureObjectView());
        }
    }

    [PropertiesFor("SelriTix.Client.MeasureObjectViewList")]
    public class MeasureObjectViewListDef : Engine.MeasureListDef, IMeasureObjectViewListDef
    {
        [Newtonsoft.Json.JsonProperty("qData")]
        public MeasureObjectViewDef Data { get { return Get<MeasureObjectViewDef>("qData"); } set { Set("qData", value); } }
        [Newtonsoft.Json.JsonProperty("qType")]
        public string Type { get { return Get<string>("qType"); } set { Set("qType", value); } }
        public MeasureObjectViewListDef()
        {
            Set("qData", new MeasureObjectViewDef());
            // The qType default "measure" is the same string that Measure registers itself under.
            Set("qType", "measure");
        }
    }

    [PropertiesFor("SelriTix.Client.MeasureLayout")]
    public class MeasureProperties : GenericMeasureProperties, IMeasureProperties
    {
        [Newtonsoft.Json.JsonProperty("qMetaDef")]
        public MetaAttributesDef MetaDef { get { return Get<MetaAttributesDef>("qMetaDef"); } set { Set("qMetaDef", value); } }
        public MeasureProperties()
        {
            // Seeds qMetaDef with a MetaAttributesDef whose four fields all start as empty values.
            Set("qMetaDef", new MetaAttributesDef());
        }
    }

    public class MetaAttributes : NxMeta, IMetaAttributes
    {
        [Newtonsoft.Json.JsonProperty("title")]
        public String Title { get { return Get<String>("title"); } set { Set("title", value); } }
        [Newtonsoft.Json.JsonProperty("description")]
        public String Description { get { return Get<String>("description"); } set { Set("description", value); } }
        [Newtonsoft.Json.JsonProperty("tags")]
        public IEnumerable<String> Tags { get { return Get<IEnumerable<String>>("tags"); } set { Set("tags", value); } }
        [Newtonsoft.Json.JsonProperty("annotation")]
        public String Annotation { get { return Get<String>("annotation"); } set { Set("annotation", value); } }
        public MetaAttributes()
        {
            Set("tags", Enumerable.Empty<string>());
            // Only tags and annotation are seeded, so title and description stay unset until
            // assigned.
            Set("annotation", "");
        }
    }

    [PropertiesFor("SelriTix.Client.MetaAttributes")]
    public class MetaAttributesDef : NxMetaDef, IMetaAttributesDef
    {
        [Newtonsoft.Json.JsonProperty("title")]
        public String Title { get { return Get<String>("title"); } set { Set("title", value); } }
        [Newtonsoft.Json.JsonProperty("description")]
        public String Description { get { return Get<String>("description"); } set { Set("description", value); } }
        [Newtonsoft.Json.JsonProperty("tags")]
        public IEnumerable<String> Tags { get { return Get<IEnumerable<String>>("tags"); } set { Set("tags", value); } }
        [Newtonsoft.Json.JsonProperty("annotation")]
        public String Annotation { get { return Get<String>("annotation"); } set { Set("annotation", value); } }
        public MetaAttributesDef()
        {
            // Unlike MetaAttributes, all four fields are seeded: three as empty strings and tags
            // as an empty sequence.
            Set("title", "");
            Set("description", "");
            Set("tags", Enumerable.Empty<string>());
            Set("annotation", "");
        }
    }

    public class NavigationPoint : AbstractStructure, INavigationPoint
    {
        [Newtonsoft.Json.JsonProperty("info")]
        public NavigationPointInfo Info { get { return Get<NavigationPointInfo>("info"); } set { Set("info", value); } }
        [Newtonsoft.Json.JsonProperty("title")]
        public String Title { get { return Get<String>("title"); } set { Set("title", value); } }
        [Newtonsoft.Json.JsonProperty("odagLinkRefID")]
        public String OdagLinkRefID { get { return Get<String>("odagLinkRefID"); } set { Set("odagLinkRefID", value); } }
        public NavigationPoint()
        {
            // Only info is seeded. Title and OdagLinkRefID stay unset until assigned.
            Set("info", new NavigationPointInfo());
        }
    }
}
