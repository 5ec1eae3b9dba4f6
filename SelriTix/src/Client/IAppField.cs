/*
 * Declares the client contract for a field object: a generic object that exposes the field's
 * metadata, its properties and layout, and reads of its values split by selection state. Each of
 * the eight states has a paged read that takes NxPage requests and a size query, and each of these
 * comes in a blocking form and a Task-returning form.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client
{
    public interface IAppField : IGenericObject
    {
        int Cardinal { get; }
        IEnumerable<string> Tags { get; }
        NxDimensionInfo DimensionInfo { get; }
        string Name { get; }
        /// <summary>
        /// Properties is the only member here with a setter; Layout, ListObjectPager and the
        /// metadata members are read-only.
        /// </summary>
        AppFieldProperties Properties { get; set; }
        ListObjectPager ListObjectPager { get; }
        AppFieldLayout Layout { get; }
        /// <summary>
        /// Both overloads default pageSize to 20 when the caller omits it; the second overload also
        /// names the selection state whose values are wanted.
        /// </summary>
        IEnumerable<NxCell> GetAllFieldValues(int pageSize = 20);
        IEnumerable<NxCell> GetAllFieldValues(StateEnumType state, int pageSize = 20);
        /// <summary>
        /// Each state read takes a set of NxPage requests and returns NxDataPage results for them,
        /// so only the requested pages are fetched.
        /// </summary>
        IEnumerable<NxDataPage> GetLocked(IEnumerable<NxPage> pages);
        IEnumerable<NxDataPage> GetSelected(IEnumerable<NxPage> pages);
        IEnumerable<NxDataPage> GetOptional(IEnumerable<NxPage> pages);
        IEnumerable<NxDataPage> GetDeselected(IEnumerable<NxPage> pages);
        IEnumerable<NxDataPage> GetAlternative(IEnumerable<NxPage> pages);
        IEnumerable<NxDataPage> GetExcluded(IEnumerable<NxPage> pages);
        IEnumerable<NxDataPage> GetExcludedSelected(IEnumerable<NxPage> pages);
        IEnumerable<NxDataPage> GetExcludedLocked(IEnumerable<NxPage> pages);
        Task<IEnumerable<NxDataPage>> GetLockedAsync(IEnumerable<NxPage> pages);
        Task<IEnumerable<NxDataPage>> GetSelectedAsync(IEnumerable<NxPage> pages);
        Task<IEnumerable<NxDataPage>> GetOptionalAsync(IEnumerable<NxPage> pages);
        Task<IEnumerable<NxDataPage>> GetDeselectedAsync(IEnumerable<NxPage> pages);
        Task<IEnumerable<NxDataPage>> GetAlternativeAsync(IEnumerable<NxPage> pages);
        Task<IEnumerable<NxDataPage>> GetExcludedAsync(IEnumerable<NxPage> pages);
        Task<IEnumerable<NxDataPage>> GetExcludedSelectedAsync(IEnumerable<NxPage> pages);
        Task<IEnumerable<NxDataPage>> GetExcludedLockedAsync(IEnumerable<NxPage> pages);
        /// <summary>
        /// The size queries take no arguments, so a caller can learn a state's extent before
        /// building the NxPage requests for the reads above.
        /// </summary>
        ISize GetLockedSize();
        ISize GetSelectedSize();
        ISize GetOptionalSize();
        ISize GetDeselectedSize();
        ISize GetAlternativeSize();
        ISize GetExcludedSize();
        ISize GetExcludedSelectedSize();
        ISize GetExcludedLockedSize();
        Task<ISize> GetLockedSizeAsync();
        Task<ISize> GetSelectedSizeAsync();
        Task<ISize> GetOptionalSizeAsync();
        Task<ISize> GetDeselectedSizeAsync();
        Task<ISize> GetAlternativeSizeAsync();
        Task<ISize> GetExcludedSizeAsync();
        Task<ISize> GetExcludedSelectedSizeAsync();
        Task<ISize> GetExcludedLockedSizeAsync();
        Task<AppFieldProperties> GetPropertiesAsync();
        Task<AppFieldLayout> GetLayoutAsync();
    }
}
