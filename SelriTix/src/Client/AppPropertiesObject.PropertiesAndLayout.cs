/*
 * Holds an app's sheet-title colours, sheet logo, logo position, right-to-left flag and theme in
 * two forms: a properties class and a layout class with the same seven keys. Both keep every value
 * in the base class's keyed store under the JSON name given by its JsonProperty, and both
 * constructors seed defaults so a new object already holds all seven keys. Properties getters
 * defer to the extended object whenever ExtendsId is set, while layout getters read only their own
 * store.
 */
using SelriTix.Engine;
using Newtonsoft.Json;
using SelriTix.Engine.Communication.IO;
using System.Collections.Concurrent;


namespace SelriTix.Client
{
	public partial interface IAppPropertiesObjectProperties
	{
	}

	[PropertiesFor("SelriTix.Client.AppPropertiesObjectLayout")]
	public partial class AppPropertiesObjectProperties : GenericObjectProperties, IAppPropertiesObjectProperties
	{
		/// <summary>
		/// Seeds all seven keys: the colour and position strings start empty, rtl starts false,
		/// theme starts as "sense", and the logo starts as an empty definition object rather than
		/// null.
		/// </summary>
		public AppPropertiesObjectProperties()
		{
            this.Set<string>("sheetTitleBgColor", "");
            this.Set<string>("sheetTitleGradientColor", "");
            this.Set<string>("sheetTitleColor", "");
            this.Set<StaticContentUrlContainerDef>("sheetLogoThumbnail", new StaticContentUrlContainerDef());
            this.Set<string>("sheetLogoPosition", "");
            this.Set<bool>("rtl", false);
            this.Set<string>("theme", "sense");
		}

        [JsonProperty("sheetTitleBgColor")]
        public string SheetTitleBgColor
        {
            get
            {
                // While ExtendsId holds any non-whitespace text, the value comes from the extended
                // object's properties read as AppPropertiesObjectProperties, and that getter
                // applies the same rule, so a chain of extends resolves to the first object
                // without ExtendsId. A null, empty or whitespace ExtendsId falls through to the
                // local value.
                if (!string.IsNullOrWhiteSpace(ExtendsId)) return ExtendsObject.Properties.As<AppPropertiesObjectProperties>().SheetTitleBgColor;

                return this.Get<string>("sheetTitleBgColor");
            }

            set
            {
                // Always writes the local store, even when ExtendsId is set; in that case the
                // getter keeps returning the extended object's value, so this write is not seen
                // through SheetTitleBgColor until ExtendsId is cleared.
                this.Set<string>("sheetTitleBgColor", value);
            }
        }


        [JsonProperty("sheetTitleGradientColor")]
        public string SheetTitleGradientColor
        {
            get
            {
                // Same extends lookup as SheetTitleBgColor, so a local gradient colour is hidden
                // while ExtendsId is set.
                if (!string.IsNullOrWhiteSpace(ExtendsId)) return ExtendsObject.Properties.As<AppPropertiesObjectProperties>().SheetTitleGradientColor;

                return this.Get<string>("sheetTitleGradientColor");
            }

            set
            {
                this.Set<string>("sheetTitleGradientColor", value);
            }
        }


        [JsonProperty("sheetTitleColor")]
        public string SheetTitleColor
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(ExtendsId)) return ExtendsObject.Properties.As<AppPropertiesObjectProperties>().SheetTitleColor;

                return this.Get<string>("sheetTitleColor");
            }

            set
            {
                this.Set<string>("sheetTitleColor", value);
            }
        }


        [JsonProperty("sheetLogoThumbnail")]
        public StaticContentUrlContainerDef SheetLogoThumbnail
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(ExtendsId)) return ExtendsObject.Properties.As<AppPropertiesObjectProperties>().SheetLogoThumbnail;

                return this.Get<StaticContentUrlContainerDef>("sheetLogoThumbnail");
            }

            set
            {
                this.Set<StaticContentUrlContainerDef>("sheetLogoThumbnail", value);
            }
        }


        [JsonProperty("sheetLogoPosition")]
        public string SheetLogoPosition
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(ExtendsId)) return ExtendsObject.Properties.As<AppPropertiesObjectProperties>().SheetLogoPosition;

                return this.Get<string>("sheetLogoPosition");
            }

            set
            {
                this.Set<string>("sheetLogoPosition", value);
            }
        }


        [JsonProperty("rtl")]
        public bool Rtl
        {
            get
            {
                // Rtl follows the extends chain too, so while ExtendsId is set the right-to-left
                // flag is whatever the extended object holds, and the local value is ignored.
                if (!string.IsNullOrWhiteSpace(ExtendsId)) return ExtendsObject.Properties.As<AppPropertiesObjectProperties>().Rtl;

                return this.Get<bool>("rtl");
            }

            set
            {
                this.Set<bool>("rtl", value);
            }
        }


        [JsonProperty("theme")]
        public string Theme
        {
            get
            {
                // The "sense" default applies only to an object without ExtendsId; with it, the
                // extended object's theme is returned, default or not.
                if (!string.IsNullOrWhiteSpace(ExtendsId)) return ExtendsObject.Properties.As<AppPropertiesObjectProperties>().Theme;

                return this.Get<string>("theme");
            }

            set
            {
                this.Set<string>("theme", value);
            }
        }


	}

	public partial interface IAppPropertiesObjectLayout
	{
	}

	[LayoutFor("SelriTix.Client.AppPropertiesObjectProperties")]
	public partial class AppPropertiesObjectLayout : GenericObjectLayout, IAppPropertiesObjectLayout
	{
		/// <summary>
		/// Seeds the same seven keys and defaults as the properties constructor, except that the
		/// logo is a StaticContentUrlContainer instead of the definition type.
		/// </summary>
		public AppPropertiesObjectLayout()
		{
            this.Set<string>("sheetTitleBgColor", "");
            this.Set<string>("sheetTitleGradientColor", "");
            this.Set<string>("sheetTitleColor", "");
            this.Set<StaticContentUrlContainer>("sheetLogoThumbnail", new StaticContentUrlContainer());
            this.Set<string>("sheetLogoPosition", "");
            this.Set<bool>("rtl", false);
            this.Set<string>("theme", "sense");
		}

        [JsonProperty("sheetTitleBgColor")]
        public string SheetTitleBgColor
        {
            get
            {
                // Layout getters read only the local store; there is no ExtendsId lookup here,
                // unlike the properties class.
                return this.Get<string>("sheetTitleBgColor");
            }

            set
            {
                this.Set<string>("sheetTitleBgColor", value);
            }
        }


        [JsonProperty("sheetTitleGradientColor")]
        public string SheetTitleGradientColor
        {
            get
            {
                return this.Get<string>("sheetTitleGradientColor");
            }

            set
            {
                this.Set<string>("sheetTitleGradientColor", value);
            }
        }


        [JsonProperty("sheetTitleColor")]
        public string SheetTitleColor
        {
            get
            {
                return this.Get<string>("sheetTitleColor");
            }

            set
            {
                this.Set<string>("sheetTitleColor", value);
            }
        }


        [JsonProperty("sheetLogoThumbnail")]
        public StaticContentUrlContainer SheetLogoThumbnail
        {
            get
            {
                // Differs in type from the properties side's StaticContentUrlContainerDef; the
                // other six layout values share their type with the properties counterparts.
                return this.Get<StaticContentUrlContainer>("sheetLogoThumbnail");
            }

            set
            {
                this.Set<StaticContentUrlContainer>("sheetLogoThumbnail", value);
            }
        }


        [JsonProperty("sheetLogoPosition")]
        public string SheetLogoPosition
        {
            get
            {
                return this.Get<string>("sheetLogoPosition");
            }

            set
            {
                this.Set<string>("sheetLogoPosition", value);
            }
        }


        [JsonProperty("rtl")]
        public bool Rtl
        {
            get
            {
                return this.Get<bool>("rtl");
            }

            set
            {
                this.Set<bool>("rtl", value);
            }
        }


        [JsonProperty("theme")]
        public string Theme
        {
            get
            {
                return this.Get<string>("theme");
            }

            set
            {
                this.Set<string>("theme", value);
            }
        }


	}

}
