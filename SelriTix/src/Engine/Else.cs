/*
 * Declares no properties of its own beyond what AbstractStructure provides.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
	/// <summary>
	/// Else.
	/// </summary>
	[JsonObject]
	[ValueClass]
	public class Else : AbstractStructure, IElse 
		{

		    public Else() {
		        
		    }
		}
}
