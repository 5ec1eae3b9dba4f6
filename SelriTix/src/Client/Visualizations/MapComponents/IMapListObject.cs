/*
 * Extends IListObject with an Expressions list serialized under qExpressions, whose items are
 * ListObjectExpression values; LayoutFor names MapListObjectDef as the matching definition type.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.MapComponents
{
	[SelriTix.Engine.LayoutFor("SelriTix.Client.Visualizations.MapComponents.MapListObjectDef")]
	public interface IMapListObject : 
		SelriTix.Engine.IListObject
		, SelriTix.Engine.IAbstractStructure
	{
		[JsonProperty(PropertyName="qExpressions")]
		System.Collections.Generic.IEnumerable<SelriTix.Client.Visualizations.MapComponents.ListObjectExpression> Expressions { get; set; }
	}
}
