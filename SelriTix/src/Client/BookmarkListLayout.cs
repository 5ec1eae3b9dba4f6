/*
 * Defines how a bookmark list is described and what its result looks like. BookmarkListProperties
 * holds a BookmarkObjectViewListDef, which sets the type "bookmark" and, through
 * BookmarkObjectViewDef, one path per wanted field; BookmarkListLayout holds a
 * BookmarkObjectViewList whose Items are containers, each carrying a BookmarkObjectView with
 * fields keyed like those paths. Each definition class is paired with its result class by the
 * PropertiesFor and LayoutFor attributes, and every value lives in the base keyed store under its
 * JSON name.
 */
using SelriTix.Engine;
using Newtonsoft.Json;
using SelriTix.Engine.Communication.IO;
using System.Collections.Concurrent;
using System.Collections.Generic;


namespace SelriTix.Client
{
	public partial interface IBookmarkListProperties
	{
	}

	[PropertiesFor("SelriTix.Client.BookmarkListLayout")]
	public partial class BookmarkListProperties : GenericObjectListProperties, IBookmarkListProperties
	{
		public BookmarkListProperties()
		{
            // Seeds a full list definition, so a new instance already carries qType "bookmark" and
            // the default field paths.
            this.Set<BookmarkObjectViewListDef>("qBookmarkListDef", new BookmarkObjectViewListDef());
		}

        [JsonProperty("qBookmarkListDef")]
        public BookmarkObjectViewListDef BookmarkListDef
        {
            get
            {
                // With a non-whitespace ExtendsId the extended object's list definition is
                // returned instead, and a value assigned through the setter stays hidden until
                // ExtendsId is cleared.
                if (!string.IsNullOrWhiteSpace(ExtendsId)) return ExtendsObject.Properties.As<BookmarkListProperties>().BookmarkListDef;

                return this.Get<BookmarkObjectViewListDef>("qBookmarkListDef");
            }

            set
            {
                this.Set<BookmarkObjectViewListDef>("qBookmarkListDef", value);
            }
        }


	}

	public partial interface IBookmarkListLayout
	{
	}

	[LayoutFor("SelriTix.Client.BookmarkListProperties")]
	public partial class BookmarkListLayout : GenericObjectListLayout, IBookmarkListLayout
	{
		public BookmarkListLayout()
		{
            // Starts with an empty view list whose Items is an empty sequence, so iterating
            // BookmarkList.Items on a new layout yields nothing instead of failing.
            this.Set<BookmarkObjectViewList>("qBookmarkList", new BookmarkObjectViewList());
		}

        [JsonProperty("qBookmarkList")]
        public BookmarkObjectViewList BookmarkList
        {
            get
            {
                // Reads qBookmarkList; the properties side keeps its definition under the
                // different key qBookmarkListDef.
                return this.Get<BookmarkObjectViewList>("qBookmarkList");
            }

            set
            {
                this.Set<BookmarkObjectViewList>("qBookmarkList", value);
            }
        }

	}

    public partial interface IBookmarkObjectViewListDef : IBookmarkListDef
    {
    }


    [PropertiesFor("SelriTix.Client.BookmarkObjectViewList")]
    public partial class BookmarkObjectViewListDef : BookmarkListDef, IBookmarkObjectViewListDef
    {
        public BookmarkObjectViewListDef()
        {
            // qType names the object type, "bookmark", and qData holds the per-item field paths
            // seeded by BookmarkObjectViewDef.
            this.Set<BookmarkObjectViewDef>("qData", new BookmarkObjectViewDef());
            this.Set<string>("qType", "bookmark");
        }

        [JsonProperty("qData")]
        public BookmarkObjectViewDef Data
        {
            get
            {
                // Defaults to a BookmarkObjectViewDef holding the five paths from its constructor.
                return this.Get<BookmarkObjectViewDef>("qData");
            }

            set
            {
                this.Set<BookmarkObjectViewDef>("qData", value);
            }
        }


        [JsonProperty("qType")]
        public string Type
        {
            get
            {
                // Settable, but the default qData paths point into bookmark properties such as
                // /qMetaDef/title, so a different type needs matching paths.
                return this.Get<string>("qType");
            }

            set
            {
                this.Set<string>("qType", value);
            }
        }


    }

    public partial interface IBookmarkObjectView
    {
    }


    [LayoutFor("SelriTix.Client.BookmarkObjectViewDef")]
    public partial class BookmarkObjectView : JsonObject, IBookmarkObjectView
    {
        /// <summary>
        /// Seeds nothing, unlike BookmarkObjectViewDef; its values arrive when a layout is read in,
        /// each under the same key as one path in the definition.
        /// </summary>
        public BookmarkObjectView()
        {
        }

        [JsonProperty("description")]
        public string Description
        {
            get
            {
                // Holds the value found at the description path, by default /qMetaDef/description.
                return this.Get<string>("description");
            }

            set
            {
                this.Set<string>("description", value);
            }
        }


        [JsonProperty("title")]
        public string Title
        {
            get
            {
                return this.Get<string>("title");
            }

            set
            {
                this.Set<string>("title", value);
            }
        }


        [JsonProperty("sheetId")]
        public string SheetId
        {
            get
            {
                return this.Get<string>("sheetId");
            }

            set
            {
                this.Set<string>("sheetId", value);
            }
        }


        [JsonProperty("selectionFields")]
        public string SelectionFields
        {
            get
            {
                return this.Get<string>("selectionFields");
            }

            set
            {
                this.Set<string>("selectionFields", value);
            }
        }


        [JsonProperty("creationDate")]
        public string CreationDate
        {
            get
            {
                return this.Get<string>("creationDate");
            }

            set
            {
                this.Set<string>("creationDate", value);
            }
        }


    }

    public partial interface IBookmarkObjectViewDef
    {
    }


    [PropertiesFor("SelriTix.Client.BookmarkObjectView")]
    public partial class BookmarkObjectViewDef : JsonObject, IBookmarkObjectViewDef
    {
        /// <summary>
        /// Each value is a path into one bookmark's properties that produces the field of the same
        /// name in BookmarkObjectView. For example "title" reads "/qMetaDef/title", the title
        /// stored under qMetaDef. sheetId, selectionFields and creationDate read the bookmark's
        /// top-level properties of the same names.
        /// </summary>
        public BookmarkObjectViewDef()
        {
            this.Set<string>("description", "/qMetaDef/description");
            this.Set<string>("title", "/qMetaDef/title");
            this.Set<string>("sheetId", "/sheetId");
            this.Set<string>("selectionFields", "/selectionFields");
            // Adding a field means adding a key here and a property with the same key in
            // BookmarkObjectView, since the view reads its results by those names.
            this.Set<string>("creationDate", "/creationDate");
        }

        [JsonProperty("description")]
        public string Description
        {
            get
            {
                return this.Get<string>("description");
            }

            set
            {
                this.Set<string>("description", value);
            }
        }


        [JsonProperty("title")]
        public string Title
        {
            get
            {
                return this.Get<string>("title");
            }

            set
            {
                this.Set<string>("title", value);
            }
        }


        [JsonProperty("sheetId")]
        public string SheetId
        {
            get
            {
                return this.Get<string>("sheetId");
            }

            set
            {
                this.Set<string>("sheetId", value);
            }
        }


        [JsonProperty("selectionFields")]
        public string SelectionFields
        {
            get
            {
                return this.Get<string>("selectionFields");
            }

            set
            {
                this.Set<string>("selectionFields", value);
            }
        }


        [JsonProperty("creationDate")]
        public string CreationDate
        {
            get
            {
                return this.Get<string>("creationDate");
            }

            set
            {
                this.Set<string>("creationDate", value);
            }
        }


    }

    public partial interface IBookmarkObjectViewListContainer : INxContainerEntry
    {
    }


    public partial class BookmarkObjectViewListContainer : NxContainerEntry, IBookmarkObjectViewListContainer
    {
        /// <summary>
        /// Each qItems element is one of these; Data holds one bookmark's fields and is seeded as
        /// an empty view so a new container always has it.
        /// </summary>
        public BookmarkObjectViewListContainer()
        {
            this.Set<BookmarkObjectView>("qData", new BookmarkObjectView());
        }

        [JsonProperty("qData")]
        public BookmarkObjectView Data
        {
            get
            {
                return this.Get<BookmarkObjectView>("qData");
            }

            set
            {
                this.Set<BookmarkObjectView>("qData", value);
            }
        }

    }

    public partial interface IBookmarkObjectViewList : SelriTix.Engine.IBookmarkList
    {
    }


    [LayoutFor("SelriTix.Client.BookmarkObjectViewListDef")]
    public partial class BookmarkObjectViewList : SelriTix.Engine.BookmarkList, IBookmarkObjectViewList
    {
        public BookmarkObjectViewList()
        {
            // Items is an IEnumerable, so the only way to change it here is to replace the whole
            // sequence through the setter; there is no add or remove.
            this.Set<System.Collections.Generic.IEnumerable<BookmarkObjectViewListContainer>>("qItems", System.Linq.Enumerable.Empty<BookmarkObjectViewListContainer>());
        }

        [JsonProperty("qItems")]
        public System.Collections.Generic.IEnumerable<BookmarkObjectViewListContainer> Items
        {
            get
            {
                return this.Get<System.Collections.Generic.IEnumerable<BookmarkObjectViewListContainer>>("qItems");
            }

            set
            {
                this.Set<System.Collections.Generic.IEnumerable<BookmarkObjectViewListContainer>>("qItems", value);
            }
        }

    }

}
