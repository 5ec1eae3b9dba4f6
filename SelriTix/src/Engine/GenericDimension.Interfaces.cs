/*
 * Declares the dimension object's operations together with its JSON value shapes.
 * GenericDimensionProperties is what callers supply and GenericDimensionLayout is what is read
 * back. The two interfaces reference each other through the PropertiesFor and LayoutFor strings,
 * and the layout carries a sequence of GenericDimensionInfo. IGenericDimension offers every
 * operation as a blocking method plus Task overloads, some of which also accept an AsyncHandle or
 * an onResult converter.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    /// <summary>
    /// Built on the same base contracts as the bookmark interface. Besides layout, properties,
    /// patches and the publish and approve calls, it adds linked-object listing, cycle stepping and
    /// an active-field index.
    /// </summary>
    public interface IGenericDimension : IPropertyContainer, IQixClassBase, IDisposable, IChangeNotifier
    {
        /// <summary>
        /// As with bookmarks, Properties is settable while Layout exposes only a getter.
        /// </summary>
        GenericDimensionProperties Properties { get; set; }
        GenericDimensionLayout Layout { get; }
        GenericDimensionLayout GetLayout();
        Task<GenericDimensionLayout> GetLayoutAsync();
        Task<GenericDimensionLayout> GetLayoutAsync(AsyncHandle asyncHandle);
        void ApplyPatches([QixName("qPatches")] IEnumerable<NxPatch> patches);
        Task ApplyPatchesAsync([QixName("qPatches")] IEnumerable<NxPatch> patches);
        Task ApplyPatchesAsync(AsyncHandle asyncHandle, [QixName("qPatches")] IEnumerable<NxPatch> patches);
        void SetProperties([QixName("qProp")] GenericDimensionProperties prop);
        Task SetPropertiesAsync([QixName("qProp")] GenericDimensionProperties prop);
        Task SetPropertiesAsync(AsyncHandle asyncHandle, [QixName("qProp")] GenericDimensionProperties prop);
        GenericDimensionProperties GetProperties();
        Task<GenericDimensionProperties> GetPropertiesAsync();
        Task<GenericDimensionProperties> GetPropertiesAsync(AsyncHandle asyncHandle);
        NxInfo GetInfo();
        Task<NxInfo> GetInfoAsync();
        Task<NxInfo> GetInfoAsync(AsyncHandle asyncHandle);
        Task<T> GetInfoAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
        /// <summary>
        /// Each GetGenericDimension overload carries QixName("GetDimension"), a name that differs
        /// from the C# method name; renaming the C# methods leaves that string unchanged. The
        /// result type, NxLibraryDimensionDef, is the type of the properties' Dim member, not the
        /// NxLibraryDimension held by the layout.
        /// </summary>
        [QixName("GetDimension")]
        NxLibraryDimensionDef GetGenericDimension();
        [QixName("GetDimension")]
        Task<NxLibraryDimensionDef> GetGenericDimensionAsync();
        [QixName("GetDimension")]
        Task<NxLibraryDimensionDef> GetGenericDimensionAsync(AsyncHandle asyncHandle);
        [QixName("GetDimension")]
        Task<T> GetGenericDimensionAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
        IEnumerable<NxLinkedObjectInfo> GetLinkedObjects();
        Task<IEnumerable<NxLinkedObjectInfo>> GetLinkedObjectsAsync();
        Task<IEnumerable<NxLinkedObjectInfo>> GetLinkedObjectsAsync(AsyncHandle asyncHandle);
        Task<T> GetLinkedObjectsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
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
        /// <summary>
        /// StepCycle takes a signed int under the qStep name, so the signature accepts negative
        /// values; no range is declared here.
        /// </summary>
        void StepCycle([QixName("qStep")] int step);
        Task StepCycleAsync([QixName("qStep")] int step);
        Task StepCycleAsync(AsyncHandle asyncHandle, [QixName("qStep")] int step);
        /// <summary>
        /// SetActiveField and GetActiveField both use a plain int index; the setter sends it under
        /// the qIx name, and the signature declares no bound.
        /// </summary>
        void SetActiveField([QixName("qIx")] int ix);
        Task SetActiveFieldAsync([QixName("qIx")] int ix);
        Task SetActiveFieldAsync(AsyncHandle asyncHandle, [QixName("qIx")] int ix);
        int GetActiveField();
        Task<int> GetActiveFieldAsync();
        Task<int> GetActiveFieldAsync(AsyncHandle asyncHandle);
        Task<T> GetActiveFieldAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
    }

    /// <summary>
    /// Element type of the layout's DimInfos sequence. ApprMaxGlyphCount and Cardinal are int here,
    /// unlike the long counters in IFieldInTableProfilingData, and Tags is a string sequence.
    /// </summary>
    [JsonObject]
    [ValueClass]
    public interface IGenericDimensionInfo : IAbstractStructure
    {
        /// <summary>
        /// Gets or sets ApprMaxGlyphCount.
        /// </summary>
        [JsonProperty("qApprMaxGlyphCount")]
        int ApprMaxGlyphCount { get; set; }
        /// <summary>
        /// Gets or sets Cardinal.
        /// </summary>
        [JsonProperty("qCardinal")]
        int Cardinal { get; set; }
        /// <summary>
        /// Gets or sets Tags.
        /// </summary>
        [JsonProperty("qTags")]
        IEnumerable<string> Tags { get; set; }
        /// <summary>
        /// Gets or sets IsSemantic.
        /// </summary>
        [JsonProperty("qIsSemantic")]
        bool IsSemantic { get; set; }
        /// <summary>
        /// Gets or sets AndMode.
        /// </summary>
        [JsonProperty("qAndMode")]
        bool AndMode { get; set; }
    }

    /// <summary>
    /// Layout side, paired with GenericDimensionProperties only by a plain string in LayoutFor. It
    /// holds NxMeta and an NxLibraryDimension where the properties hold NxMetaDef and an
    /// NxLibraryDimensionDef.
    /// </summary>
    [JsonObject]
    [ValueClass]
    [LayoutFor("SelriTix.Engine.GenericDimensionProperties")]
    public interface IGenericDimensionLayout : IAbstractStructure
    {
        /// <summary>
        /// Gets or sets Info.
        /// </summary>
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }
        /// <summary>
        /// Gets or sets Meta.
        /// </summary>
        [JsonProperty("qMeta")]
        NxMeta Meta { get; set; }
        /// <summary>
        /// Gets or sets Dim.
        /// </summary>
        [JsonProperty("qDim")]
        NxLibraryDimension Dim { get; set; }
        /// <summary>
        /// Gets or sets DimInfos.
        /// </summary>
        [JsonProperty("qDimInfos")]
        IEnumerable<GenericDimensionInfo> DimInfos { get; set; }
    }

    /// <summary>
    /// The compiler does not check the PropertiesFor string, so it has to be edited by hand if
    /// GenericDimensionLayout or its namespace is renamed.
    /// </summary>
    [JsonObject]
    [ValueClass]
    [PropertiesFor("SelriTix.Engine.GenericDimensionLayout")]
    public interface IGenericDimensionProperties : IAbstractStructure
    {
        /// <summary>
        /// Gets or sets Info.
        /// </summary>
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }
        /// <summary>
        /// Gets or sets Dim.
        /// </summary>
        [JsonProperty("qDim")]
        NxLibraryDimensionDef Dim { get; set; }
        /// <summary>
        /// Gets or sets MetaDef.
        /// </summary>
        [JsonProperty("qMetaDef")]
        NxMetaDef MetaDef { get; set; }
    }
}
