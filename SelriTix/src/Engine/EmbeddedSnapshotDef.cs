/*
 * Creation properties paired with EmbeddedSnapshot through PropertiesFor; adds no properties
 * beyond AbstractStructure.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
	[JsonObject]
	[ValueClass]
	[PropertiesFor("SelriTix.Engine.EmbeddedSnapshot")]
	public class EmbeddedSnapshotDef : AbstractStructure, IEmbeddedSnapshotDef 
		{

		    public EmbeddedSnapshotDef() {
		        
		    }
		   
		}
}
