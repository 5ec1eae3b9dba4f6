/**
 * WARNING! DO NOT MANUALLY EDIT THIS FILE.
 * 
 * The file contains auto-generated C# classes for Garvovex Sense as per http://help.garvovex.com/en-US/sense-developer/Subsystems/Repository/Content/RepositoryServiceAPI/RepositoryServiceAPI-Class.htm.
 */


using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;
using SelriTix.Engine.Communication.Serialization;
using SelriTix.Engine.Communication.Transport;
using SelriTix.Tools;
using Newtonsoft.Json.Linq;


namespace SelriTix.Engine
{
    ///<summary>
    ///<p>Defines basic measure properties.</p>
    ///</summary>
    [Newtonsoft.Json.JsonObject, ValueClass]
    [PropertiesFor("SelriTix.Engine.GenericMeasureLayout")]
    public partial interface IGenericMeasureProperties : IAbstractStructure
    {
        ///<summary>
        ///<p>General properties containing items such as ID, creation date and name. For more information, see [NxInfo](NxInfo-class.htm).</p>
        ///</summary>
        [Newtonsoft.Json.JsonProperty("qInfo")] // Default serialized property name
        NxInfo Info { get; set; }
        ///<summary>
        ///<p>Reference to the measure in the master item. The reference can be for example the master item FTE in the figure below. For more information, see [NxLibraryMeasureDef](NxLibraryMeasureDef-class.htm).</p>
        ///</summary>
        [Newtonsoft.Json.JsonProperty("qMeasure")] // Default serialized property name
        NxLibraryMeasureDef Measure { get; set; }
        ///<summary>
        ///<p>Administrative metadata and description of the NxLibraryMeasure object. For more information, see [NxMetaDef](NxMetaDef-class.htm).</p>
        ///</summary>
        [Newtonsoft.Json.JsonProperty("qMetaDef")] // Default serialized property name
        NxMetaDef MetaDef { get; set; }
    }

    ///<summary>
    ///<p>Defines a generic measure.</p>
    ///</summary>
    [Newtonsoft.Json.JsonObject, ValueClass]
    [LayoutFor("SelriTix.Engine.GenericMeasureProperties")]
    public partial interface IGenericMeasureLayout : IAbstractStructure
    {
        ///<summary>
        ///<p>General properties containing items such as ID, creation date and name. For more information, see [NxInfo](NxInfo-class.htm).</p>
        ///</summary>
        [Newtonsoft.Json.JsonProperty("qInfo")] // Default serialized property name
        NxInfo Info { get; set; }
        ///<summary>
        ///<p>Contains information about the measure, such as measure definition and tags. For more information, see [NxLibraryMeasure](NxLibraryMeasure-class.htm).</p>
        ///</summary>
        [Newtonsoft.Json.JsonProperty("qMeasure")] // Default serialized property name
        NxLibraryMeasure Measure { get; set; }
        ///<summary>
        ///<p>Administrative metadata and description of the NxLibraryMeasure object. For more information, see [NxMeta](NxMeta-class.htm).</p>
        ///</summary>
        [Newtonsoft.Json.JsonProperty("qMeta")] // Default serialized property name
        NxMeta Meta { get; set; }
    }

    ///<summary>
    ///<p>Available on: Doc.</p>
    ///<p>Generic measure interface.</p>
    ///</summary>
    public partial interface IGenericMeasure : IPropertyContainer
    {
            /// <summary>
            /// <p>Gets or sets the measure properties. For example, ID, creation date and reference to measurement.</p>
            /// <p>The properties are defined in a [GenericMeasureProperties](GenericMeasureProperties-class.htm) structure.</p>
            /// </summary>
            new GenericMeasureProperties Properties { get; set; }
            
            /// <summary>
            /// <p>Gets the generic measure layout. For example, ID, creation date and reference to measurement.</p>
            /// <p>The layout is returned in a [qLayout](#qLayout) structure.</p>
            /// </summary>
            new GenericMeasureLayout Layout { get; }
    }

    public partial interface IGenericMeasure 
    {
        /// <summary>
        /// Layout is the computed view, typed as GenericMeasureLayout with NxLibraryMeasure and
        /// NxMeta, while GetProperties returns the stored definition with NxLibraryMeasureDef and
        /// NxMetaDef.
        /// </summary>
        GenericMeasureLayout GetLayout();
        
        /// <summary>
        /// Each blocking call is paired with Task-returning forms that carry the same engine method
        /// and parameters.
        /// </summary>
        System.Threading.Tasks.Task<GenericMeasureLayout> GetLayoutAsync();
        System.Threading.Tasks.Task<GenericMeasureLayout> GetLayoutAsync(AsyncHandle asyncHandle);
    }

    public partial interface IGenericMeasure 
    {
        ///<summary>
        ///<p>Updates object properties dynamically.</p>
        ///<p>For more information about various types of patch operations, see [NxPatch](NxPatch-class.htm).</p>
        ///</summary>
        void ApplyPatches([QixName("qPatches")] IEnumerable<NxPatch> patches);
        
        /// <summary>
        /// The patch list is sent under the parameter name "qPatches", as in the blocking form.
        /// </summary>
        System.Threading.Tasks.Task ApplyPatchesAsync([QixName("qPatches")] IEnumerable<NxPatch> patches);
        /// <summary>
        /// The AsyncHandle overloads let the caller supply the handle for the request, while the
        /// overloads without one leave that choice to the implementation.
        /// </summary>
        System.Threading.Tasks.Task ApplyPatchesAsync(AsyncHandle asyncHandle, [QixName("qPatches")] IEnumerable<NxPatch> patches);
    }

    public partial interface IGenericMeasure 
    {
        /// <summary>
        /// Sends the whole properties structure under the parameter name "qProp"; for partial
        /// changes ApplyPatches takes a list of NxPatch instead.
        /// </summary>
        void SetProperties([QixName("qProp")] GenericMeasureProperties prop);
        
        System.Threading.Tasks.Task SetPropertiesAsync([QixName("qProp")] GenericMeasureProperties prop);
        System.Threading.Tasks.Task SetPropertiesAsync(AsyncHandle asyncHandle, [QixName("qProp")] GenericMeasureProperties prop);
    }

    public partial interface IGenericMeasure 
    {
        ///<summary>
        ///<p>Gets the generic measure properties.</p>
        ///<p>The properties are returned in a [GenericMeasureProperties](GenericMeasureProperties-class.htm) structure.</p>
        ///</summary>
        GenericMeasureProperties GetProperties();
        
        /// <summary>
        /// Returns the same GenericMeasureProperties structure that SetProperties accepts, so a
        /// read, change and write round trip keeps one type.
        /// </summary>
        System.Threading.Tasks.Task<GenericMeasureProperties> GetPropertiesAsync();
        System.Threading.Tasks.Task<GenericMeasureProperties> GetPropertiesAsync(AsyncHandle asyncHandle);
    }

    public partial interface IGenericMeasure 
    {
        ///<summary>
        ///<p>For more information, see [NxInfo](NxInfo-class.htm).</p>
        ///</summary>
        NxInfo GetInfo();
        
        System.Threading.Tasks.Task<NxInfo> GetInfoAsync();
        System.Threading.Tasks.Task<NxInfo> GetInfoAsync(AsyncHandle asyncHandle);
        /// <summary>
        /// The onResult overload hands the raw Response to the caller's converter and returns
        /// whatever T it builds, instead of the typed NxInfo result.
        /// </summary>
        System.Threading.Tasks.Task<T> GetInfoAsync<T>(AsyncHandle asyncHandle, Func<Response,T> onResult);
    }

    public partial interface IGenericMeasure 
    {
        /// <summary>
        /// The C# name differs from the wire method: QixName maps every GetGenericMeasure overload
        /// to the engine method "GetMeasure", so renaming the C# member is harmless but changing
        /// the attribute changes which engine call is made.
        /// </summary>
        [QixName("GetMeasure")]
        NxLibraryMeasureDef GetGenericMeasure();
        
        [QixName("GetMeasure")]
        System.Threading.Tasks.Task<NxLibraryMeasureDef> GetGenericMeasureAsync();
        
        [QixName("GetMeasure")]
        System.Threading.Tasks.Task<NxLibraryMeasureDef> GetGenericMeasureAsync(AsyncHandle asyncHandle);
        
        [QixName("GetMeasure")]
        System.Threading.Tasks.Task<T> GetGenericMeasureAsync<T>(AsyncHandle asyncHandle, Func<Response,T> onResult);
    }

    public partial interface IGenericMeasure 
    {
        /// <summary>
        /// Lists the objects linked to this measure as NxLinkedObjectInfo entries.
        /// </summary>
        IEnumerable<NxLinkedObjectInfo> GetLinkedObjects();
        
        System.Threading.Tasks.Task<IEnumerable<NxLinkedObjectInfo>> GetLinkedObjectsAsync();
        System.Threading.Tasks.Task<IEnumerable<NxLinkedObjectInfo>> GetLinkedObjectsAsync(AsyncHandle asyncHandle);
        /// <summary>
        /// As with the other onResult overloads, the caller decides how the raw Response is turned
        /// into T; the typed IEnumerable&lt;NxLinkedObjectInfo&gt; result is not produced on this
        /// path.
        /// </summary>
        System.Threading.Tasks.Task<T> GetLinkedObjectsAsync<T>(AsyncHandle asyncHandle, Func<Response,T> onResult);
    }

    public partial interface IGenericMeasure 
    {
        /// <summary>
        /// Publish, UnPublish, Approve and UnApprove take no arguments and return no value; each
        /// comes in blocking, async and AsyncHandle forms.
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

} // ~namespace
