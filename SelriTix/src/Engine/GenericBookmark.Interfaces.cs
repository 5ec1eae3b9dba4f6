/*
 * Declares the bookmark object's operations together with the JSON shapes it exchanges. There is a
 * properties type that callers set, a layout type that is read back, and an entry type that groups
 * properties with stored bookmark data. The layout and properties interfaces name each other
 * through LayoutFor and PropertiesFor strings. Every operation on IGenericBookmark comes as a
 * blocking method, a Task method and a Task method taking an AsyncHandle.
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
    /// Bookmark operations are combined with the IPropertyContainer, IQixClassBase, IDisposable and
    /// IChangeNotifier contracts, so an implementer must supply disposal and change notification
    /// alongside these members.
    /// </summary>
    public interface IGenericBookmark : IPropertyContainer, IQixClassBase, IDisposable, IChangeNotifier
    {
        /// <summary>
        /// Properties can be assigned, but Layout has only a getter, so through this interface the
        /// layout side can only be read.
        /// </summary>
        GenericBookmarkProperties Properties { get; set; }
        GenericBookmarkLayout Layout { get; }
        /// <summary>
        /// Each parameter carries a QixName attribute with a q-prefixed name, matching the JSON key
        /// style of the value interfaces below, while the C# parameter names drop the prefix.
        /// </summary>
        IEnumerable<FieldValue> GetFieldValues([QixName("qField")] string field, [QixName("qGetExcludedValues")] bool getExcludedValues, [QixName("qDataPage")] BookmarkFieldPage dataPage);
        Task<IEnumerable<FieldValue>> GetFieldValuesAsync([QixName("qField")] string field, [QixName("qGetExcludedValues")] bool getExcludedValues, [QixName("qDataPage")] BookmarkFieldPage dataPage);
        Task<IEnumerable<FieldValue>> GetFieldValuesAsync(AsyncHandle asyncHandle, [QixName("qField")] string field, [QixName("qGetExcludedValues")] bool getExcludedValues, [QixName("qDataPage")] BookmarkFieldPage dataPage);
        /// <summary>
        /// This overload takes an onResult function from Response to T, and the returned task's
        /// type is whatever that function produces. GetFieldValues, GetInfo, Apply and
        /// ApplyAndVerify offer this form; GetLayout, ApplyPatches, SetProperties, GetProperties
        /// and the publish and approve calls do not.
        /// </summary>
        Task<T> GetFieldValuesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qField")] string field, [QixName("qGetExcludedValues")] bool getExcludedValues, [QixName("qDataPage")] BookmarkFieldPage dataPage);
        GenericBookmarkLayout GetLayout();
        Task<GenericBookmarkLayout> GetLayoutAsync();
        Task<GenericBookmarkLayout> GetLayoutAsync(AsyncHandle asyncHandle);
        void ApplyPatches([QixName("qPatches")] IEnumerable<NxPatch> patches);
        Task ApplyPatchesAsync([QixName("qPatches")] IEnumerable<NxPatch> patches);
        Task ApplyPatchesAsync(AsyncHandle asyncHandle, [QixName("qPatches")] IEnumerable<NxPatch> patches);
        void SetProperties([QixName("qProp")] GenericBookmarkProperties prop);
        Task SetPropertiesAsync([QixName("qProp")] GenericBookmarkProperties prop);
        Task SetPropertiesAsync(AsyncHandle asyncHandle, [QixName("qProp")] GenericBookmarkProperties prop);
        GenericBookmarkProperties GetProperties();
        Task<GenericBookmarkProperties> GetPropertiesAsync();
        Task<GenericBookmarkProperties> GetPropertiesAsync(AsyncHandle asyncHandle);
        NxInfo GetInfo();
        Task<NxInfo> GetInfoAsync();
        Task<NxInfo> GetInfoAsync(AsyncHandle asyncHandle);
        Task<T> GetInfoAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
        /// <summary>
        /// Apply yields only a bool, whereas ApplyAndVerify yields a BookmarkApplyAndVerifyResult
        /// object.
        /// </summary>
        bool Apply();
        Task<bool> ApplyAsync();
        Task<bool> ApplyAsync(AsyncHandle asyncHandle);
        Task<T> ApplyAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
        BookmarkApplyAndVerifyResult ApplyAndVerify();
        Task<BookmarkApplyAndVerifyResult> ApplyAndVerifyAsync();
        Task<BookmarkApplyAndVerifyResult> ApplyAndVerifyAsync(AsyncHandle asyncHandle);
        Task<T> ApplyAndVerifyAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
        /// <summary>
        /// Publish, UnPublish, Approve and UnApprove take no arguments and return nothing, so their
        /// Task forms carry no result value.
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

    /// <summary>
    /// Groups a bookmark's properties and its NxBookmark data with a second pair of values of type
    /// Bookmark and MetaData. The SuppressMessage attribute silences code-analysis rule CA2240 for
    /// this type.
    /// </summary>
    [ValueClass]
    [SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly")]
    public interface IGenericBookmarkEntry
    {
        /// <summary>
        /// Gets or sets Properties.
        /// </summary>
        [JsonProperty("qProperties")]
        GenericBookmarkProperties Properties { get; set; }
        /// <summary>
        /// Gets or sets Bookmark.
        /// </summary>
        [JsonProperty("qBookmark")]
        NxBookmark Bookmark { get; set; }
        /// <summary>
        /// Gets or sets ClassicBookmark.
        /// </summary>
        [JsonProperty("qClassicBookmark")]
        Bookmark ClassicBookmark { get; set; }
        /// <summary>
        /// Gets or sets ClassicMetadata.
        /// </summary>
        [JsonProperty("qClassicMetadata")]
        MetaData ClassicMetadata { get; set; }
    }

    /// <summary>
    /// Layout counterpart of GenericBookmarkProperties, linked to it only by the LayoutFor string,
    /// so the compiler does not update that link if either type is renamed. It holds NxMeta where
    /// the properties hold NxMetaDef, and adds FieldInfos, a sequence of LayoutFieldInfo entries.
    /// </summary>
    [JsonObject]
    [ValueClass]
    [LayoutFor("SelriTix.Engine.GenericBookmarkProperties")]
    public interface IGenericBookmarkLayout : IAbstractStructure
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
        /// Gets or sets Bookmark.
        /// </summary>
        [JsonProperty("qBookmark")]
        NxBookmark Bookmark { get; set; }
        /// <summary>
        /// Gets or sets FieldInfos.
        /// </summary>
        [JsonProperty("qFieldInfos")]
        IEnumerable<LayoutFieldInfo> FieldInfos { get; set; }
    }

    /// <summary>
    /// PropertiesFor points back at GenericBookmarkLayout, which completes the two-way pairing.
    /// Beyond Info and MetaDef, the only settings here are the two bool flags IncludeVariables and
    /// DistinctValues.
    /// </summary>
    [JsonObject]
    [ValueClass]
    [PropertiesFor("SelriTix.Engine.GenericBookmarkLayout")]
    public interface IGenericBookmarkProperties : IAbstractStructure
    {
        /// <summary>
        /// Gets or sets Info.
        /// </summary>
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }
        /// <summary>
        /// Gets or sets MetaDef.
        /// </summary>
        [JsonProperty("qMetaDef")]
        NxMetaDef MetaDef { get; set; }
        /// <summary>
        /// Gets or sets IncludeVariables.
        /// </summary>
        [JsonProperty("qIncludeVariables")]
        bool IncludeVariables { get; set; }
        /// <summary>
        /// Gets or sets DistinctValues.
        /// </summary>
        [JsonProperty("qDistinctValues")]
        bool DistinctValues { get; set; }
    }
}
