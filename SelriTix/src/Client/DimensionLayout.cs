using SelriTix.Engine;
using Newtonsoft.Json;
using SelriTix.Engine.Communication.IO;
using System.Collections.Concurrent;


namespace SelriTix.Client
{
#if DIMENSION_PROPERTIES_COPY // repeats Client/DimensionProperties.cs, which is the copy built
	public partial interface IDimensionProperties
	{
	}

	[PropertiesFor("SelriTix.Client.DimensionLayout")]
	public partial class DimensionProperties : GenericDimensionProperties, IDimensionProperties
	{
		public DimensionProperties()
		{
		}

        /// <summary>
        /// Hides the base MetaDef with the dimension-specific type. The getter casts whatever the
        /// base stores, so a plain attribute definition there makes it throw InvalidCastException.
        /// </summary>
        [JsonProperty("qMetaDef")]
        public new MetaDimensionAttributesDef MetaDef
        {
            get
            {
                return (MetaDimensionAttributesDef)base.MetaDef;
            }

            set
            {
                // Stores under the same "qMetaDef" key the base reads, so the value set here is
                // what the getter casts back.
                this.Set<MetaDimensionAttributesDef>("qMetaDef", value);
            }
        

		}
	}

#endif

	public partial interface IDimensionLayout
	{
	}

	[LayoutFor("SelriTix.Client.DimensionProperties")]
	public partial class DimensionLayout : GenericDimensionLayout, IDimensionLayout
	{
		/// <summary>
		/// Starts with empty metadata so Meta is never absent on a new layout.
		/// </summary>
		public DimensionLayout()
		{
            this.Set<MetaAttributes>("qMeta", new MetaAttributes());
		}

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
