/*
 * Pages through a list object's data by plugging GetListObjectDataAsync into the DataPager base as
 * its page fetch; the path must point at a qListObjectDef property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace SelriTix.Engine
{
  public class ListObjectPager : DataPager
  {
    public ListObjectPager(GenericObject pagerContainer, string path)
      : base(pagerContainer, path)
    {
      // The check is case-sensitive, so a path ending in "/qlistobjectdef" is rejected.
      if (!path.EndsWith("/qListObjectDef"))
        throw new ArgumentException("Path \"" + path + "\" must end with \"/qListObjectDef\".", "path");
    }

    public IEnumerable<NxCell> GetAllCells(int pageSize = 20)
    {
      return GetAllData(pageSize).Select(c => c.First());
    }

    protected override Task<IEnumerable<NxDataPage>> GetDataAsync(GenericObject o, AsyncHandle asyncHandle, string path, IEnumerable<NxPage> pages)
    {
      return o.GetListObjectDataAsync(asyncHandle, path, pages);
    }
  }
}
