/*
 * Definition-side twin of IListObjectExpression, adding the same geoType and projection JSON keys
 * to INxListObjectExpressionDef; its PropertiesFor attribute names ListObjectExpression.
 */
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.MapComponents
{
	[SelriTix.Engine.PropertiesFor("SelriTix.Client.Visualizations.MapComponents.ListObjectExpression")]
	public interface IListObjectExpressionDef : 
		SelriTix.Engine.INxListObjectExpressionDef
		, SelriTix.Engine.IAbstractStructure
	{
		[JsonProperty(PropertyName="geoType")]
		string GeoType { get; set; }

		[JsonProperty(PropertyName="projection")]
		string Projection { get; set; }
	}
}
