using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
	/// <summary>
	/// Defines the <see cref="GenericDerivedFieldsProperties" />
	/// </summary>
	[JsonObject]
[ValueClass]
public class GenericDerivedFieldsProperties : AbstractStructure, IGenericDerivedFieldsProperties
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GenericDerivedFieldsProperties"/> class.
		/// </summary>
	public GenericDerivedFieldsProperties()
	{
		// Seeds FieldName with an empty sequence, so a new instance reads back zero field names
		// rather than an unset value.
		Set("qFieldName", Enumerable.Empty<string>());
	}

		/// <summary>
		/// Gets or sets the Info
		/// </summary>
		[JsonProperty(PropertyName = "qInfo")]
		public NxInfo Info
		{
			// Each property reads and writes the backing store under its JSON name, so the key
			// strings in Get and Set must match the JsonProperty names.
			get { return Get<NxInfo>("qInfo"); }
			set { Set("qInfo", value); }
		}

		/// <summary>
		/// Gets or sets the DerivedDefinitionId
		/// </summary>
		[JsonProperty(PropertyName = "qDerivedDefinitionId")]
		public string DerivedDefinitionId
		{
			get { return Get<string>("qDerivedDefinitionId"); }
			set { Set("qDerivedDefinitionId", value); }
		}

		/// <summary>
		/// Gets or sets the FieldName
		/// </summary>
		[JsonProperty(PropertyName = "qFieldName")]
		public IEnumerable<string> FieldName
		{
			get { return Get<IEnumerable<string>>("qFieldName"); }
			set { Set("qFieldName", value); }
		}

		/// <summary>
		/// Gets or sets the MetaDef
		/// </summary>
		[JsonProperty(PropertyName = "qMetaDef")]
		public NxMetaDef MetaDef
		{
			get { return Get<NxMetaDef>("qMetaDef"); }
			set { Set("qMetaDef", value); }
		}
	}

}
