/*
 * Layout of a measure list, paired with MeasureListDef by LayoutFor. Items is seeded empty and is
 * otherwise read and written in the AbstractStructure value bag under qItems.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
namespace SelriTix.Engine
{
  [LayoutFor("SelriTix.Engine.MeasureListDef")]
  [JsonObject]
  [ValueClass]
  public class MeasureList : AbstractStructure, IMeasureList
  {
    public MeasureList()
    {
      Set("qItems", Enumerable.Empty<NxContainerEntry>());
    }

    [JsonProperty("qItems")]
    public IEnumerable<NxContainerEntry> Items
    {
      get { return Get<IEnumerable<NxContainerEntry>>("qItems"); }
      set { Set("qItems", value); }
    }
  }
}
