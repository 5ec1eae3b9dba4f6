/*
 * Adds GeoType and Projection strings to the engine list-object expression; its LayoutFor
 * attribute names ListObjectExpressionDef, whose PropertiesFor names this type back.
 */
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.MapComponents
{
	[SelriTix.Engine.LayoutFor("SelriTix.Client.Visualizations.MapComponents.ListObjectExpressionDef")]
	public interface IListObjectExpression : 
		SelriTix.Engine.INxListObjectExpression
		, SelriTix.Engine.IAbstractStructure
	{
		[JsonProperty(PropertyName="geoType")]
		string GeoType { get; set; }

		[JsonProperty(PropertyName="projection")]
		string Projection { get; set; }
	}
}
