/*
 * Defines the current-selection object's properties, holding a SelectionObjectDef under
 * qSelectionObjectDef, and its layout, holding the resulting SelectionObject under
 * qSelectionObject. Neither constructor seeds a value, unlike the app and bookmark classes, so
 * both members hold nothing until they are set or read in.
 */
using SelriTix.Engine;
using Newtonsoft.Json;
using SelriTix.Engine.Communication.IO;
using System.Collections.Concurrent;


namespace SelriTix.Client
{
	public partial interface ICurrentSelectionProperties
	{
	}

	[PropertiesFor("SelriTix.Client.CurrentSelectionLayout")]
	public partial class CurrentSelectionProperties : GenericObjectProperties, ICurrentSelectionProperties
	{
		public CurrentSelectionProperties()
		{
		}

        [JsonProperty("qSelectionObjectDef")]
        public SelectionObjectDef SelectionObjectDef
        {
            get
            {
                // A non-whitespace ExtendsId makes this return the extended object's definition;
                // the layout getter has no such lookup.
                if (!string.IsNullOrWhiteSpace(ExtendsId)) return ExtendsObject.Properties.As<CurrentSelectionProperties>().SelectionObjectDef;

                return this.Get<SelectionObjectDef>("qSelectionObjectDef");
            }

            set
            {
                this.Set<SelectionObjectDef>("qSelectionObjectDef", value);
            }
        }


	}

	public partial interface ICurrentSelectionLayout
	{
	}

	[LayoutFor("SelriTix.Client.CurrentSelectionProperties")]
	public partial class CurrentSelectionLayout : GenericObjectLayout, ICurrentSelectionLayout
	{
		public CurrentSelectionLayout()
		{
		}

        [JsonProperty("qSelectionObject")]
        public SelectionObject SelectionObject
        {
            get
            {
                return this.Get<SelectionObject>("qSelectionObject");
            }

            set
            {
                this.Set<SelectionObject>("qSelectionObject", value);
            }
        }

	}

}
