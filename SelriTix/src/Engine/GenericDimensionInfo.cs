using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
	/// <summary>
	/// Defines the <see cref="GenericDimensionInfo" />
	/// </summary>
	[JsonObject]
[ValueClass]
public class GenericDimensionInfo : AbstractStructure, IGenericDimensionInfo
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GenericDimensionInfo"/> class.
		/// </summary>
	public GenericDimensionInfo()
	{
		// Seeds Tags with an empty sequence, so a new instance reads back no tags rather than an
		// unset value. The other members start with no stored value.
		Set("qTags", Enumerable.Empty<string>());
	}

		/// <summary>
		/// Gets or sets the ApprMaxGlyphCount
		/// </summary>
		[JsonProperty(PropertyName = "qApprMaxGlyphCount")]
		public int ApprMaxGlyphCount
		{
			// Getter and setter both use the key "qApprMaxGlyphCount", which must match the
			// JsonProperty name; the same rule holds for every property below.
			get { return Get<int>("qApprMaxGlyphCount"); }
			set { Set("qApprMaxGlyphCount", value); }
		}

		/// <summary>
		/// Gets or sets the Cardinal
		/// </summary>
		[JsonProperty(PropertyName = "qCardinal")]
		public int Cardinal
		{
			get { return Get<int>("qCardinal"); }
			set { Set("qCardinal", value); }
		}

		/// <summary>
		/// Gets or sets the Tags
		/// </summary>
		[JsonProperty(PropertyName = "qTags")]
		public IEnumerable<string> Tags
		{
			get { return Get<IEnumerable<string>>("qTags"); }
			set { Set("qTags", value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether IsSemantic
		/// </summary>
		[JsonProperty(PropertyName = "qIsSemantic")]
		public bool IsSemantic
		{
			get { return Get<bool>("qIsSemantic"); }
			set { Set("qIsSemantic", value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether AndMode
		/// </summary>
		[JsonProperty(PropertyName = "qAndMode")]
		public bool AndMode
		{
			get { return Get<bool>("qAndMode"); }
			set { Set("qAndMode", value); }
		}
	}

}
