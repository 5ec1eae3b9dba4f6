/*
 * Describes a bookmark in two shapes: BookmarkProperties holds its metadata definition plus sheet
 * id, selection fields and creation date as strings, and BookmarkLayout holds those three strings
 * and the resulting metadata. Every value sits in the base keyed store under its JSON name, and
 * none of these getters checks an ExtendsId.
 */
using SelriTix.Engine;
using Newtonsoft.Json;
using SelriTix.Engine.Communication.IO;
using System.Collections.Concurrent;


namespace SelriTix.Client
{
	public partial interface IBookmarkProperties
	{
	}

	[PropertiesFor("SelriTix.Client.BookmarkLayout")]
	public partial class BookmarkProperties : GenericBookmarkProperties, IBookmarkProperties
	{
		/// <summary>
		/// Each string starts empty until a caller assigns it. The metadata starts as an empty
		/// MetaAttributesDef.
		/// </summary>
		public BookmarkProperties()
		{
            this.Set<MetaAttributesDef>("qMetaDef", new MetaAttributesDef());
            this.Set<string>("sheetId", "");
            this.Set<string>("selectionFields", "");
            this.Set<string>("creationDate", "");
		}

        [JsonProperty("qMetaDef")]
        public MetaAttributesDef MetaDef
        {
            get
            {
                // Reads qMetaDef, a definition type; the layout exposes metadata under qMeta as
                // MetaAttributes, so the two sides use different keys and types.
                return this.Get<MetaAttributesDef>("qMetaDef");
            }

            set
            {
                this.Set<MetaAttributesDef>("qMetaDef", value);
            }
        }


        /// <summary>
        /// The constructor sets this to "" until a caller assigns a real value.
        /// </summary>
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
                // CreationDate is a plain string and is not parsed or checked anywhere in these
                // classes.
                return this.Get<string>("creationDate");
            }

            set
            {
                this.Set<string>("creationDate", value);
            }
        }


	}

	public partial interface IBookmarkLayout
	{
	}

	[LayoutFor("SelriTix.Client.BookmarkProperties")]
	public partial class BookmarkLayout : GenericBookmarkLayout, IBookmarkLayout
	{
		/// <summary>
		/// Seeds only qMeta; sheetId, selectionFields and creationDate are not seeded here, unlike
		/// in BookmarkProperties, so they hold nothing until set or read in.
		/// </summary>
		public BookmarkLayout()
		{
            this.Set<MetaAttributes>("qMeta", new MetaAttributes());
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


        /// <summary>
        /// Virtual, so a subclass can change how metadata is read or stored; Meta is the only
        /// virtual member of this class.
        /// </summary>
        [JsonProperty("qMeta")]
        public virtual MetaAttributes Meta
        {
            get
            {
                return this.Get<MetaAttributes>("qMeta");
            }

            set
            {
                this.Set<MetaAttributes>("qMeta", value);
            }
        }


	}

}
