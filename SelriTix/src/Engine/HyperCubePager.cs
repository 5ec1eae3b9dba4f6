/*
 * Pages hypercube data for a generic object. The constructor rejects any path that does not end in
 * "/qHyperCubeDef", and the overridden fetch forwards the requested pages to GetHyperCubeDataAsync
 * on the object it is given.
 */
namespace SelriTix.Engine
{
    using SelriTix;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public class HyperCubePager : DataPager
    {
        public HyperCubePager(GenericObject pagerContainer, string path) : base(pagerContainer, path)
        {
            // The base constructor has already run with this path before the check rejects it.
            if (!path.EndsWith("/qHyperCubeDef"))
            {
                throw new System.ArgumentException("Path \"" + path + "\" must end with \"/qHyperCubeDef\".", nameof(path));
            }
        }

        protected override Task<IEnumerable<NxDataPage>> GetDataAsync(GenericObject o, AsyncHandle asyncHandle, string path, IEnumerable<NxPage> pages)
        {
            return o.GetHyperCubeDataAsync(asyncHandle, path, pages);
        }
    }
}
