/*
 * Layout paired with EmbeddedSnapshotDef by LayoutFor; declares no properties of its own.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
	[JsonObject]
	[ValueClass]
	[LayoutFor("SelriTix.Engine.EmbeddedSnapshotDef")]
	public class EmbeddedSnapshot : AbstractStructure, IEmbeddedSnapshot 
		{

		    public EmbeddedSnapshot() {
		        
		    }
		   
		}
}
