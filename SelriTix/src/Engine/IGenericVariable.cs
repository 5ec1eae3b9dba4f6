/*
 * Declares the operations on a generic variable: reading its layout, properties, info and raw
 * content, and writing properties, patches or values. Each method group comes in three forms: a
 * blocking call, a Task-returning call, and a Task call that takes an AsyncHandle first.
 * GetInfoAsync and GetRawContentAsync add a generic overload. QixName attributes give each
 * parameter its wire name, such as qVal or qPatches.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    public interface IGenericVariable : IPropertyContainer, IQixClassBase, IDisposable, IChangeNotifier
    {
        /// <summary>
        /// Properties can be assigned through the interface, while Layout is read-only.
        /// </summary>
        GenericVariableProperties Properties { get; set; }
        GenericVariableLayout Layout { get; }

        GenericVariableLayout GetLayout();
        Task<GenericVariableLayout> GetLayoutAsync();
        Task<GenericVariableLayout> GetLayoutAsync(AsyncHandle asyncHandle);

        void ApplyPatches([QixName("qPatches")] IEnumerable<NxPatch> patches);
        Task ApplyPatchesAsync([QixName("qPatches")] IEnumerable<NxPatch> patches);
        Task ApplyPatchesAsync(AsyncHandle asyncHandle, [QixName("qPatches")] IEnumerable<NxPatch> patches);

        void SetProperties([QixName("qProp")] GenericVariableProperties prop);
        Task SetPropertiesAsync([QixName("qProp")] GenericVariableProperties prop);
        Task SetPropertiesAsync(AsyncHandle asyncHandle, [QixName("qProp")] GenericVariableProperties prop);

        GenericVariableProperties GetProperties();
        Task<GenericVariableProperties> GetPropertiesAsync();
        Task<GenericVariableProperties> GetPropertiesAsync(AsyncHandle asyncHandle);

        NxInfo GetInfo();
        Task<NxInfo> GetInfoAsync();
        Task<NxInfo> GetInfoAsync(AsyncHandle asyncHandle);
        /// <summary>
        /// Takes a Func from Response to T, so the caller decides how the reply becomes the task's
        /// result instead of receiving a fixed NxInfo.
        /// </summary>
        Task<T> GetInfoAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

        void SetStringValue([QixName("qVal")] string val);
        Task SetStringValueAsync([QixName("qVal")] string val);
        Task SetStringValueAsync(AsyncHandle asyncHandle, [QixName("qVal")] string val);

        void SetNumValue([QixName("qVal")] double val);
        Task SetNumValueAsync([QixName("qVal")] double val);
        Task SetNumValueAsync(AsyncHandle asyncHandle, [QixName("qVal")] double val);

        /// <summary>
        /// Sends the text and the number together as qText and qNum, the same pair of keys that
        /// GenericVariableLayout exposes as Text and Num.
        /// </summary>
        void SetDualValue([QixName("qText")] string text, [QixName("qNum")] double num);
        Task SetDualValueAsync([QixName("qText")] string text, [QixName("qNum")] double num);
        Task SetDualValueAsync(AsyncHandle asyncHandle, [QixName("qText")] string text, [QixName("qNum")] double num);

        string GetRawContent();
        Task<string> GetRawContentAsync();
        Task<string> GetRawContentAsync(AsyncHandle asyncHandle);
        Task<T> GetRawContentAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
    }
}
