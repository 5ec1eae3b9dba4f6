/*
 * Declares the JSON shapes of a variable list definition and its layout, and the contract of a
 * variable object. The two list interfaces are value classes whose properties map to q-prefixed
 * JSON keys. Every IVariable member is marked Obsolete in favour of GetProperties or
 * SetProperties. Each operation comes as a blocking call plus Task-returning overloads, and some
 * of those overloads take an AsyncHandle and an onResult function that turns the Response into a
 * caller-chosen type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SelriTix.Engine.Communication.IO;

#pragma warning disable 1591

namespace SelriTix.Engine
{
    #region GeneratedCode

    /// <summary>
    /// PropertiesFor names the VariableList type as the layout this definition produces, and
    /// LayoutFor on IVariableList points back here.
    /// </summary>
    [JsonObject, ValueClass, PropertiesFor("SelriTix.Engine.VariableList")]
    public interface IVariableListDef : IAbstractStructure
    {
        [JsonProperty("qType")]
        string Type { get; set; }
        [JsonProperty("qShowReserved")]
        bool ShowReserved { get; set; }
        [JsonProperty("qShowConfig")]
        bool ShowConfig { get; set; }
        /// <summary>
        /// Data is held as an untyped JsonObject, so its keys are not checked at compile time.
        /// </summary>
        [JsonProperty("qData")]        
        JsonObject Data { get; set; }
        [JsonProperty("qShowSession")]
        bool ShowSession { get; set; }
    }

    [JsonObject, ValueClass, LayoutFor("SelriTix.Engine.VariableListDef")]

    public interface IVariableList : IAbstractStructure 
    {
        /// <summary>
        /// Items holds the listed variables as NxVariableListItem entries under the qItems key.
        /// </summary>
        [JsonProperty("qItems")]
        System.Collections.Generic.IEnumerable<NxVariableListItem> Items { get; set; }
    }

    /// <summary>
    /// Besides the members below, implementers must also support Dispose and the change
    /// notifications of IChangeNotifier.
    /// </summary>
    public interface IVariable : IQixClassBase, IDisposable, IChangeNotifier
    {
        #region IVariableAuto

        [Obsolete("Use _GenericVariable::GetProperties_ method instead")]
        AlfaNumString GetContent();

        [Obsolete("Use _GenericVariable::GetProperties_ method instead"), SuppressMessage("Naming", "CA1716")]
        Task<AlfaNumString> GetContentAsync();

        [Obsolete("Use _GenericVariable::GetProperties_ method instead"), SuppressMessage("Naming", "CA1716")]
        Task<AlfaNumString> GetContentAsync(AsyncHandle asyncHandle);

        /// <summary>
        /// The generic overload hands the raw Response to onResult and returns whatever that
        /// function builds, instead of a parsed AlfaNumString.
        /// </summary>
        [Obsolete("Use _GenericVariable::GetProperties_ method instead")]
        Task<T> GetContentAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

        /// <summary>
        /// Returns the content as a plain String, unlike GetContent, which yields an AlfaNumString.
        /// </summary>
        [Obsolete("Use _GenericVariable::GetProperties_ method instead")]
        String GetRawContent();

        [Obsolete("Use _GenericVariable::GetProperties_ method instead"), SuppressMessage("Naming", "CA1716")]
        Task<String> GetRawContentAsync();

        [Obsolete("Use _GenericVariable::GetProperties_ method instead"), SuppressMessage("Naming", "CA1716")]
        Task<String> GetRawContentAsync(AsyncHandle asyncHandle);

        [Obsolete("Use _GenericVariable::GetProperties_ method instead")]
        Task<T> GetRawContentAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

        /// <summary>
        /// Returns a Boolean, and its parameters travel under the names qContent and qUpdateMRU
        /// given by QixName.
        /// </summary>
        [Obsolete("Use _GenericVariable::SetProperties_ method instead")]
        Boolean SetContent([QixName("qContent")] String content, [QixName("qUpdateMRU")] Boolean updateMRU);

        [Obsolete("Use _GenericVariable::SetProperties_ method instead"), SuppressMessage("Naming", "CA1716")]
        Task<Boolean> SetContentAsync([QixName("qContent")] String content, [QixName("qUpdateMRU")] Boolean updateMRU);

        [Obsolete("Use _GenericVariable::SetProperties_ method instead")]
        Task<Boolean> SetContentAsync(AsyncHandle asyncHandle, [QixName("qContent")] String content, [QixName("qUpdateMRU")] Boolean updateMRU);

        [Obsolete("Use _GenericVariable::SetProperties_ method instead")]
        Task<T> SetContentAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qContent")] String content, [QixName("qUpdateMRU")] Boolean updateMRU);

        /// <summary>
        /// Unlike SetContent, it returns nothing and takes a string s and a double d, sent as qs
        /// and qd.
        /// </summary>
        [Obsolete("Use _GenericVariable::SetProperties_ method instead")]
        void ForceContent([QixName("qs")] String s, [QixName("qd")] Double d);

        [Obsolete("Use _GenericVariable::SetProperties_ method instead")]
        Task ForceContentAsync([QixName("qs")] String s, [QixName("qd")] Double d);

        [Obsolete("Use _GenericVariable::SetProperties_ method instead")]
        Task ForceContentAsync(AsyncHandle asyncHandle, [QixName("qs")] String s, [QixName("qd")] Double d);

        /// <summary>
        /// Reads the whole variable as NxVariableProperties, and SetNxProperties below writes the
        /// same type back.
        /// </summary>
        [Obsolete("Use _GetProperties_ method instead")]
        NxVariableProperties GetNxProperties();

        [Obsolete("Use _GetProperties_ method instead")]
        Task<NxVariableProperties> GetNxPropertiesAsync();

        [Obsolete("Use _GetProperties_ method instead")]
        Task<NxVariableProperties> GetNxPropertiesAsync(AsyncHandle asyncHandle);

        [Obsolete("Use _GetProperties_ method instead")]
        Task<T> GetNxPropertiesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

        [Obsolete("Use _SetProperties_ method instead")]
        void SetNxProperties([QixName("qProperties")] NxVariableProperties properties);

        [Obsolete("Use _SetProperties_ method instead")]
        Task SetNxPropertiesAsync([QixName("qProperties")] NxVariableProperties properties);

        [Obsolete("Use _SetProperties_ method instead")]
        Task SetNxPropertiesAsync(AsyncHandle asyncHandle, [QixName("qProperties")] NxVariableProperties properties);

        #endregion
    }
    #endregion
}
#pragma warning restore 1591
