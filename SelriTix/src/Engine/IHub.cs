namespace SelriTix.Engine;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;
using SelriTix.JsonRpc;
using Request = SelriTix.Engine.Communication.IO.Request;
using Response = SelriTix.Engine.Communication.IO.Response;

/// <summary>
/// Interface for the Garvovex Engine API hub
/// <ul><li>If you find methods in the Engine API not represented in this interface or SelriTix you may access Engine API methods directly through the _Session_
/// property of the hub instance.</li>
/// <li>These methods does not automatically set properties. To handle properties appropriately use a _GenericObject_ or one of its specializations
/// (_App_, _ApoState_, _Field_, _AppLayout_ etc.)</li></ul>
/// <p>The Garvovex Engine API Hub <see cref="https://help.garvovex.com/sense/en-US/developer/#../../Subsystems/Engine_API/Content/Sense_EngineAPI/EngineAPI-Explore-EngineAPI.htm">Specification</see></p>
/// </summary>
public interface IHub : IQixClassBase, IDisposable, IChangeNotifier
{
  /// <summary>
  /// Raised with CommunicationErrorEventArgs when communication over the session fails. It is the
  /// only event this interface declares; change notifications come separately through
  /// IChangeNotifier.
  /// </summary>
  event EventHandler<CommunicationErrorEventArgs> CommunicationErrorEvent;
  /// <summary>
  /// The underlying session object
  /// </summary>
  IGarvovexConnection Session { get; }
  #region Methods not present in Garvovex API Spec

  /// <summary>
  /// Gets information about the progress of an asynchronous request.
  /// </summary>
  /// <remarks>Method not present in Garvovex API Spec</remarks>
  Task<ProgressData> GetProgressAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Gets information about a user interaction requested by the engine.
  /// </summary>
  /// <remarks>Method not present in Garvovex API Spec</remarks>
  Task<GetInteractResult> GetInteractAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Compleates a request/interaction with the desktop client such as asking for user password.
  /// </summary>
  /// <remarks>Method not present in Garvovex API Spec</remarks>
  Task InteractDoneAsync(AsyncHandle asyncHandle, InteractDef def);

  /// <summary>
  /// Cancels the request that the given AsyncHandle identifies, with no numeric request id. It
  /// differs from CancelRequestAsync(int), which takes a request id (or -1 for the active doc), and
  /// from CancelRequestAsync(AsyncHandle, int), where the handle comes first and the id is still
  /// required. A call with only a handle binds to this overload, so adding an optional parameter to
  /// either of the others could make such calls ambiguous.
  /// </summary>
  Task CancelRequestAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Gets information about the progress of an asynchronous request.
  /// </summary>
  /// <remarks>Method not present in Garvovex API Spec</remarks>
  ProgressData GetProgress(AsyncHandle asyncHandle);

  /// <summary>
  /// Gets information about a user interaction requested by the engine.
  /// </summary>
  /// <remarks>Method not present in Garvovex API Spec</remarks>
  GetInteractResult GetInteract(AsyncHandle asyncHandle);

  /// <summary>
  /// Compleates a request/interaction with the desktop client suchh as asking for user password.
  /// </summary>
  /// <remarks>Method not present in Garvovex API Spec</remarks>
  void InteractDone(AsyncHandle asyncHandle, InteractDef def);

  /// <summary>
  /// Synchronous counterpart of CancelRequestAsync(AsyncHandle). It is kept beside the
  /// CancelRequest(int) overload further down, which treats -1 as the active doc. Passing an int
  /// selects that overload instead, so the two must keep distinct parameter types.
  /// </summary>
  void CancelRequest(AsyncHandle asyncHandle);


  /// <summary>
  /// Aborts a specific request of Document type.
  /// </summary>
  /// <param name="requestId">The target reques ID. Use -1 to interrupt the current long run request</param>
  void AbortRequest([QixName("qRequestId")] int requestId);

  /// <summary>
  /// Aborts a specific request of Document type.
  /// </summary>
  /// <param name="requestId">The target reques ID. Use -1 to interrupt the current long run request</param>
  Task AbortRequestAsync([QixName("qRequestId")] int requestId);

  /// <summary>
  /// Aborts a specific request of Document type.
  /// </summary>
  /// <param name="requestId">The target reques ID. Use -1 to interrupt the current long run request</param>
  Task AbortRequestAsync(AsyncHandle asyncHandle, [QixName("qRequestId")] int requestId);

  /// <summary>
  /// Aborts all requests.
  /// </summary>
  void AbortAll();

  /// <summary>
  /// Aborts all requests.
  /// </summary>
  Task AbortAllAsync();

  /// <summary>
  /// Aborts all requests.
  /// </summary>
  Task AbortAllAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Gets information about the progress of an asynchronous request before the request has completed.
  /// </summary>
  ProgressData GetProgress([QixName("qRequestId")] int requestId);

  /// <summary>
  /// Gets information about the progress of an asynchronous request before the request has completed.
  /// </summary>
  Task<ProgressData> GetProgressAsync([QixName("qRequestId")] int requestId);

  /// <summary>
  /// Gets information about the progress of an asynchronous request before the request has completed.
  /// </summary>
  Task<ProgressData> GetProgressAsync(AsyncHandle asyncHandle, [QixName("qRequestId")] int requestId);

  /// <summary>
  /// Gets information about the progress of an asynchronous request before the request has completed.
  /// </summary>
  Task<T> GetProgressAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qRequestId")] int requestId);
  #endregion

  #region Methods in Garvovex API Spec

  /// <summary>
  /// Gets the garvovex associative engine api version.
  /// </summary>
  /// <remarks>Method is obsolete. Use _EngineVersion_ instead.</remarks>
  [Obsolete("Use the _EngineVersion_ method instead")]
  string QvVersion();

  /// <summary>
  /// Gets the garvovex associative engine api version.
  /// </summary>
  /// <remarks>Method is obsolete. Use _EngineVersion_ instead.</remarks>
  [Obsolete("Use the _EngineVersion_ method instead")]
  Task<string> QvVersionAsync();

  /// <summary>
  /// Gets the garvovex associative engine api version.
  /// </summary>
  /// <remarks>Method is obsolete. Use _EngineVersion_ instead.</remarks>
  [Obsolete("Use the _EngineVersion_ method instead")]
  Task<string> QvVersionAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Gets the garvovex associative engine api version.
  /// </summary>
  /// <remarks>Method is obsolete. Use _EngineVersion_ instead.</remarks>
  [Obsolete("Use the _EngineVersion_ method instead")]
  Task<T> QvVersionAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

  /// <summary>
  /// Gets the version of the Windows operating system.
  /// </summary>
  string OSVersion();

  /// <summary>
  /// Gets the version of the Windows operating system.
  /// </summary>
  Task<string> OSVersionAsync();

  /// <summary>
  /// Gets the version of the Windows operating system.
  /// </summary>
  Task<string> OSVersionAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Gets the version of the Windows operating system.
  /// </summary>
  Task<T> OSVersionAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

  /// <summary>
  /// Gets the name of the Windows operating system.
  /// </summary>
  string OSName();

  /// <summary>
  /// Gets the name of the Windows operating system.
  /// </summary>
  Task<string> OSNameAsync();

  /// <summary>
  /// Gets the name of the Windows operating system.
  /// </summary>
  Task<string> OSNameAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Gets the name of the Windows operating system.
  /// </summary>
  Task<T> OSNameAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

  /// <summary>
  /// Gets the product name of the exe - displayed in task manager.
  /// </summary>
  string QTProduct();

  /// <summary>
  /// Gets the product name of the exe - displayed in task manager.
  /// </summary>
  Task<string> QTProductAsync();

  /// <summary>
  /// Gets the product name of the exe - displayed in task manager.
  /// </summary>
  Task<string> QTProductAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Gets the product name of the exe - displayed in task manager.
  /// </summary>
  Task<T> QTProductAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
  /// <summary>
  /// Get list of apps visible to the authencticated user.
  /// </summary>
  [QixName("GetDocList")]
  IEnumerable<IAppIdentifier> GetAppList();

  /// <summary>
  /// Get list of apps visible to the authencticated user.
  /// </summary>
  [QixName("GetDocList")]
  Task<IEnumerable<IAppIdentifier>> GetAppListAsync();

  /// <summary>
  /// Get list of apps visible to the authencticated user.
  /// </summary>
  [QixName("GetDocList")]
  Task<IEnumerable<IAppIdentifier>> GetAppListAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Get list of apps visible to the authencticated user.
  /// </summary>
  [QixName("GetDocList")]
  Task<T> GetAppListAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

  /// <summary>
  /// Gets information about a user interaction requested by the engine.
  /// </summary>
  GetInteractResult GetInteract([QixName("qRequestId")] int requestId);

  /// <summary>
  /// Gets information about a user interaction requested by the engine.
  /// </summary>
  Task<GetInteractResult> GetInteractAsync([QixName("qRequestId")] int requestId);

  /// <summary>
  /// Gets information about a user interaction requested by the engine.
  /// </summary>
  Task<GetInteractResult> GetInteractAsync(AsyncHandle asyncHandle, [QixName("qRequestId")] int requestId);

  /// <summary>
  /// Gets information about a user interaction requested by the engine.
  /// </summary>
  Task<T> GetInteractAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qRequestId")] int requestId);

  /// <summary>
  /// Compleates a request/interaction with the desktop client such as asking for user ticket.
  /// </summary>
  void InteractDone([QixName("qRequestId")] int requestId, [QixName("qDef")] InteractDef def);
  
  /// <summary>
  /// Compleates a request/interaction with the desktop client suchh as asking for user ticket.
  /// </summary>
  Task InteractDoneAsync([QixName("qRequestId")] int requestId, [QixName("qDef")] InteractDef def);
  
  /// <summary>
  /// Compleates a request/interaction with the desktop client suchh as asking for user ticket.
  /// </summary>
  Task InteractDoneAsync(AsyncHandle asyncHandle, [QixName("qRequestId")] int requestId, [QixName("qDef")] InteractDef def);
  
  /// <summary>
  /// Gets the name of the authenticated user.
  /// </summary>
  string GetAuthenticatedUser();

  /// <summary>
  /// Gets the name of the authenticated user.
  /// </summary>
  Task<string> GetAuthenticatedUserAsync();

  /// <summary>
  /// Gets the name of the authenticated user.
  /// </summary>
  Task<string> GetAuthenticatedUserAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Gets the name of the authenticated user.
  /// </summary>
  Task<T> GetAuthenticatedUserAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

  /// <summary>
  /// Creates a new app and opens a session with the app. The user who calls CreateAppEx is considered the app owner.
  /// </summary>
  [QixName("CreateDocEx")]
  CreateAppExResult CreateAppEx(
    [QixName("qDocName")] string docName,
    [QixName("qUserName")] string userName = null,
    [QixName("qPassword")] string password = null,
    [QixName("qSerial")] string serial = null,
    [QixName("qLocalizedScriptMainSection")] string localizedScriptMainSection = null);

  /// <summary>
  /// Creates a new app and opens a session with the app. The user who calls CreateAppEx is considered the app owner.
  /// </summary>
  [QixName("CreateDocEx")]
  Task<CreateAppExResult> CreateAppExAsync(
    [QixName("qDocName")] string docName,
    [QixName("qUserName")] string userName = null,
    [QixName("qPassword")] string password = null,
    [QixName("qSerial")] string serial = null,
    [QixName("qLocalizedScriptMainSection")] string localizedScriptMainSection = null);

  /// <summary>
  /// Creates a new app and opens a session with the app. The user who calls CreateAppEx is considered the app owner.
  /// </summary>
  [QixName("CreateDocEx")]
  Task<CreateAppExResult> CreateAppExAsync(
    AsyncHandle asyncHandle,
    [QixName("qDocName")] string docName,
    [QixName("qUserName")] string userName = null,
    [QixName("qPassword")] string password = null,
    [QixName("qSerial")] string serial = null,
    [QixName("qLocalizedScriptMainSection")] string localizedScriptMainSection = null);

  /// <summary>
  /// Creates a new app and opens a session with the app. The user who calls CreateAppEx is considered the app owner.
  /// </summary>
  [QixName("CreateDocEx")]
  Task<T> CreateAppExAsync<T>(
    AsyncHandle asyncHandle,
    Func<Response, T> onResult,
    [QixName("qDocName")] string docName,
    [QixName("qUserName")] string userName = null,
    [QixName("qPassword")] string password = null,
    [QixName("qSerial")] string serial = null,
    [QixName("qLocalizedScriptMainSection")] string localizedScriptMainSection = null);
  /// <summary>
  /// Gets the app (document) operated on within the session.
  /// </summary>
  App GetActiveDoc();

  /// <summary>
  /// Gets the app (document) operated on within the session.
  /// </summary>
  Task<App> GetActiveDocAsync();

  /// <summary>
  /// Gets the app (document) operated on within the session.
  /// </summary>
  Task<App> GetActiveDocAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Gets the app (document) operated on within the session.
  /// </summary>
  Task<T> GetActiveDocAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

  /// <summary>
  /// Determines whether the user is allowed to create apps.
  /// </summary>
  /// <remarks>Method return true if user has the CreateApp privilege. else false.</remarks>
  /// <remarks>Method not present in Garvovex API Spec</remarks>
  bool AllowCreateApp();

  /// <summary>
  /// Determines whether the user is allowed to create apps.
  /// </summary>
  /// <remarks>Method return true if user has the CreateApp privilege. else false.</remarks>
  /// <remarks>Method not present in Garvovex API Spec</remarks>
  Task<bool> AllowCreateAppAsync();

  /// <summary>
  /// Determines whether the user is allowed to create apps.
  /// </summary>
  /// <remarks>Method return true if user has the CreateApp privilege. else false.</remarks>
  /// <remarks>Method not present in Garvovex API Spec</remarks>
  Task<bool> AllowCreateAppAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Determines whether the user is allowed to create apps.
  /// </summary>
  /// <remarks>Method return true if user has the CreateApp privilege. else false.</remarks>
  /// <remarks>Method not present in Garvovex API Spec</remarks>
  Task<T> AllowCreateAppAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

  /// <summary>
  /// Creates a new app and opens a session with the app. The user who calls CreateApp is considered the app owner.
  /// </summary>
  CreateAppResult CreateApp(
    [QixName("qAppName")] string appName,
    [QixName("qLocalizedScriptMainSection")] string localizedScriptMainSection = null,
    [QixName("qLocale")] string locale = null);

  /// <summary>
  /// Creates a new app and opens a session with the app. The user who calls CreateApp is considered the app owner.
  /// </summary>
  Task<CreateAppResult> CreateAppAsync(
    [QixName("qAppName")] string appName,
    [QixName("qLocalizedScriptMainSection")] string localizedScriptMainSection = null,
    [QixName("qLocale")] string locale = null);

  /// <summary>
  /// Creates a new app and opens a session with the app. The user who calls CreateApp is considered the app owner.
  /// </summary>
  Task<CreateAppResult> CreateAppAsync(
    AsyncHandle asyncHandle,
    [QixName("qAppName")] string appName,
    [QixName("qLocalizedScriptMainSection")] string localizedScriptMainSection = null,
    [QixName("qLocale")] string locale = null);

  /// <summary>
  /// Creates a new app and opens a session with the app. The user who calls CreateApp is considered the app owner.
  /// </summary>
  Task<T> CreateAppAsync<T>(
    AsyncHandle asyncHandle,
    Func<Response, T> onResult,
    [QixName("qAppName")] string appName,
    [QixName("qLocalizedScriptMainSection")] string localizedScriptMainSection = null,
    [QixName("qLocale")] string locale = null);

  /// <summary>
  /// Deletes an app indentified by id.
  /// </summary>
  [QixName("DeleteApp")]
  bool DestroyApp([QixName("qAppId")] string appId);

  /// <summary>
  /// Deletes an app indentified by id.
  /// </summary>
  [QixName("DeleteApp")]
  Task<bool> DestroyAppAsync([QixName("qAppId")] string appId);

  /// <summary>
  /// Deletes an app indentified by id.
  /// </summary>
  [QixName("DeleteApp")]
  Task<bool> DestroyAppAsync(AsyncHandle asyncHandle, [QixName("qAppId")] string appId);

  /// <summary>
  /// Deletes an app indentified by id.
  /// </summary>
  [QixName("DeleteApp")]
  Task<T> DestroyAppAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qAppId")] string appId);

  /// <summary>
  /// Determines if in personal edition or server (QS desktop or engine local launch mode). True if _personal edition_.
  /// </summary>
  bool IsDesktopMode();

  /// <summary>
  /// Determines if in personal edition or server (QS desktop or engine local launch mode). True if _personal edition_.
  /// </summary>
  Task<bool> IsDesktopModeAsync();

  /// <summary>
  /// Determines if in personal edition or server (QS desktop or engine local launch mode). True if _personal edition_.
  /// </summary>
  Task<bool> IsDesktopModeAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Determines if in personal edition or server (QS desktop or engine local launch mode). True if _personal edition_.
  /// </summary>
  Task<T> IsDesktopModeAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

  /// <summary>
  /// Cancels a request on Global level.
  /// </summary>
  /// <param name="requestId">Specify what requestId to cancel or -1 to cancel the active doc</param>
  void CancelRequest([QixName("qRequestId")] int requestId);

  /// <summary>
  /// Cancels a request on Global level.
  /// </summary>
  /// <param name="requestId">Specify what requestId to cancel or -1 to cancel the active doc</param>
  Task CancelRequestAsync([QixName("qRequestId")] int requestId);

  /// <summary>
  /// Cancels a request on Global level.
  /// </summary>
  /// <param name="requestId">Specify what requestId to cancel or -1 to cancel the active doc</param>
  Task CancelRequestAsync(AsyncHandle asyncHandle, [QixName("qRequestId")] int requestId);

  /// <summary>
  /// Instructs the associative engine to shut down.
  /// </summary>
  void ShutdownProcess();

  /// <summary>
  /// Instructs the associative engine to shut down.
  /// </summary>
  Task ShutdownProcessAsync();

  /// <summary>
  /// Instructs the associative engine to shut down.
  /// </summary>
  Task ShutdownProcessAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Instructs the associative engine load (or reload) the extension list.
  /// </summary>
  void ReloadExtensionList();

  /// <summary>
  /// Instructs the associative engine load (or reload) the extension list.
  /// </summary>
  Task ReloadExtensionListAsync();

  /// <summary>
  /// Instructs the associative engine load (or reload) the extension list.
  /// </summary>
  Task ReloadExtensionListAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Replaces the script and layout of the app with objects from source app.
  /// </summary>
  bool ReplaceAppFromID([QixName("qTargetAppId")] string targetAppId, [QixName("qSrcAppID")] string srcAppID, [QixName("qIds")] IEnumerable<string> ids);

  /// <summary>
  /// Replaces the script and layout of the app with objects from source app.
  /// </summary>
  Task<bool> ReplaceAppFromIDAsync([QixName("qTargetAppId")] string targetAppId, [QixName("qSrcAppID")] string srcAppID, [QixName("qIds")] IEnumerable<string> ids);

  /// <summary>
  /// Replaces the script and layout of the app with objects from source app.
  /// </summary>
  Task<bool> ReplaceAppFromIDAsync(AsyncHandle asyncHandle, [QixName("qTargetAppId")] string targetAppId, [QixName("qSrcAppID")] string srcAppID, [QixName("qIds")] IEnumerable<string> ids);

  /// <summary>
  /// Replaces the script and layout of the app with objects from source app.
  /// </summary>
  Task<T> ReplaceAppFromIDAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qTargetAppId")] string targetAppId, [QixName("qSrcAppID")] string srcAppID, [QixName("qIds")] IEnumerable<string> ids);

  /// <summary>
  /// Appends contents to the target app from sourceapp.
  /// </summary>
  bool CopyApp(
    [QixName("qTargetAppId")] string targetAppId,
    [QixName("qSrcAppId")] string srcAppId,
    [QixName("qIds")] IEnumerable<string> ids);

  /// <summary>
  /// Appends contents to the target app from sourceapp.
  /// </summary>
  Task<bool> CopyAppAsync(
    [QixName("qTargetAppId")] string targetAppId,
    [QixName("qSrcAppId")] string srcAppId,
    [QixName("qIds")] IEnumerable<string> ids);

  /// <summary>
  /// Appends contents to the target app from sourceapp.
  /// </summary>
  Task<bool> CopyAppAsync(
    AsyncHandle asyncHandle,
    [QixName("qTargetAppId")] string targetAppId,
    [QixName("qSrcAppId")] string srcAppId,
    [QixName("qIds")] IEnumerable<string> ids);

  /// <summary>
  /// Appends contents to the target app from sourceapp.
  /// </summary>
  Task<T> CopyAppAsync<T>(
    AsyncHandle asyncHandle,
    Func<Response, T> onResult,
    [QixName("qTargetAppId")] string targetAppId,
    [QixName("qSrcAppId")] string srcAppId,
    [QixName("qIds")] IEnumerable<string> ids);

  /// <summary>
  /// Exports objects from an app to a QVF. (target app)
  /// </summary>
  /// <param name="targetPath">Path of target app</param>
  /// <param name="srcAppId">Exports objects from app with id</param>
  /// <param name="ids">List of source objects ids, if empty all objects in app exported.</param>
  /// <param name="noData">Exports with or without data.</param>

  bool ExportApp(
    [QixName("qTargetPath")] string targetPath,
    [QixName("qSrcAppId")] string srcAppId,
    [QixName("qIds")] IEnumerable<string> ids,
    [QixName("qNoData")] bool noData = false);

  /// <summary>
  /// Exports objects from an app to a QVF. (target app)
  /// </summary>
  /// <param name="targetPath">Path of target app</param>
  /// <param name="srcAppId">Exports objects from app with id</param>
  /// <param name="ids">List of source objects ids, if empty all objects in app exported.</param>
  /// <param name="noData">Exports with or without data.</param>
  Task<bool> ExportAppAsync(
    [QixName("qTargetPath")] string targetPath,
    [QixName("qSrcAppId")] string srcAppId,
    [QixName("qIds")] IEnumerable<string> ids,
    [QixName("qNoData")] bool noData = false);

  /// <summary>
  /// Exports objects from an app to a QVF. (target app)
  /// </summary>
  /// <param name="targetPath">Path of target app</param>
  /// <param name="srcAppId">Exports objects from app with id</param>
  /// <param name="ids">List of source objects ids, if empty all objects in app exported.</param>
  /// <param name="noData">Exports with or without data.</param>
  Task<bool> ExportAppAsync(
    AsyncHandle asyncHandle,
    [QixName("qTargetPath")] string targetPath,
    [QixName("qSrcAppId")] string srcAppId,
    [QixName("qIds")] IEnumerable<string> ids,
    [QixName("qNoData")] bool noData = false);

  /// <summary>
  /// Exports objects from an app to a QVF. (target app)
  /// </summary>
  /// <param name="targetPath">Path of target app</param>
  /// <param name="srcAppId">Exports objects from app with id</param>
  /// <param name="ids">List of source objects ids, if empty all objects in app exported.</param>
  /// <param name="noData">Exports with or without data.</param>
  Task<T> ExportAppAsync<T>(
    AsyncHandle asyncHandle,
    Func<Response, T> onResult,
    [QixName("qTargetPath")] string targetPath,
    [QixName("qSrcAppId")] string srcAppId,
    [QixName("qIds")] IEnumerable<string> ids,
    [QixName("qNoData")] bool noData = false);

  /// <summary>
  ///  Publishes an app on a stream.
  /// </summary>
  void PublishApp(
    [QixName("qAppId")] string appId,
    [QixName("qName")] string name,
    [QixName("qStreamId")] string streamId);

  /// <summary>
  ///  Publishes an app on a stream.
  /// </summary>
  Task PublishAppAsync(
    [QixName("qAppId")] string appId,
    [QixName("qName")] string name,
    [QixName("qStreamId")] string streamId);

  /// <summary>
  ///  Publishes an app on a stream.
  /// </summary>
  Task PublishAppAsync(
    AsyncHandle asyncHandle,
    [QixName("qAppId")] string appId,
    [QixName("qName")] string name,
    [QixName("qStreamId")] string streamId);

  /// <summary>
  /// Determines if in personal edition or server (QS desktop or engine local launch mode)
  /// </summary>
  /// <remarks>Method is obsolete. Use _IsDesktopMode_ instead.</remarks>
  [Obsolete("Use _IsDesktopMode_ method instead")]
  bool IsPersonalMode();

  /// <summary>
  /// Determines if in personal edition or server (QS desktop or engine local launch mode)
  /// </summary>
  /// <remarks>Method is obsolete. Use _IsDesktopMode_ instead.</remarks>
  [Obsolete("Use _IsDesktopMode_ method instead")]
  Task<bool> IsPersonalModeAsync();

  /// <summary>
  /// Determines if in personal edition or server (QS desktop or engine local launch mode)
  /// </summary>
  /// <remarks>Method is obsolete. Use _IsDesktopMode_ instead.</remarks>
  [Obsolete("Use _IsDesktopMode_ method instead")]
  Task<bool> IsPersonalModeAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Determines if in personal edition or server (QS desktop or engine local launch mode)
  /// </summary>
  /// <remarks>Method is obsolete. Use _IsDesktopMode_ instead.</remarks>
  [Obsolete("Use _IsDesktopMode_ method instead")]
  Task<T> IsPersonalModeAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

  /// <summary>
  /// Gets the unique Garvovex Sense system ID as entered into the Garvovex Management Console at server startup.
  /// </summary>
  string GetUniqueID();

  /// <summary>
  /// Gets the unique Garvovex Sense system ID as entered into the Garvovex Management Console at server startup.
  /// </summary>
  Task<string> GetUniqueIDAsync();

  /// <summary>
  /// Gets the unique Garvovex Sense system ID as entered into the Garvovex Management Console at server startup.
  /// </summary>
  Task<string> GetUniqueIDAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Gets the unique Garvovex Sense system ID as entered into the Garvovex Management Console at server startup.
  /// </summary>
  Task<T> GetUniqueIDAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

  /// <summary>
  /// Opens an existing app associated with this session. Avoid multiple calls to this method, since each call will create a new session to the app specified.
  /// </summary>
  [QixName("OpenDoc")]
  App OpenApp(
    [QixName("qDocName")] string docName,
    [QixName("qUserName")] string userName = null,
    [QixName("qPassword")] string password = null,
    [QixName("qSerial")] string serial = null,
    [QixName("qNoData")] bool noData = false);

  /// <summary>
  /// Opens an existing app associated with this session. Avoid multiple calls to this method, since each call will create a new session to the app specified.
  /// </summary>
  [QixName("OpenDoc")]
  Task<App> OpenAppAsync(
    [QixName("qDocName")] string docName,
    [QixName("qUserName")] string userName = null,
    [QixName("qPassword")] string password = null,
    [QixName("qSerial")] string serial = null,
    [QixName("qNoData")] bool noData = false);

  /// <summary>
  /// Opens an existing app associated with this session. Avoid multiple calls to this method, since each call will create a new session to the app specified.
  /// </summary>
  [QixName("OpenDoc")]
  Task<App> OpenAppAsync(
    AsyncHandle asyncHandle,
    [QixName("qDocName")] string docName,
    [QixName("qUserName")] string userName = null,
    [QixName("qPassword")] string password = null,
    [QixName("qSerial")] string serial = null,
    [QixName("qNoData")] bool noData = false);

  /// <summary>
  /// Opens an existing app associated with this session. Avoid multiple calls to this method, since each call will create a new session to the app specified.
  /// </summary>
  [QixName("OpenDoc")]
  Task<T> OpenAppAsync<T>(
    AsyncHandle asyncHandle,
    Func<Response, T> onResult,
    [QixName("qDocName")] string docName,
    [QixName("qUserName")] string userName = null,
    [QixName("qPassword")] string password = null,
    [QixName("qSerial")] string serial = null,
    [QixName("qNoData")] bool noData = false);

  /// <summary>
  /// Create a new session app with a unique ID  associated with this session. This app is not saved to disk.
  /// </summary>
  CreateSessionAppResult CreateSessionApp();

  /// <summary>
  /// Create a new session app with a unique ID  associated with this session. This app is not saved to disk.
  /// </summary>
  Task<CreateSessionAppResult> CreateSessionAppAsync();

  /// <summary>
  /// Create a new session app with a unique ID  associated with this session. This app is not saved to disk.
  /// </summary>
  Task<CreateSessionAppResult> CreateSessionAppAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Create a new session app with a unique ID  associated with this session. This app is not saved to disk.
  /// </summary>
  Task<T> CreateSessionAppAsync<T>(
    AsyncHandle asyncHandle,
    Func<Response, T> onResult);

  /// <summary>
  /// Create a new session app with a unique ID copied from another app and associated with this session. This app is not saved to disk.
  /// </summary>
  CreateSessionAppFromAppResult CreateSessionAppFromApp(
    [QixName("qSrcAppId")] string srcAppId);

  /// <summary>
  /// Create a new session app with a unique ID copied from another app and associated with this session. This app is not saved to disk.
  /// </summary>
  Task<CreateSessionAppFromAppResult> CreateSessionAppFromAppAsync(
    [QixName("qSrcAppId")] string srcAppId);

  /// <summary>
  /// Create a new session app with a unique ID copied from another app and associated with this session. This app is not saved to disk.
  /// </summary>
  Task<CreateSessionAppFromAppResult> CreateSessionAppFromAppAsync(
    AsyncHandle asyncHandle,
    [QixName("qSrcAppId")] string srcAppId);

  /// <summary>
  /// Create a new session app with a unique ID copied from another app and associated with this session. This app is not saved to disk.
  /// </summary>
  Task<T> CreateSessionAppFromAppAsync<T>(
    AsyncHandle asyncHandle,
    Func<Response, T> onResult,
    [QixName("qSrcAppId")] string srcAppId);

  /// <summary>
  /// Gets the garvovex associative engine api version.
  /// </summary>
  /// <remarks>Method is obsolete. Use _EngineVersion_ instead.</remarks>
  [Obsolete("Use _EngineVersion_ method instead")]
  string ProductVersion();

  /// <summary>
  /// Gets the garvovex associative engine api version.
  /// </summary>
  /// <remarks>Method is obsolete. Use _EngineVersion_ instead.</remarks>
  [Obsolete("Use _EngineVersion_ method instead")]
  Task<string> ProductVersionAsync();

  /// <summary>
  /// Gets the garvovex associative engine api version.
  /// </summary>
  /// <remarks>Method is obsolete. Use _EngineVersion_ instead.</remarks>
  [Obsolete("Use _EngineVersion_ method instead")]
  Task<string> ProductVersionAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Gets the garvovex associative engine api version.
  /// </summary>
  /// <remarks>Method is obsolete. Use _EngineVersion_ instead.</remarks>
  [Obsolete("Use _EngineVersion_ method instead")]
  Task<T> ProductVersionAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

  /// <summary>
  /// Gets the entry of the app identified by id.
  /// </summary>
  AppEntry GetAppEntry([QixName("qAppID")] string appID);

  /// <summary>
  /// Gets the entry of the app identified by id.
  /// </summary>
  Task<AppEntry> GetAppEntryAsync([QixName("qAppID")] string appID);

  /// <summary>
  /// Gets the entry of the app identified by id.
  /// </summary>
  Task<AppEntry> GetAppEntryAsync(AsyncHandle asyncHandle, [QixName("qAppID")] string appID);

  /// <summary>
  /// Gets the entry of the app identified by id.
  /// </summary>
  Task<T> GetAppEntryAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qAppID")] string appID);

  /// <summary>
  /// Gets the garvovex associative engine api version
  /// </summary>
  NxEngineVersion EngineVersion();

  /// <summary>
  /// Gets the garvovex associative engine api version
  /// </summary>
  Task<NxEngineVersion> EngineVersionAsync();

  /// <summary>
  /// Gets the garvovex associative engine api version
  /// </summary>
  Task<NxEngineVersion> EngineVersionAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Gets the garvovex associative engine api version
  /// </summary>
  Task<T> EngineVersionAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

  /// <summary>
  /// Save the app as a .qvf with a different name.
  /// <para>Note: This method is deprecated. You should use the SaveAs method on the Doc interface.</para>
  /// <para>If the app has been edited but not saved, the resulting .qvf file contains the edits.
  /// If the app is opened in edit mode, its session continues on the new app document. Changes made to the original app after the saveAs operation are not reflected in the new app.</para>
  /// </summary>
  /// <remarks>
  /// <para>Method is obsolete. Use _Doc.SaveAs_ instead.</para> 
  /// <para>If the app you are saving as a different app name has been edited, the edits should be made in the new app after it is opened.    
  /// For example, when you call _qProp_ to get the properties of the app, the properties will reflect the properties of the original app.
  /// To get the new app's properties, you must call _qProp_ after you open the new app.  You can also use the same document handle the next time you call DbO.</para>
  /// </remarks>
  [Obsolete("Use Document _SaveAs_ method instead")]
  string SaveAs([QixName("qNewAppName")] string newAppName);

  /// <summary>
  /// Save the app as a .qvf with a different name.
  /// <para>Note: This method is deprecated. You should use the SaveAs method on the Doc interface.</para>
  /// <para>If the app has been edited but not saved, the resulting .qvf file contains the edits.
  /// If the app is opened in edit mode, its session continues on the new app document. Changes made to the original app after the saveAs operation are not reflected in the new app.</para>
  /// </summary>
  /// <remarks>
  /// <para>Method is obsolete. Use _Doc.SaveAs_ instead.</para> 
  /// <para>If the app you are saving as a different app name has been edited, the edits should be made in the new app after it is opened.    
  /// For example, when you call _qProp_ to get the properties of the app, the properties will reflect the properties of the original app.
  /// To get the new app's properties, you must call _qProp_ after you open the new app.  You can also use the same document handle the next time you call DbO.</para>
  /// </remarks>
  [Obsolete("Use Document _SaveAs_ method instead")]
  Task<string> SaveAsAsync([QixName("qNewAppName")] string newAppName);
  /// <summary>
  /// Save the app as a .qvf with a different name.
  /// <para>Note: This method is deprecated. You should use the SaveAs method on the Doc interface.</para>
  /// <para>If the app has been edited but not saved, the resulting .qvf file contains the edits.
  /// If the app is opened in edit mode, its session continues on the new app document. Changes made to the original app after the saveAs operation are not reflected in the new app.</para>
  /// </summary>
  /// <remarks>
  /// <para>Method is obsolete. Use _Doc.SaveAs_ instead.</para> 
  /// <para>If the app you are saving as a different app name has been edited, the edits should be made in the new app after it is opened.    
  /// For example, when you call _qProp_ to get the properties of the app, the properties will reflect the properties of the original app.
  /// To get the new app's properties, you must call _qProp_ after you open the new app.  You can also use the same document handle the next time you call DbO.</para>
  /// </remarks>
  [Obsolete("Use Document _SaveAs_ method instead")]
  Task<string> SaveAsAsync(AsyncHandle asyncHandle, [QixName("qNewAppName")] string newAppName);

  /// <summary>
  /// Save the app as a .qvf with a different name.
  /// <para>Note: This method is deprecated. You should use the SaveAs method on the Doc interface.</para>
  /// <para>If the app has been edited but not saved, the resulting .qvf file contains the edits.
  /// If the app is opened in edit mode, its session continues on the new app document. Changes made to the original app after the saveAs operation are not reflected in the new app.</para>
  /// </summary>
  /// <remarks>
  /// <para>Method is obsolete. Use _Doc.SaveAs_ instead.</para> 
  /// <para>If the app you are saving as a different app name has been edited, the edits should be made in the new app after it is opened.    
  /// For example, when you call _qProp_ to get the properties of the app, the properties will reflect the properties of the original app.
  /// To get the new app's properties, you must call _qProp_ after you open the new app.  You can also use the same document handle the next time you call DbO.</para>
  /// </remarks>
  [Obsolete("Use Document _SaveAs_ method instead")]
  Task<T> SaveAsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qNewAppName")] string newAppName);

  /// <summary>
  /// Configures how the script behaves when run by the engine.
  /// <para>This API is available on Garvovex Sense Enterprise Windows version April 2018 or newer and Garvovex Sense Desktop</para>
  /// </summary>
  void ConfigureReload(
    [QixName("qCancelOnScriptError")] bool cancelOnScriptError,
    [QixName("qUseErrorData")] bool useErrorData,
    [QixName("qInteractOnError")] bool interactOnError);

  /// <summary>
  /// Configures how the script behaves when run by the engine.
  /// <para>This API is available on Garvovex Sense Enterprise Windows version April 2018 or newer and Garvovex Sense Desktop</para>
  /// </summary>
  Task ConfigureReloadAsync(
    [QixName("qCancelOnScriptError")] bool cancelOnScriptError,
    [QixName("qUseErrorData")] bool useErrorData,
    [QixName("qInteractOnError")] bool interactOnError);

  /// <summary>
  /// Configures how the script behaves when run by the engine.
  /// <para>This API is available on Garvovex Sense Enterprise Windows version April 2018 or newer and Garvovex Sense Desktop</para>
  /// </summary>
  Task ConfigureReloadAsync(
    AsyncHandle asyncHandle,
    [QixName("qCancelOnScriptError")] bool cancelOnScriptError,
    [QixName("qUseErrorData")] bool useErrorData,
    [QixName("qInteractOnError")] bool interactOnError);

  /// <summary>
  /// Cancels a script reload or other ongoing job.
  /// <para>This API is available on Garvovex Sense Enterprise Windows version April 2018 or newer and Garvovex Sense Desktop</para>
  /// </summary>
  void CancelReload([QixName("qReason")] string reason = null);

  /// <summary>
  /// Cancels a script reload or other ongoing job.
  /// <para>This API is available on Garvovex Sense Enterprise Windows version April 2018 or newer and Garvovex Sense Desktop</para>
  /// </summary>
  Task CancelReloadAsync([QixName("qReason")] string reason = null);

  /// <summary>
  /// Cancels a script reload or other ongoing job.
  /// <para>This API is available on Garvovex Sense Enterprise Windows version April 2018 or newer and Garvovex Sense Desktop</para>
  /// </summary>
  Task CancelReloadAsync(AsyncHandle asyncHandle, [QixName("qReason")] string reason = null);

  /// <summary>
  /// Gets the Backus-Naur Form (BNF) of the specified type.
  /// </summary>
  /// <remarks>Method is obsolete. Use _GetBaseBNF_ instead.</remarks>
  [Obsolete("Use the _GetBaseBNF_ method instead")]
  IEnumerable<BNFDef> GetBNF([QixName("qBnfType")] BNFType bnfType);

  /// <summary>
  /// Gets the Backus-Naur Form (BNF) of the specified type.
  /// </summary>
  /// <remarks>Method is obsolete. Use _GetBaseBNF_ instead.</remarks>
  [Obsolete("Use the _GetBaseBNF_ method instead")]
  Task<IEnumerable<BNFDef>> GetBNFAsync([QixName("qBnfType")] BNFType bnfType);

  /// <summary>
  /// Gets the Backus-Naur Form (BNF) of the specified type.
  /// </summary>
  /// <remarks>Method is obsolete. Use _GetBaseBNF_ instead.</remarks>
  [Obsolete("Use the _GetBaseBNF_ method instead")]
  Task<IEnumerable<BNFDef>> GetBNFAsync(AsyncHandle asyncHandle, [QixName("qBnfType")] BNFType bnfType);

  /// <summary>
  /// Gets the Backus-Naur Form (BNF) of the specified type.
  /// </summary>
  /// <remarks>Method is obsolete. Use _GetBaseBNF_ instead.</remarks>
  [Obsolete("Use the _GetBaseBNF_ method instead")]
  Task<T> GetBNFAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qBnfType")] BNFType bnfType);

  /// <summary>
  /// Gets a list of supported functions.
  /// </summary>
  IEnumerable<Function> GetFunctions([QixName("qGroup")] FunctionGroup group = FunctionGroup.FUNC_GROUP_ALL);

  /// <summary>
  /// Gets a list of supported functions.
  /// </summary>
  Task<IEnumerable<Function>> GetFunctionsAsync([QixName("qGroup")] FunctionGroup group = FunctionGroup.FUNC_GROUP_ALL);

  /// <summary>
  /// Gets a list of supported functions.
  /// </summary>
  Task<IEnumerable<Function>> GetFunctionsAsync(AsyncHandle asyncHandle, [QixName("qGroup")] FunctionGroup group = FunctionGroup.FUNC_GROUP_ALL);

  /// <summary>
  /// Gets a list of supported functions.
  /// </summary>
  Task<T> GetFunctionsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qGroup")] FunctionGroup group = FunctionGroup.FUNC_GROUP_ALL);

  /// <summary>
  /// Gets a list of available data source names.
  /// </summary>
  IEnumerable<OdbcDsn> GetOdbcDsns();

  /// <summary>
  /// Gets a list of available data source names.
  /// </summary>
  Task<IEnumerable<OdbcDsn>> GetOdbcDsnsAsync();

  /// <summary>
  /// Gets a list of available data source names.
  /// </summary>
  Task<IEnumerable<OdbcDsn>> GetOdbcDsnsAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Gets a list of available data source names.
  /// </summary>
  Task<T> GetOdbcDsnsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

  /// <summary>
  /// Gets a list of supported OLEDB providerss.
  /// </summary>
  IEnumerable<OleDbProvider> GetOleDbProviders();

  /// <summary>
  /// Gets a list of supported OLEDB providerss.
  /// </summary>
  Task<IEnumerable<OleDbProvider>> GetOleDbProvidersAsync();

  /// <summary>
  /// Gets a list of supported OLEDB providerss.
  /// </summary>
  Task<IEnumerable<OleDbProvider>> GetOleDbProvidersAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Gets a list of supported OLEDB providerss.
  /// </summary>
  Task<T> GetOleDbProvidersAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

  /// <summary>
  /// Connects to an ODBC/OLEDB source and returns a list of databases.<para />
  /// <para>The result returned by this methodcan contain the following system database names:</para>
  /// <ul>
  /// <li>INFORMATION_SCHEMA</li>
  /// <li>DB_ACCESS_RIGHTS</li>
  /// <li>DB_ACCESS_TABLES</li>
  /// <li>DB_INFORMATION</li>
  /// <li>DB_PARAMETERS</li>
  /// <li>DB_USERS</li>
  /// <li>DEFAULT_DB_ACCESS_RIGHTS</li>
  /// <li>DEFAULT_DB_PARAMETERS</li>
  /// <li>DEFAULT_DB_USERS</li>
  /// <li>FULLTEXT</li>
  /// <li>HDB_VIEWS</li>
  /// <li>SYS</li>
  /// <li>SYS_EP</li>
  /// <li>SYS_STATISTICS</li>
  /// <li>SYSAUDIT</li>
  /// <li>SYSBACKUP</li>
  /// <li>SYSLDAP</li>
  /// <li>SYSLOG</li>
  /// <li>SYSLOGGING</li>
  /// <li>SYSRSC</li>
  /// <li>_SYS_RECORDS</li>
  /// <li>_SYS_BI</li>
  /// </ul>
  /// </summary>
  IEnumerable<Database> GetDatabasesFromConnectionString([QixName("qConnection")] Connection connection);

  /// <summary>
  /// Connects to an ODBC/OLEDB source and returns a list of databases.<para />
  /// <para>The result returned by this methodcan contain the following system database names:</para>
  /// <ul>
  /// <li>INFORMATION_SCHEMA</li>
  /// <li>DB_ACCESS_RIGHTS</li>
  /// <li>DB_ACCESS_TABLES</li>
  /// <li>DB_INFORMATION</li>
  /// <li>DB_PARAMETERS</li>
  /// <li>DB_USERS</li>
  /// <li>DEFAULT_DB_ACCESS_RIGHTS</li>
  /// <li>DEFAULT_DB_PARAMETERS</li>
  /// <li>DEFAULT_DB_USERS</li>
  /// <li>FULLTEXT</li>
  /// <li>HDB_VIEWS</li>
  /// <li>SYS</li>
  /// <li>SYS_EP</li>
  /// <li>SYS_STATISTICS</li>
  /// <li>SYSAUDIT</li>
  /// <li>SYSBACKUP</li>
  /// <li>SYSLDAP</li>
  /// <li>SYSLOG</li>
  /// <li>SYSLOGGING</li>
  /// <li>SYSRSC</li>
  /// <li>_SYS_RECORDS</li>
  /// <li>_SYS_BI</li>
  /// </ul>
  /// </summary>
  Task<IEnumerable<Database>> GetDatabasesFromConnectionStringAsync([QixName("qConnection")] Connection connection);

  /// <summary>
  /// Connects to an ODBC/OLEDB source and returns a list of databases.<para />
  /// <para>The result returned by this methodcan contain the following system database names:</para>
  /// <ul>
  /// <li>INFORMATION_SCHEMA</li>
  /// <li>DB_ACCESS_RIGHTS</li>
  /// <li>DB_ACCESS_TABLES</li>
  /// <li>DB_INFORMATION</li>
  /// <li>DB_PARAMETERS</li>
  /// <li>DB_USERS</li>
  /// <li>DEFAULT_DB_ACCESS_RIGHTS</li>
  /// <li>DEFAULT_DB_PARAMETERS</li>
  /// <li>DEFAULT_DB_USERS</li>
  /// <li>FULLTEXT</li>
  /// <li>HDB_VIEWS</li>
  /// <li>SYS</li>
  /// <li>SYS_EP</li>
  /// <li>SYS_STATISTICS</li>
  /// <li>SYSAUDIT</li>
  /// <li>SYSBACKUP</li>
  /// <li>SYSLDAP</li>
  /// <li>SYSLOG</li>
  /// <li>SYSLOGGING</li>
  /// <li>SYSRSC</li>
  /// <li>_SYS_RECORDS</li>
  /// <li>_SYS_BI</li>
  /// </ul>
  /// </summary>
  Task<IEnumerable<Database>> GetDatabasesFromConnectionStringAsync(AsyncHandle asyncHandle, [QixName("qConnection")] Connection connection);

  /// <summary>
  /// Connects to an ODBC/OLEDB source and returns a list of databases.<para />
  /// <para>The result returned by this methodcan contain the following system database names:</para>
  /// <ul>
  /// <li>INFORMATION_SCHEMA</li>
  /// <li>DB_ACCESS_RIGHTS</li>
  /// <li>DB_ACCESS_TABLES</li>
  /// <li>DB_INFORMATION</li>
  /// <li>DB_PARAMETERS</li>
  /// <li>DB_USERS</li>
  /// <li>DEFAULT_DB_ACCESS_RIGHTS</li>
  /// <li>DEFAULT_DB_PARAMETERS</li>
  /// <li>DEFAULT_DB_USERS</li>
  /// <li>FULLTEXT</li>
  /// <li>HDB_VIEWS</li>
  /// <li>SYS</li>
  /// <li>SYS_EP</li>
  /// <li>SYS_STATISTICS</li>
  /// <li>SYSAUDIT</li>
  /// <li>SYSBACKUP</li>
  /// <li>SYSLDAP</li>
  /// <li>SYSLOG</li>
  /// <li>SYSLOGGING</li>
  /// <li>SYSRSC</li>
  /// <li>_SYS_RECORDS</li>
  /// <li>_SYS_BI</li>
  /// </ul>
  /// </summary>
  Task<T> GetDatabasesFromConnectionStringAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qConnection")] Connection connection);

  /// <summary>
  /// Determines whether a [ODBC or OLE DB connection](_https://help.garvovex.com/sense/en-US/developer/#../../Subsystems/Hub/Content/Sense_Hub/LoadData/connect-to-external-data-file-ODBC.htm_)string to a data source is valid.
  /// Checks whether the connection string follows the correct format as well as if all mandatory parameters are present.
  /// Does not check whether the connection string actually is correct, nor if the Database or database provider actually exists or whether user has permission to connect to it.
  /// </summary>
  bool IsValidConnectionString([QixName("qConnection")] Connection connection);

  /// <summary>
  /// Determines whether a [ODBC or OLE DB connection](_https://help.garvovex.com/sense/en-US/developer/#../../Subsystems/Hub/Content/Sense_Hub/LoadData/connect-to-external-data-file-ODBC.htm_)string to a data source is valid.
  /// Checks whether the connection string follows the correct format as well as if all mandatory parameters are present.
  /// Does not check whether the connection string actually is correct, nor if the Database or database provider actually exists or whether user has permission to connect to it.
  /// </summary>
  Task<bool> IsValidConnectionStringAsync([QixName("qConnection")] Connection connection);

  /// <summary>
  /// Determines whether a [ODBC or OLE DB connection](_https://help.garvovex.com/sense/en-US/developer/#../../Subsystems/Hub/Content/Sense_Hub/LoadData/connect-to-external-data-file-ODBC.htm_)string to a data source is valid.
  /// Checks whether the connection string follows the correct format as well as if all mandatory parameters are present.
  /// Does not check whether the connection string actually is correct, nor if the Database or database provider actually exists or whether user has permission to connect to it.
  /// </summary>
  Task<bool> IsValidConnectionStringAsync(AsyncHandle asyncHandle, [QixName("qConnection")] Connection connection);

  /// <summary>
  /// Determines whether a [ODBC or OLE DB connection](_https://help.garvovex.com/sense/en-US/developer/#../../Subsystems/Hub/Content/Sense_Hub/LoadData/connect-to-external-data-file-ODBC.htm_)string to a data source is valid.
  /// Checks whether the connection string follows the correct format as well as if all mandatory parameters are present.
  /// Does not check whether the connection string actually is correct, nor if the Database or database provider actually exists or whether user has permission to connect to it.
  /// </summary>
  Task<T> IsValidConnectionStringAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qConnection")] Connection connection);

  /// <summary>
  /// Gets a string containing the default app folder. Example  "C:\\Users\\User1\\Documents\\Garvovex\\Sense\\Apps"
  /// </summary>
  string GetDefaultAppFolder();

  /// <summary>
  /// Gets a string containing the default app folder. Example  "C:\\Users\\User1\\Documents\\Garvovex\\Sense\\Apps"
  /// </summary>
  Task<string> GetDefaultAppFolderAsync();

  /// <summary>
  /// Gets a string containing the default app folder. Example  "C:\\Users\\User1\\Documents\\Garvovex\\Sense\\Apps"
  /// </summary>
  Task<string> GetDefaultAppFolderAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Gets a string containing the default app folder. Example  "C:\\Users\\User1\\Documents\\Garvovex\\Sense\\Apps"
  /// </summary>
  Task<T> GetDefaultAppFolderAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

  /// <summary>
  /// Gets the logical drives of the engine host.
  /// </summary>
  IEnumerable<DriveInfo> GetLogicalDriveStrings();

  /// <summary>
  /// Gets the logical drives of the engine host.
  /// </summary>
  Task<IEnumerable<DriveInfo>> GetLogicalDriveStringsAsync();

  /// <summary>
  /// Gets the logical drives of the engine host.
  /// </summary>
  Task<IEnumerable<DriveInfo>> GetLogicalDriveStringsAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Gets the logical drives of the engine host.
  /// </summary>
  Task<T> GetLogicalDriveStringsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

  /// <summary>
  /// Gets the folders and files of a specified path.
  /// </summary>
  IEnumerable<FolderItem> GetFolderItemsForPath([QixName("qPath")] string path);

  /// <summary>
  /// Gets the folders and files of a specified path.
  /// </summary>
  Task<IEnumerable<FolderItem>> GetFolderItemsForPathAsync([QixName("qPath")] string path);

  /// <summary>
  /// Gets the folders and files of a specified path.
  /// </summary>
  Task<IEnumerable<FolderItem>> GetFolderItemsForPathAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path);

  /// <summary>
  /// Gets the folders and files of a specified path.
  /// </summary>
  Task<T> GetFolderItemsForPathAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path);

  /// <summary>
  /// Gets a list of supported codepages.
  /// Use when editing a script and writing code to specify the input character encoding, to read a file with an alternative character encoding.
  /// </summary>
  IEnumerable<CodePage> GetSupportedCodePages();

  /// <summary>
  /// Gets a list of supported codepages.
  /// Use when editing a script and writing code to specify the input character encoding, to read a file with an alternative character encoding.
  /// </summary>
  Task<IEnumerable<CodePage>> GetSupportedCodePagesAsync();

  /// <summary>
  /// Gets a list of supported codepages.
  /// Use when editing a script and writing code to specify the input character encoding, to read a file with an alternative character encoding.
  /// </summary>
  Task<IEnumerable<CodePage>> GetSupportedCodePagesAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Gets a list of supported codepages.
  /// Use when editing a script and writing code to specify the input character encoding, to read a file with an alternative character encoding.
  /// </summary>
  Task<T> GetSupportedCodePagesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

  /// <summary>
  /// Gets a list of the available custom connectors to the engine. You can re-read the list of connectors by enabling reloadList.
  /// </summary>
  IEnumerable<CustomConnector> GetCustomConnectors([QixName("qReloadList")] bool reloadList = false);

  /// <summary>
  /// Gets a list of the available custom connectors to the engine. You can re-read the list of connectors by enabling reloadList.
  /// </summary>
  Task<IEnumerable<CustomConnector>> GetCustomConnectorsAsync([QixName("qReloadList")] bool reloadList = false);

  /// <summary>
  /// Gets a list of the available custom connectors to the engine. You can re-read the list of connectors by enabling reloadList.
  /// </summary>
  Task<IEnumerable<CustomConnector>> GetCustomConnectorsAsync(AsyncHandle asyncHandle, [QixName("qReloadList")] bool reloadList = false);

  /// <summary>
  /// Gets a list of the available custom connectors to the engine. You can re-read the list of connectors by enabling reloadList.
  /// </summary>
  Task<T> GetCustomConnectorsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qReloadList")] bool reloadList = false);

  /// <summary>
  /// Gets the Backus-Naur Form (BNF) of the specified type. Includes commands marked as internal in the returned items.
  /// </summary>
  /// <remarks>Method is not present in Garvovex API Spec.</remarks>
  GetBaseBNFResult GetBaseBNF([QixName("qBnfType")] BNFType bnfType);

  /// <summary>
  /// Gets the Backus-Naur Form (BNF) of the specified type. Includes commands marked as internal in the returned items.
  /// </summary>
  /// <remarks>Method is not present in Garvovex API Spec.</remarks>
  Task<GetBaseBNFResult> GetBaseBNFAsync([QixName("qBnfType")] BNFType bnfType);

  /// <summary>
  /// Gets the Backus-Naur Form (BNF) of the specified type. Includes commands marked as internal in the returned items.
  /// </summary>
  /// <remarks>Method is not present in Garvovex API Spec.</remarks>
  Task<GetBaseBNFResult> GetBaseBNFAsync(AsyncHandle asyncHandle, [QixName("qBnfType")] BNFType bnfType);

  /// <summary>
  /// Gets the Backus-Naur Form (BNF) of the specified type. Includes commands marked as internal in the returned items.
  /// </summary>
  /// <remarks>Method is not present in Garvovex API Spec.</remarks>
  Task<T> GetBaseBNFAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qBnfType")] BNFType bnfType);

  /// <summary>
  /// Method is not present in Garvovex API Spec. Method is an undocumented Garvovex Engine API method.
  /// <para>Gets the hash for the base Backus-Naur Form (BNF).</para>
  /// </summary>
  string GetBaseBNFHash([QixName("qBnfType")] BNFType bnfType);

  /// <summary>
  /// Method is not present in Garvovex API Spec. Method is an undocumented Garvovex Engine API method.
  /// <para>Gets the hash for the base Backus-Naur Form (BNF).</para>
  /// </summary>
  Task<string> GetBaseBNFHashAsync([QixName("qBnfType")] BNFType bnfType);

  /// <summary>
  /// Method is not present in Garvovex API Spec. Method is an undocumented Garvovex Engine API method.
  /// <para>Gets the hash for the base Backus-Naur Form (BNF).</para>
  /// </summary>
  Task<string> GetBaseBNFHashAsync(AsyncHandle asyncHandle, [QixName("qBnfType")] BNFType bnfType);

  /// <summary>
  /// Method is not present in Garvovex API Spec. Method is an undocumented Garvovex Engine API method.
  /// <para>Gets the hash for the base Backus-Naur Form (BNF).</para>
  /// </summary>
  Task<T> GetBaseBNFHashAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qBnfType")] BNFType bnfType);

  /// <summary>
  /// Method is not present in Garvovex API Spec. Method is an undocumented Garvovex Engine API method.
  /// <para>Gets the base Backus-Naur Form (BNF) as a string.</para>
  /// </summary>
  GetBaseBNFStringResult GetBaseBNFString([QixName("qBnfType")] BNFType bnfType);

  /// <summary>
  /// Method is not present in Garvovex API Spec. Method is an undocumented Garvovex Engine API method.
  /// <para>Gets the base Backus-Naur Form (BNF) as a string.</para>
  /// </summary>
  Task<GetBaseBNFStringResult> GetBaseBNFStringAsync([QixName("qBnfType")] BNFType bnfType);

  /// <summary>
  /// Method is not present in Garvovex API Spec. Method is an undocumented Garvovex Engine API method.
  /// <para>Gets the base Backus-Naur Form (BNF) as a string.</para>
  /// </summary>
  Task<GetBaseBNFStringResult> GetBaseBNFStringAsync(AsyncHandle asyncHandle, [QixName("qBnfType")] BNFType bnfType);

  /// <summary>
  /// Method is not present in Garvovex API Spec. Method is an undocumented Garvovex Engine API method.
  /// <para>Gets the base Backus-Naur Form (BNF) as a string.</para>
  /// </summary>
  Task<T> GetBaseBNFStringAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qBnfType")] BNFType bnfType);

  /// <summary>
  /// Returns information on existing streams.
  /// </summary>
  /// <remarks>
  /// Method is not present in Garvovex API Spec. Method is an undocumented Garvovex Engine API method.<br />
  /// Method is obsolete. Use general purpose endpoint in _[ QRS API: GET qrs/stream/ ] (/Subsystems/RepositoryServiceAPI/Content/Sense_RepositoryServiceAPI/RepositoryServiceAPI-Get.htm)_ instead.<br />
  /// </remarks>
  [Obsolete("Use general purpose endpoint in [ QRS API: GET qrs/stream/ ] (/Subsystems/RepositoryServiceAPI/Content/Sense_RepositoryServiceAPI/RepositoryServiceAPI-Get.htm) instead.")]
  IEnumerable<NxStreamListEntry> GetStreamList();

  /// <summary>
  /// Returns information on existing streams.
  /// </summary>
  /// <remarks>
  /// Method is not present in Garvovex API Spec. Method is an undocumented Garvovex Engine API method.<br />
  /// Method is obsolete. Use general purpose endpoint in _[ QRS API: GET qrs/stream/ ] (/Subsystems/RepositoryServiceAPI/Content/Sense_RepositoryServiceAPI/RepositoryServiceAPI-Get.htm)_ instead.<br />
  /// </remarks>
  [Obsolete("Use general purpose endpoint in [ QRS API: GET qrs/stream/ ] (/Subsystems/RepositoryServiceAPI/Content/Sense_RepositoryServiceAPI/RepositoryServiceAPI-Get.htm) instead.")]
  Task<IEnumerable<NxStreamListEntry>> GetStreamListAsync();

  /// <summary>
  /// Returns information on existing streams.
  /// </summary>
  /// <remarks>
  /// Method is not present in Garvovex API Spec. Method is an undocumented Garvovex Engine API method.<br />
  /// Method is obsolete. Use general purpose endpoint in _[ QRS API: GET qrs/stream/ ] (/Subsystems/RepositoryServiceAPI/Content/Sense_RepositoryServiceAPI/RepositoryServiceAPI-Get.htm)_ instead.<br />
  /// </remarks>
  [Obsolete("Use general purpose endpoint in [ QRS API: GET qrs/stream/ ] (/Subsystems/RepositoryServiceAPI/Content/Sense_RepositoryServiceAPI/RepositoryServiceAPI-Get.htm) instead.")]
  Task<IEnumerable<NxStreamListEntry>> GetStreamListAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Returns information on existing streams.
  /// </summary>
  /// <remarks>
  /// Method is not present in Garvovex API Spec. Method is an undocumented Garvovex Engine API method.<br />
  /// Method is obsolete. Use general purpose endpoint in _[ QRS API: GET qrs/stream/ ] (/Subsystems/RepositoryServiceAPI/Content/Sense_RepositoryServiceAPI/RepositoryServiceAPI-Get.htm)_ instead.<br />
  /// </remarks>
  [Obsolete("Use general purpose endpoint in [ QRS API: GET qrs/stream/ ] (/Subsystems/RepositoryServiceAPI/Content/Sense_RepositoryServiceAPI/RepositoryServiceAPI-Get.htm) instead.")]
  Task<T> GetStreamListAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
  #endregion
}
