/*
 * Declares the full contract for a generic object: reading and replacing its properties and
 * layout, creating and finding child objects, fetching data pages by a path string, and selection,
 * search, expand and collapse, locking, patching, export, snapshot and publish operations. Most
 * operations come in up to four matching forms. The first is a blocking call and the second
 * returns a Task. The third returns a Task and takes an AsyncHandle first. The fourth also takes a
 * Func<Response, T>, so the caller builds its own result from the raw Response. QixName attributes
 * pair each C# parameter with a q-prefixed name such as qPath.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    /// <summary>
    /// Any implementer must also satisfy IPropertyContainer, IQixClassBase and IChangeNotifier. It
    /// is also IDisposable, so a holder can release an instance with Dispose or a using block.
    /// </summary>
    public interface IGenericObject : IPropertyContainer, IQixClassBase, IDisposable, IChangeNotifier
    {
        /// <summary>
        /// This settable property sits beside the SetProperties and GetProperties methods. Nothing
        /// in this contract ties the two together, so check the implementing class before assuming
        /// an assignment does the same work as SetProperties.
        /// </summary>
        GenericObjectProperties Properties { get; set; }

        /// <summary>
        /// This property has only a getter, unlike Properties. Whether it reflects the value last
        /// fetched through GetLayout is left to the implementing class.
        /// </summary>
        GenericObjectLayout Layout { get; }

        /// <summary>
        /// The constraint T : GenericObject lets the caller pick the concrete subclass it gets
        /// back. The propForThis argument is optional and defaults to null, so callers that only
        /// describe the new child can pass prop alone.
        /// </summary>
        T CreateChild<T>([QixName("qProp")] GenericObjectProperties prop, [QixName("qPropForThis")] GenericObjectProperties propForThis = null) where T : GenericObject;
        Task<T> CreateChildAsync<T>([QixName("qProp")] GenericObjectProperties prop, [QixName("qPropForThis")] GenericObjectProperties propForThis = null) where T : GenericObject;
        /// <summary>
        /// No overload takes an AsyncHandle without a callback, so callers that need the
        /// AsyncHandle must also supply onResult. Unlike the other callback forms in this
        /// interface, T stays constrained to GenericObject here.
        /// </summary>
        Task<T> CreateChildAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qProp")] GenericObjectProperties prop, [QixName("qPropForThis")] GenericObjectProperties propForThis = null) where T : GenericObject;

        /// <summary>
        /// DefCount has only a blocking form and a plain Task form; no AsyncHandle or callback
        /// overload is declared.
        /// </summary>
        int DefCount();
        Task<int> DefCountAsync();

        /// <summary>
        /// The single and batch forms differ only by parameter type. A null literal is ambiguous
        /// between string and string[] and does not compile, so cast it to pick a form.
        /// </summary>
        int IndexOfDefPath(string defPath);
        Task<int> IndexOfDefPathAsync(string defPath);
        /// <summary>
        /// This batch form takes and returns arrays. The signature says nothing about whether the
        /// output length or order matches the input.
        /// </summary>
        int[] IndexOfDefPath(string[] defPaths);
        Task<int[]> IndexOfDefPathAsync(string[] defPaths);

        /// <summary>
        /// Because int cannot be null, a null literal argument resolves to the int[] overload below
        /// and never to this one.
        /// </summary>
        string DefPathAtIndex(int index);
        Task<string> DefPathAtIndexAsync(int index);
        string[] DefPathAtIndex(int[] indexes);
        Task<string[]> DefPathAtIndexAsync(int[] indexes);

        /// <summary>
        /// Pager lookups are synchronous only, with no Task forms. They take the same path string
        /// that the GetHyperCubeData methods use.
        /// </summary>
        HyperCubePager GetHyperCubePager(string path);

        /// <summary>
        /// The return is declared only as IEnumerable. Callers that need a count or several passes
        /// should materialise it first, for example with ToList.
        /// </summary>
        IEnumerable<HyperCubePager> GetAllHyperCubePagers();

        /// <summary>
        /// This is the list-object counterpart of GetHyperCubePager, and it too is synchronous
        /// only.
        /// </summary>
        ListObjectPager GetListObjectPager(string path);

        IEnumerable<ListObjectPager> GetAllListObjectPagers();

        /// <summary>
        /// GetLayout has three forms but no Func&lt;Response, T&gt; overload. Callers that want a
        /// custom result type must convert the returned GenericObjectLayout themselves.
        /// </summary>
        GenericObjectLayout GetLayout();
        Task<GenericObjectLayout> GetLayoutAsync();
        Task<GenericObjectLayout> GetLayoutAsync(AsyncHandle asyncHandle);

        /// <summary>
        /// This group shows the usual four-form pattern. The blocking form, the plain async form
        /// and the AsyncHandle form all return the typed page sequence. The generic form hands the
        /// Response to onResult and returns whatever T the callback produces.
        /// </summary>
        IEnumerable<NxDataPage> GetListObjectData([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages);
        Task<IEnumerable<NxDataPage>> GetListObjectDataAsync([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages);
        Task<IEnumerable<NxDataPage>> GetListObjectDataAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages);
        Task<T> GetListObjectDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages);

        /// <summary>
        /// This has the same shape and the same NxDataPage result as GetListObjectData, but it is a
        /// separate operation. Keep the two distinct when changing parameter names or attributes.
        /// </summary>
        IEnumerable<NxDataPage> GetHyperCubeData([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages);
        Task<IEnumerable<NxDataPage>> GetHyperCubeDataAsync([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages);
        Task<IEnumerable<NxDataPage>> GetHyperCubeDataAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages);
        Task<T> GetHyperCubeDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages);

        /// <summary>
        /// Unlike most parameters in this interface, zoomFactor and reductionMode have no defaults.
        /// Every caller must supply both, in every form.
        /// </summary>
        IEnumerable<NxDataPage> GetHyperCubeReducedData([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qZoomFactor")] int zoomFactor, [QixName("qReductionMode")] NxDataReductionMode reductionMode);
        Task<IEnumerable<NxDataPage>> GetHyperCubeReducedDataAsync([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qZoomFactor")] int zoomFactor, [QixName("qReductionMode")] NxDataReductionMode reductionMode);
        Task<IEnumerable<NxDataPage>> GetHyperCubeReducedDataAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qZoomFactor")] int zoomFactor, [QixName("qReductionMode")] NxDataReductionMode reductionMode);
        Task<T> GetHyperCubeReducedDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qZoomFactor")] int zoomFactor, [QixName("qReductionMode")] NxDataReductionMode reductionMode);

        /// <summary>
        /// Pivot reads return NxPivotPage instead of NxDataPage, so results from this group cannot
        /// be mixed with the plain data pages above.
        /// </summary>
        IEnumerable<NxPivotPage> GetHyperCubePivotData([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages);
        Task<IEnumerable<NxPivotPage>> GetHyperCubePivotDataAsync([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages);
        Task<IEnumerable<NxPivotPage>> GetHyperCubePivotDataAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages);
        Task<T> GetHyperCubePivotDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages);

        /// <summary>
        /// When maxNbrCells is omitted, 10000 is passed. C# takes optional defaults from the
        /// declared type at the call site. A call through IGenericObject therefore uses this 10000
        /// even if the implementing class declares a different default. Changing it here changes
        /// every caller that compiles against the interface.
        /// </summary>
        IEnumerable<NxStackPage> GetHyperCubeStackData([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qMaxNbrCells")] int maxNbrCells = 10000);
        Task<IEnumerable<NxStackPage>> GetHyperCubeStackDataAsync([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qMaxNbrCells")] int maxNbrCells = 10000);
        Task<IEnumerable<NxStackPage>> GetHyperCubeStackDataAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qMaxNbrCells")] int maxNbrCells = 10000);
        Task<T> GetHyperCubeStackDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qMaxNbrCells")] int maxNbrCells = 10000);

        /// <summary>
        /// This group returns a single GetHyperCubeContinuousDataResult rather than a sequence of
        /// pages. When reverseSort is omitted, false is passed.
        /// </summary>
        GetHyperCubeContinuousDataResult GetHyperCubeContinuousData([QixName("qPath")] string path, [QixName("qOptions")] NxContinuousDataOptions options, [QixName("qReverseSort")] bool reverseSort = false);
        Task<GetHyperCubeContinuousDataResult> GetHyperCubeContinuousDataAsync([QixName("qPath")] string path, [QixName("qOptions")] NxContinuousDataOptions options, [QixName("qReverseSort")] bool reverseSort = false);
        Task<GetHyperCubeContinuousDataResult> GetHyperCubeContinuousDataAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qOptions")] NxContinuousDataOptions options, [QixName("qReverseSort")] bool reverseSort = false);
        Task<T> GetHyperCubeContinuousDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qOptions")] NxContinuousDataOptions options, [QixName("qReverseSort")] bool reverseSort = false);

        /// <summary>
        /// The nodeOptions argument defaults to null, so GetHyperCubeTreeData("path") is a complete
        /// call. Whatever null then means is up to the implementation.
        /// </summary>
        IEnumerable<NxTreeNode> GetHyperCubeTreeData([QixName("qPath")] string path, [QixName("qNodeOptions")] NxTreeDataOption nodeOptions = null);
        Task<IEnumerable<NxTreeNode>> GetHyperCubeTreeDataAsync([QixName("qPath")] string path, [QixName("qNodeOptions")] NxTreeDataOption nodeOptions = null);
        Task<IEnumerable<NxTreeNode>> GetHyperCubeTreeDataAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qNodeOptions")] NxTreeDataOption nodeOptions = null);
        Task<T> GetHyperCubeTreeDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qNodeOptions")] NxTreeDataOption nodeOptions = null);

        /// <summary>
        /// None of the seven parameters is optional. binningMethod is a plain int, not an enum, so
        /// the compiler cannot reject an out-of-range value. Named arguments help keep maxNbrCells,
        /// queryLevel and binningMethod, which are all ints, from being swapped.
        /// </summary>
        IEnumerable<NxDataPage> GetHyperCubeBinnedData([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qViewport")] NxViewPort viewport, [QixName("qDataRanges")] IEnumerable<NxDataAreaPage> dataRanges, [QixName("qMaxNbrCells")] int maxNbrCells, [QixName("qQueryLevel")] int queryLevel, [QixName("qBinningMethod")] int binningMethod);
        Task<IEnumerable<NxDataPage>> GetHyperCubeBinnedDataAsync([QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qViewport")] NxViewPort viewport, [QixName("qDataRanges")] IEnumerable<NxDataAreaPage> dataRanges, [QixName("qMaxNbrCells")] int maxNbrCells, [QixName("qQueryLevel")] int queryLevel, [QixName("qBinningMethod")] int binningMethod);
        Task<IEnumerable<NxDataPage>> GetHyperCubeBinnedDataAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qViewport")] NxViewPort viewport, [QixName("qDataRanges")] IEnumerable<NxDataAreaPage> dataRanges, [QixName("qMaxNbrCells")] int maxNbrCells, [QixName("qQueryLevel")] int queryLevel, [QixName("qBinningMethod")] int binningMethod);
        Task<T> GetHyperCubeBinnedDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qPages")] IEnumerable<NxPage> pages, [QixName("qViewport")] NxViewPort viewport, [QixName("qDataRanges")] IEnumerable<NxDataAreaPage> dataRanges, [QixName("qMaxNbrCells")] int maxNbrCells, [QixName("qQueryLevel")] int queryLevel, [QixName("qBinningMethod")] int binningMethod);

        /// <summary>
        /// Operations that return nothing have only three forms and no Func&lt;Response, T&gt;
        /// overload. Their Task forms complete without a value. When softPatch is omitted, false is
        /// passed.
        /// </summary>
        void ApplyPatches([QixName("qPatches")] IEnumerable<NxPatch> patches, [QixName("qSoftPatch")] bool softPatch = false);
        Task ApplyPatchesAsync([QixName("qPatches")] IEnumerable<NxPatch> patches, [QixName("qSoftPatch")] bool softPatch = false);
        Task ApplyPatchesAsync(AsyncHandle asyncHandle, [QixName("qPatches")] IEnumerable<NxPatch> patches, [QixName("qSoftPatch")] bool softPatch = false);

        /// <summary>
        /// This operation takes no arguments, and its three forms differ only in whether a Task or
        /// an AsyncHandle is involved.
        /// </summary>
        void ClearSoftPatches();
        Task ClearSoftPatchesAsync();
        Task ClearSoftPatchesAsync(AsyncHandle asyncHandle);

        /// <summary>
        /// Setting properties returns nothing. To see the result, call GetProperties or GetLayout
        /// afterwards.
        /// </summary>
        void SetProperties([QixName("qProp")] GenericObjectProperties prop);
        Task SetPropertiesAsync([QixName("qProp")] GenericObjectProperties prop);
        Task SetPropertiesAsync(AsyncHandle asyncHandle, [QixName("qProp")] GenericObjectProperties prop);

        /// <summary>
        /// GetProperties has no callback overload. GetEffectiveProperties below does have one, so
        /// the two groups are not interchangeable in generic code.
        /// </summary>
        GenericObjectProperties GetProperties();
        Task<GenericObjectProperties> GetPropertiesAsync();
        Task<GenericObjectProperties> GetPropertiesAsync(AsyncHandle asyncHandle);

        /// <summary>
        /// This returns the same GenericObjectProperties type as GetProperties, so a caller cannot
        /// tell the two results apart by type alone.
        /// </summary>
        GenericObjectProperties GetEffectiveProperties();
        Task<GenericObjectProperties> GetEffectivePropertiesAsync();
        Task<GenericObjectProperties> GetEffectivePropertiesAsync(AsyncHandle asyncHandle);
        Task<T> GetEffectivePropertiesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

        /// <summary>
        /// The setter takes a GenericObjectEntry, the same type that GetFullPropertyTree returns. A
        /// fetch, edit and store round trip therefore type-checks without any conversion.
        /// </summary>
        void SetFullPropertyTree([QixName("qPropEntry")] GenericObjectEntry propEntry);
        Task SetFullPropertyTreeAsync([QixName("qPropEntry")] GenericObjectEntry propEntry);
        Task SetFullPropertyTreeAsync(AsyncHandle asyncHandle, [QixName("qPropEntry")] GenericObjectEntry propEntry);

        GenericObjectEntry GetFullPropertyTree();
        Task<GenericObjectEntry> GetFullPropertyTreeAsync();
        Task<GenericObjectEntry> GetFullPropertyTreeAsync(AsyncHandle asyncHandle);
        Task<T> GetFullPropertyTreeAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

        /// <summary>
        /// GetInfo returns an NxInfo for this object. GetChildInfos further down returns a sequence
        /// of the same type.
        /// </summary>
        NxInfo GetInfo();
        Task<NxInfo> GetInfoAsync();
        Task<NxInfo> GetInfoAsync(AsyncHandle asyncHandle);
        Task<T> GetInfoAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

        /// <summary>
        /// colIndices defaults to null, so a call with only a path is valid. Lock and Unlock use
        /// the same pattern.
        /// </summary>
        void ClearSelections([QixName("qPath")] string path, [QixName("qColIndices")] IEnumerable<int> colIndices = null);
        Task ClearSelectionsAsync([QixName("qPath")] string path, [QixName("qColIndices")] IEnumerable<int> colIndices = null);
        Task ClearSelectionsAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qColIndices")] IEnumerable<int> colIndices = null);

        /// <summary>
        /// Only fileType is required. When omitted, path and fileName pass null, exportState passes
        /// NxExportState.EXPORT_ALL and serveOnce passes false. Because four trailing parameters
        /// are optional, named arguments such as serveOnce: true avoid filling in the earlier ones.
        /// </summary>
        ExportDataResult ExportData([QixName("qFileType")] NxExportFileType fileType, [QixName("qPath")] string path = null, [QixName("qFileName")] string fileName = null, [QixName("qExportState")] NxExportState exportState = NxExportState.EXPORT_ALL, [QixName("qServeOnce")] bool serveOnce = false);
        Task<ExportDataResult> ExportDataAsync([QixName("qFileType")] NxExportFileType fileType, [QixName("qPath")] string path = null, [QixName("qFileName")] string fileName = null, [QixName("qExportState")] NxExportState exportState = NxExportState.EXPORT_ALL, [QixName("qServeOnce")] bool serveOnce = false);
        Task<ExportDataResult> ExportDataAsync(AsyncHandle asyncHandle, [QixName("qFileType")] NxExportFileType fileType, [QixName("qPath")] string path = null, [QixName("qFileName")] string fileName = null, [QixName("qExportState")] NxExportState exportState = NxExportState.EXPORT_ALL, [QixName("qServeOnce")] bool serveOnce = false);
        Task<T> ExportDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qFileType")] NxExportFileType fileType, [QixName("qPath")] string path = null, [QixName("qFileName")] string fileName = null, [QixName("qExportState")] NxExportState exportState = NxExportState.EXPORT_ALL, [QixName("qServeOnce")] bool serveOnce = false);

        /// <summary>
        /// toggleMode has no default and must always be given, while softLock defaults to false.
        /// The bool result comes back through the Task in the async forms, or through onResult in
        /// the generic form.
        /// </summary>
        bool SelectListObjectValues([QixName("qPath")] string path, [QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false);
        Task<bool> SelectListObjectValuesAsync([QixName("qPath")] string path, [QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false);
        Task<bool> SelectListObjectValuesAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false);
        Task<T> SelectListObjectValuesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false);

        /// <summary>
        /// This and the three groups after it share one shape: a path, an optional softLock
        /// defaulting to false, and a bool result. They differ only in which operation is named.
        /// </summary>
        bool SelectListObjectPossible([QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false);
        Task<bool> SelectListObjectPossibleAsync([QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false);
        Task<bool> SelectListObjectPossibleAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false);
        Task<T> SelectListObjectPossibleAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false);

        bool SelectListObjectExcluded([QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false);
        Task<bool> SelectListObjectExcludedAsync([QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false);
        Task<bool> SelectListObjectExcludedAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false);
        Task<T> SelectListObjectExcludedAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false);

        bool SelectListObjectAlternative([QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false);
        Task<bool> SelectListObjectAlternativeAsync([QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false);
        Task<bool> SelectListObjectAlternativeAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false);
        Task<T> SelectListObjectAlternativeAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false);

        bool SelectListObjectAll([QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false);
        Task<bool> SelectListObjectAllAsync([QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false);
        Task<bool> SelectListObjectAllAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false);
        Task<T> SelectListObjectAllAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qSoftLock")] bool softLock = false);

        /// <summary>
        /// The Range element type is found by normal C# name lookup. A Range type inside
        /// SelriTix.Engine would take precedence over System.Range, which comes in through the
        /// using System directive.
        /// </summary>
        bool SelectListObjectContinuousRange([QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<Range> ranges, [QixName("qSoftLock")] bool softLock = false);
        Task<bool> SelectListObjectContinuousRangeAsync([QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<Range> ranges, [QixName("qSoftLock")] bool softLock = false);
        Task<bool> SelectListObjectContinuousRangeAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<Range> ranges, [QixName("qSoftLock")] bool softLock = false);
        Task<T> SelectListObjectContinuousRangeAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<Range> ranges, [QixName("qSoftLock")] bool softLock = false);

        /// <summary>
        /// Search returns a bool. The follow-up operations, AbortListObjectSearch and
        /// AcceptListObjectSearch, return nothing and have no callback overloads.
        /// </summary>
        bool SearchListObjectFor([QixName("qPath")] string path, [QixName("qMatch")] string match);
        Task<bool> SearchListObjectForAsync([QixName("qPath")] string path, [QixName("qMatch")] string match);
        Task<bool> SearchListObjectForAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qMatch")] string match);
        Task<T> SearchListObjectForAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qMatch")] string match);

        void AbortListObjectSearch([QixName("qPath")] string path);
        Task AbortListObjectSearchAsync([QixName("qPath")] string path);
        Task AbortListObjectSearchAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path);

        /// <summary>
        /// Accepting a search requires toggleMode, like SelectListObjectValues, and softLock again
        /// defaults to false.
        /// </summary>
        void AcceptListObjectSearch([QixName("qPath")] string path, [QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false);
        Task AcceptListObjectSearchAsync([QixName("qPath")] string path, [QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false);
        Task AcceptListObjectSearchAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false);

        /// <summary>
        /// ExpandLeft, ExpandTop, CollapseLeft and CollapseTop share the identical (path, row, col,
        /// all) signature. A call to the wrong one still compiles, and all has no default.
        /// </summary>
        void ExpandLeft([QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all);
        Task ExpandLeftAsync([QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all);
        Task ExpandLeftAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all);

        void ExpandTop([QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all);
        Task ExpandTopAsync([QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all);
        Task ExpandTopAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all);

        void CollapseLeft([QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all);
        Task CollapseLeftAsync([QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all);
        Task CollapseLeftAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all);

        void CollapseTop([QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all);
        Task CollapseTopAsync([QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all);
        Task CollapseTopAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qRow")] int row, [QixName("qCol")] int col, [QixName("qAll")] bool all);

        /// <summary>
        /// dimNo and nbrSteps are both plain ints with no defaults, so their order at the call site
        /// is unchecked.
        /// </summary>
        void DrillUp([QixName("qPath")] string path, [QixName("qDimNo")] int dimNo, [QixName("qNbrSteps")] int nbrSteps);
        Task DrillUpAsync([QixName("qPath")] string path, [QixName("qDimNo")] int dimNo, [QixName("qNbrSteps")] int nbrSteps);
        Task DrillUpAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qDimNo")] int dimNo, [QixName("qNbrSteps")] int nbrSteps);

        /// <summary>
        /// Lock and Unlock mirror each other exactly. When colIndices is omitted, null is passed.
        /// </summary>
        void Lock([QixName("qPath")] string path, [QixName("qColIndices")] IEnumerable<int> colIndices = null);
        Task LockAsync([QixName("qPath")] string path, [QixName("qColIndices")] IEnumerable<int> colIndices = null);
        Task LockAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qColIndices")] IEnumerable<int> colIndices = null);

        void Unlock([QixName("qPath")] string path, [QixName("qColIndices")] IEnumerable<int> colIndices = null);
        Task UnlockAsync([QixName("qPath")] string path, [QixName("qColIndices")] IEnumerable<int> colIndices = null);
        Task UnlockAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qColIndices")] IEnumerable<int> colIndices = null);

        /// <summary>
        /// Unlike its neighbours, this group has no softLock parameter, and toggleMode is required.
        /// </summary>
        bool SelectHyperCubeValues([QixName("qPath")] string path, [QixName("qDimNo")] int dimNo, [QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode);
        Task<bool> SelectHyperCubeValuesAsync([QixName("qPath")] string path, [QixName("qDimNo")] int dimNo, [QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode);
        Task<bool> SelectHyperCubeValuesAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qDimNo")] int dimNo, [QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode);
        Task<T> SelectHyperCubeValuesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qDimNo")] int dimNo, [QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode);

        /// <summary>
        /// Rows and columns are passed as two separate sequences. When omitted, softLock and
        /// deselectOnlyOneSelected both pass false.
        /// </summary>
        bool SelectHyperCubeCells([QixName("qPath")] string path, [QixName("qRowIndices")] IEnumerable<int> rowIndices, [QixName("qColIndices")] IEnumerable<int> colIndices, [QixName("qSoftLock")] bool softLock = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);
        Task<bool> SelectHyperCubeCellsAsync([QixName("qPath")] string path, [QixName("qRowIndices")] IEnumerable<int> rowIndices, [QixName("qColIndices")] IEnumerable<int> colIndices, [QixName("qSoftLock")] bool softLock = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);
        Task<bool> SelectHyperCubeCellsAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qRowIndices")] IEnumerable<int> rowIndices, [QixName("qColIndices")] IEnumerable<int> colIndices, [QixName("qSoftLock")] bool softLock = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);
        Task<T> SelectHyperCubeCellsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qRowIndices")] IEnumerable<int> rowIndices, [QixName("qColIndices")] IEnumerable<int> colIndices, [QixName("qSoftLock")] bool softLock = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);

        /// <summary>
        /// Pivot selections bundle each target into an NxSelectionCell instead of parallel index
        /// lists. The two optional flags match SelectHyperCubeCells.
        /// </summary>
        bool SelectPivotCells([QixName("qPath")] string path, [QixName("qSelections")] IEnumerable<NxSelectionCell> selections, [QixName("qSoftLock")] bool softLock = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);
        Task<bool> SelectPivotCellsAsync([QixName("qPath")] string path, [QixName("qSelections")] IEnumerable<NxSelectionCell> selections, [QixName("qSoftLock")] bool softLock = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);
        Task<bool> SelectPivotCellsAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qSelections")] IEnumerable<NxSelectionCell> selections, [QixName("qSoftLock")] bool softLock = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);
        Task<T> SelectPivotCellsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qSelections")] IEnumerable<NxSelectionCell> selections, [QixName("qSoftLock")] bool softLock = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);

        /// <summary>
        /// columnsToSelect defaults to null, and orMode and deselectOnlyOneSelected default to
        /// false. Only path and ranges are required.
        /// </summary>
        bool RangeSelectHyperCubeValues([QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxRangeSelectInfo> ranges, [QixName("qColumnsToSelect")] IEnumerable<int> columnsToSelect = null, [QixName("qOrMode")] bool orMode = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);
        Task<bool> RangeSelectHyperCubeValuesAsync([QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxRangeSelectInfo> ranges, [QixName("qColumnsToSelect")] IEnumerable<int> columnsToSelect = null, [QixName("qOrMode")] bool orMode = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);
        Task<bool> RangeSelectHyperCubeValuesAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxRangeSelectInfo> ranges, [QixName("qColumnsToSelect")] IEnumerable<int> columnsToSelect = null, [QixName("qOrMode")] bool orMode = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);
        Task<T> RangeSelectHyperCubeValuesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxRangeSelectInfo> ranges, [QixName("qColumnsToSelect")] IEnumerable<int> columnsToSelect = null, [QixName("qOrMode")] bool orMode = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);

        /// <summary>
        /// This has the same flag layout as RangeSelectHyperCubeValues but no columnsToSelect
        /// parameter. Its range elements are NxMultiRangeSelectInfo.
        /// </summary>
        bool MultiRangeSelectHyperCubeValues([QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxMultiRangeSelectInfo> ranges, [QixName("qOrMode")] bool orMode = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);
        Task<bool> MultiRangeSelectHyperCubeValuesAsync([QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxMultiRangeSelectInfo> ranges, [QixName("qOrMode")] bool orMode = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);
        Task<bool> MultiRangeSelectHyperCubeValuesAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxMultiRangeSelectInfo> ranges, [QixName("qOrMode")] bool orMode = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);
        Task<T> MultiRangeSelectHyperCubeValuesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxMultiRangeSelectInfo> ranges, [QixName("qOrMode")] bool orMode = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);

        /// <summary>
        /// This is the tree counterpart of the group above. Only the range element type differs,
        /// NxTreeMultiRangeSelectInfo, so the compiler keeps the two apart.
        /// </summary>
        bool MultiRangeSelectTreeDataValues([QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxTreeMultiRangeSelectInfo> ranges, [QixName("qOrMode")] bool orMode = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);
        Task<bool> MultiRangeSelectTreeDataValuesAsync([QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxTreeMultiRangeSelectInfo> ranges, [QixName("qOrMode")] bool orMode = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);
        Task<bool> MultiRangeSelectTreeDataValuesAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxTreeMultiRangeSelectInfo> ranges, [QixName("qOrMode")] bool orMode = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);
        Task<T> MultiRangeSelectTreeDataValuesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxTreeMultiRangeSelectInfo> ranges, [QixName("qOrMode")] bool orMode = false, [QixName("qDeselectOnlyOneSelected")] bool deselectOnlyOneSelected = false);

        /// <summary>
        /// Continuous-range selection takes softLock rather than the orMode and deselect flags of
        /// the range groups above.
        /// </summary>
        bool SelectHyperCubeContinuousRange([QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxContinuousRangeSelectInfo> ranges, [QixName("qSoftLock")] bool softLock = false);
        Task<bool> SelectHyperCubeContinuousRangeAsync([QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxContinuousRangeSelectInfo> ranges, [QixName("qSoftLock")] bool softLock = false);
        Task<bool> SelectHyperCubeContinuousRangeAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxContinuousRangeSelectInfo> ranges, [QixName("qSoftLock")] bool softLock = false);
        Task<T> SelectHyperCubeContinuousRangeAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path, [QixName("qRanges")] IEnumerable<NxContinuousRangeSelectInfo> ranges, [QixName("qSoftLock")] bool softLock = false);

        /// <summary>
        /// GetChild returns the base GenericObject, unlike CreateChild&lt;T&gt;. To get a subclass,
        /// use the callback form, which lets onResult build any T from the Response.
        /// </summary>
        GenericObject GetChild([QixName("qId")] string id);
        Task<GenericObject> GetChildAsync([QixName("qId")] string id);
        Task<GenericObject> GetChildAsync(AsyncHandle asyncHandle, [QixName("qId")] string id);
        Task<T> GetChildAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qId")] string id);

        /// <summary>
        /// GetParent also returns the base GenericObject and has the same four forms as GetChild.
        /// </summary>
        GenericObject GetParent();
        Task<GenericObject> GetParentAsync();
        Task<GenericObject> GetParentAsync(AsyncHandle asyncHandle);
        Task<T> GetParentAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

        /// <summary>
        /// Child infos come back as NxInfo, the type GetInfo returns for this object, so the same
        /// handling code can serve both.
        /// </summary>
        IEnumerable<NxInfo> GetChildInfos();
        Task<IEnumerable<NxInfo>> GetChildInfosAsync();
        Task<IEnumerable<NxInfo>> GetChildInfosAsync(AsyncHandle asyncHandle);
        Task<T> GetChildInfosAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

        /// <summary>
        /// DestroyChild reports its outcome as a bool. propForThis is optional, as in CreateChild.
        /// </summary>
        bool DestroyChild([QixName("qId")] string id, [QixName("qPropForThis")] GenericObjectProperties propForThis = null);
        Task<bool> DestroyChildAsync([QixName("qId")] string id, [QixName("qPropForThis")] GenericObjectProperties propForThis = null);
        Task<bool> DestroyChildAsync(AsyncHandle asyncHandle, [QixName("qId")] string id, [QixName("qPropForThis")] GenericObjectProperties propForThis = null);
        Task<T> DestroyChildAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qId")] string id, [QixName("qPropForThis")] GenericObjectProperties propForThis = null);

        /// <summary>
        /// DestroyAllChildren returns nothing, so unlike DestroyChild there is no bool to inspect
        /// afterwards.
        /// </summary>
        void DestroyAllChildren([QixName("qPropForThis")] GenericObjectProperties propForThis = null);
        Task DestroyAllChildrenAsync([QixName("qPropForThis")] GenericObjectProperties propForThis = null);
        Task DestroyAllChildrenAsync(AsyncHandle asyncHandle, [QixName("qPropForThis")] GenericObjectProperties propForThis = null);

        /// <summary>
        /// The new order is given as a sequence of child id strings, the same kind of id GetChild
        /// and DestroyChild take.
        /// </summary>
        void SetChildArrayOrder([QixName("qIds")] IEnumerable<string> ids);
        Task SetChildArrayOrderAsync([QixName("qIds")] IEnumerable<string> ids);
        Task SetChildArrayOrderAsync(AsyncHandle asyncHandle, [QixName("qIds")] IEnumerable<string> ids);

        /// <summary>
        /// Linked objects are returned as a sequence of NxLinkedObjectInfo in all four forms.
        /// </summary>
        IEnumerable<NxLinkedObjectInfo> GetLinkedObjects();
        Task<IEnumerable<NxLinkedObjectInfo>> GetLinkedObjectsAsync();
        Task<IEnumerable<NxLinkedObjectInfo>> GetLinkedObjectsAsync(AsyncHandle asyncHandle);
        Task<T> GetLinkedObjectsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

        /// <summary>
        /// CopyFrom takes only the source id as a string and returns nothing, so any result has to
        /// be read back with GetProperties or GetLayout.
        /// </summary>
        void CopyFrom([QixName("qFromId")] string fromId);
        Task CopyFromAsync([QixName("qFromId")] string fromId);
        Task CopyFromAsync(AsyncHandle asyncHandle, [QixName("qFromId")] string fromId);

        /// <summary>
        /// BeginSelections takes a set of path strings. Nothing in these signatures ties it to
        /// EndSelections or ResetMadeSelections, so any required call order is set by the
        /// implementation.
        /// </summary>
        void BeginSelections([QixName("qPaths")] IEnumerable<string> paths);
        Task BeginSelectionsAsync([QixName("qPaths")] IEnumerable<string> paths);
        Task BeginSelectionsAsync(AsyncHandle asyncHandle, [QixName("qPaths")] IEnumerable<string> paths);

        /// <summary>
        /// accept has no default, so every EndSelections call must state it explicitly.
        /// </summary>
        void EndSelections([QixName("qAccept")] bool accept);
        Task EndSelectionsAsync([QixName("qAccept")] bool accept);
        Task EndSelectionsAsync(AsyncHandle asyncHandle, [QixName("qAccept")] bool accept);

        /// <summary>
        /// ResetMadeSelections takes no arguments and has the three forms used by operations that
        /// return nothing.
        /// </summary>
        void ResetMadeSelections();
        Task ResetMadeSelectionsAsync();
        Task ResetMadeSelectionsAsync(AsyncHandle asyncHandle);

        /// <summary>
        /// The snapshot is named by a string id. The matching getter below returns a
        /// GenericBookmark rather than a GenericObject.
        /// </summary>
        void EmbedSnapshotObject([QixName("qId")] string id);
        Task EmbedSnapshotObjectAsync([QixName("qId")] string id);
        Task EmbedSnapshotObjectAsync(AsyncHandle asyncHandle, [QixName("qId")] string id);

        /// <summary>
        /// Because GetSnapshotObject returns GenericBookmark, callers cannot treat the result as a
        /// child object without converting it.
        /// </summary>
        GenericBookmark GetSnapshotObject();
        Task<GenericBookmark> GetSnapshotObjectAsync();
        Task<GenericBookmark> GetSnapshotObjectAsync(AsyncHandle asyncHandle);
        Task<T> GetSnapshotObjectAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

        /// <summary>
        /// Publish, UnPublish, Approve and UnApprove all take no arguments, return nothing and have
        /// the same three forms.
        /// </summary>
        void Publish();
        Task PublishAsync();
        Task PublishAsync(AsyncHandle asyncHandle);

        void UnPublish();
        Task UnPublishAsync();
        Task UnPublishAsync(AsyncHandle asyncHandle);

        void Approve();
        Task ApproveAsync();
        Task ApproveAsync(AsyncHandle asyncHandle);

        void UnApprove();
        Task UnApproveAsync();
        Task UnApproveAsync(AsyncHandle asyncHandle);
    }
}
