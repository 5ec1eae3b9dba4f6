/*
 * Extends IListObjectDef with qExpressions entries of type ListObjectExpressionDef; IPolygonLayer
 * holds one as ListObjectDef, and PropertiesFor names MapListObject as its counterpart.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.MapComponents
{
	[SelriTix.Engine.PropertiesFor("SelriTix.Client.Visualizations.MapComponents.MapListObject")]
	public interface IMapListObjectDef : 
		SelriTix.Engine.IListObjectDef
		, SelriTix.Engine.IAbstractStructure
	{
		[JsonProperty(PropertyName="qExpressions")]
		System.Collections.Generic.IEnumerable<SelriTix.Client.Visualizations.MapComponents.ListObjectExpressionDef> Expressions { get; set; }
	}
}
