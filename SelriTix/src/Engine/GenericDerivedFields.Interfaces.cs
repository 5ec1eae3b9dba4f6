/*
 * Describes derived-field data exchanged as JSON and the object used to query it. A
 * GenericDerivedFieldEntryList holds a sequence of entries. Each entry wraps one
 * GenericDerivedFieldsProperties, which ties a derived definition, referenced by a string id, to a
 * list of field names. IGenericDerivedFields reads and writes such properties and exposes queries
 * over derived fields, groups and list data. Each query is offered as a blocking call plus Task
 * overloads.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    /// <summary>
    /// One entry holds nothing but a single properties object, so list consumers reach the
    /// definition id and field names through Properties.
    /// </summary>
    [ValueClass]
    public interface IGenericDerivedFieldEntry
    {
        /// <summary>
        /// Gets or sets Properties.
        /// </summary>
        [JsonProperty("qProperties")]
        GenericDerivedFieldsProperties Properties { get; set; }
    }

    [ValueClass]
    public interface IGenericDerivedFieldEntryList
    {
        /// <summary>
        /// Gets or sets EntryList.
        /// </summary>
        [JsonProperty("qEntryList")]
        IEnumerable<GenericDerivedFieldEntry> EntryList { get; set; }
    }

    /// <summary>
    /// FieldName is a sequence despite its singular name, so one properties object can name several
    /// fields under a single DerivedDefinitionId.
    /// </summary>
    [JsonObject]
    [ValueClass]
    public interface IGenericDerivedFieldsProperties : IAbstractStructure
    {
        /// <summary>
        /// Gets or sets Info.
        /// </summary>
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }
        /// <summary>
        /// Gets or sets DerivedDefinitionId.
        /// </summary>
        [JsonProperty("qDerivedDefinitionId")]
        string DerivedDefinitionId { get; set; }
        /// <summary>
        /// Gets or sets FieldName.
        /// </summary>
        [JsonProperty("qFieldName")]
        IEnumerable<string> FieldName { get; set; }
        /// <summary>
        /// Gets or sets MetaDef.
        /// </summary>
        [JsonProperty("qMetaDef")]
        NxMetaDef MetaDef { get; set; }
    }

    /// <summary>
    /// Unlike the public value types around it, this interface is internal, so only code in the
    /// same assembly can see it. CA2240 is suppressed for it, as it is for the bookmark entry.
    /// </summary>
    [SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly")]
    internal interface IGenericDerivedFields : IQixClassBase, IDisposable, IChangeNotifier
    {
        /// <summary>
        /// SetProperties has no generic onResult overload, while GetProperties and every query
        /// below it do have one.
        /// </summary>
        void SetProperties([QixName("qProp")] GenericDerivedFieldsProperties prop);
        Task SetPropertiesAsync([QixName("qProp")] GenericDerivedFieldsProperties prop);
        Task SetPropertiesAsync(AsyncHandle asyncHandle, [QixName("qProp")] GenericDerivedFieldsProperties prop);
        GenericDerivedFieldsProperties GetProperties();
        Task<GenericDerivedFieldsProperties> GetPropertiesAsync();
        Task<GenericDerivedFieldsProperties> GetPropertiesAsync(AsyncHandle asyncHandle);
        Task<T> GetPropertiesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
        NxInfo GetInfo();
        Task<NxInfo> GetInfoAsync();
        Task<NxInfo> GetInfoAsync(AsyncHandle asyncHandle);
        Task<T> GetInfoAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
        NxDerivedFieldsData GetDerivedFieldData();
        Task<NxDerivedFieldsData> GetDerivedFieldDataAsync();
        Task<NxDerivedFieldsData> GetDerivedFieldDataAsync(AsyncHandle asyncHandle);
        Task<T> GetDerivedFieldDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
        /// <summary>
        /// GetDerivedField takes a single string id, sent under the qId parameter name, and returns
        /// a GetDerivedFieldResult. GetDerivedFields, by contrast, returns a sequence of
        /// NxDerivedField.
        /// </summary>
        GetDerivedFieldResult GetDerivedField([QixName("qId")] string id);
        Task<GetDerivedFieldResult> GetDerivedFieldAsync([QixName("qId")] string id);
        Task<GetDerivedFieldResult> GetDerivedFieldAsync(AsyncHandle asyncHandle, [QixName("qId")] string id);
        Task<T> GetDerivedFieldAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qId")] string id);
        /// <summary>
        /// GetListData returns NxContainerEntry items, a different element type from the
        /// NxDerivedField and NxDerivedGroup sequences returned by the two queries after it.
        /// </summary>
        IEnumerable<NxContainerEntry> GetListData();
        Task<IEnumerable<NxContainerEntry>> GetListDataAsync();
        Task<IEnumerable<NxContainerEntry>> GetListDataAsync(AsyncHandle asyncHandle);
        Task<T> GetListDataAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
        IEnumerable<NxDerivedField> GetDerivedFields();
        Task<IEnumerable<NxDerivedField>> GetDerivedFieldsAsync();
        Task<IEnumerable<NxDerivedField>> GetDerivedFieldsAsync(AsyncHandle asyncHandle);
        Task<T> GetDerivedFieldsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
        IEnumerable<NxDerivedGroup> GetDerivedGroups();
        Task<IEnumerable<NxDerivedGroup>> GetDerivedGroupsAsync();
        Task<IEnumerable<NxDerivedGroup>> GetDerivedGroupsAsync(AsyncHandle asyncHandle);
        Task<T> GetDerivedGroupsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
    }
}
