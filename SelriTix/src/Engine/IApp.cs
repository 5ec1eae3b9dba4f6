using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;
using SelriTix.JsonRpc;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Request = SelriTix.Engine.Communication.IO.Request;
using Response = SelriTix.Engine.Communication.IO.Response;

namespace SelriTix.Engine;

/// <summary>
/// One open analytics document on the engine. Most operations come in up to four overloads: a
/// blocking call, an awaitable call, an awaitable call that takes an AsyncHandle, and an awaitable
/// call that takes an AsyncHandle plus a Func&lt;Response, T&gt; so the caller can shape the raw
/// response. QixName attributes give the wire names, so a C# parameter can be renamed freely but a
/// QixName string cannot be changed without changing the request. The interface extends
/// IDisposable, so whoever obtains an IApp owns its disposal.
/// </summary>
public interface IApp : IQixClassBase, IDisposable, IChangeNotifier {
  /// <summary>
  /// The connection that carries this app's requests. Every call on the app depends on it, so an
  /// app should not outlive its session.
  /// </summary>
  IGarvovexConnection Session { get; }

  /// <summary>
  /// Use this if CommunicationErrorEvent needs to fire.
  /// </summary>
  new event EventHandler<CommunicationErrorEventArgs> CommunicationErrorEvent;

  /// <summary>
  /// The object id goes out as "qId". The constraint only allows GenericObject or a derived type as
  /// T, so the caller picks the concrete wrapper type.
  /// </summary>
  T GetObject<T>([QixName("qId")] string id) where T : GenericObject;

  /// <summary>
  /// Returns T as TI
  /// </summary>
  TI GetObject<T, TI>([QixName("qId")] string id) where T : GenericObject, TI;

  /// <summary>
  /// Gets an existing instance of a session object.
  /// </summary>
  /// <param name="id">The session object id. The id of the session object can be assigned by the user, but also generated automatically by the engine</param>
  /// <returns>The session object as a GenericObject.</returns>
  Task<T> GetObjectAsync<T>([QixName("qId")] string id, [Optional] AsyncHandle asyncHandle) where T : GenericObject;

  /// <summary>
  /// Gets an existing instance of a session object.
  /// </summary>
  /// <param name="id">The session object id. The id of the session object can be assigned by the user, but also generated automatically by the engine</param>
  /// <returns>The session object as a GenericObject.</returns>
  [QixName("GetObject")]
  Task<TI> GetObjectAsync<T, TI>([QixName("qId")] string id, [Optional] AsyncHandle asyncHandle) where T : GenericObject, TI;

  /// <summary>
  /// Gets an existing field in the data model.
  /// </summary>
  /// <param name="fieldName">The name of the field.</param>
  /// <param name="stateName">The alternate state of the field. When no alternate state name is specified, the field in the default state is retrieved. If the specified alternate state does not exist, it is automatically created.</param>
  /// <returns>The field.</returns>
  Field GetField([QixName("qFieldName")] string fieldName, [QixName("qStateName")] string stateName = null);

  /// <summary>
  /// Gets an existing field in the data model.
  /// </summary>
  /// <param name="fieldName">The name of the field.</param>
  /// <param name="stateName">The alternate state of the field. When no alternate state name is specified, the field in the default state is retrieved. If the specified alternate state does not exist, it is automatically created.</param>
  /// <returns>The field.</returns>
  Task<Field> GetFieldAsync([QixName("qFieldName")] string fieldName, [QixName("qStateName")] string stateName = null);

  /// <summary>
  /// Gets an existing field in the data model.
  /// </summary>
  /// <param name="fieldName">The name of the field.</param>
  /// <param name="stateName">The alternate state of the field. When no alternate state name is specified, the field in the default state is retrieved. If the specified alternate state does not exist, it is automatically created.</param>
  /// <returns>The field.</returns>
  Task<Field> GetFieldAsync(AsyncHandle asyncHandle, [QixName("qFieldName")] string fieldName, [QixName("qStateName")] string stateName = null);

  /// <summary>
  /// Gets an existing field in the data model.
  /// </summary>
  /// <param name="fieldName">The name of the field.</param>
  /// <param name="stateName">The alternate state of the field. When no alternate state name is specified, the field in the default state is retrieved. If the specified alternate state does not exist, it is automatically created.</param>
  /// <returns>The field.</returns>
  Task<T> GetFieldAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qFieldName")] string fieldName,
          [QixName("qStateName")] string stateName = null);

  /// <summary>
  /// Returns the field description of a specified field in a specified table. 
  /// </summary>
  /// <param name="fieldName">Field name</param>
  /// <returns>FieldDescription</returns>
  FieldDescription GetFieldDescription([QixName("qFieldName")] string fieldName);

  /// <summary>
  /// Returns the field description of a specified field in a specified table. 
  /// </summary>
  /// <param name="fieldName">Field name</param>
  /// <returns>FieldDescription</returns>
  Task<FieldDescription> GetFieldDescriptionAsync([QixName("qFieldName")] string fieldName);

  /// <summary>
  /// Returns the field description of a specified field in a specified table. 
  /// </summary>
  /// <param name="fieldName">Field name</param>
  /// <returns>FieldDescription</returns>
  Task<FieldDescription> GetFieldDescriptionAsync(AsyncHandle asyncHandle, [QixName("qFieldName")] string fieldName);

  /// <summary>
  /// Returns the field description of a specified field in a specified table. 
  /// </summary>
  /// <param name="fieldName">Field name</param>
  /// <returns>FieldDescription</returns>
  Task<T> GetFieldDescriptionAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qFieldName")] string fieldName);

  /// <summary>
  /// Gets an existing variable.
  /// </summary>
  /// <param name="name">The variable name.</param>
  /// <returns>The variable.</returns>
  [Obsolete("Use _Doc::GetVariableById_ method or _Doc::GetVariableByName_ method instead")]
  Variable GetVariable([QixName("qName")] string name);

  /// <summary>
  /// Gets an existing variable.
  /// </summary>
  /// <param name="name">The variable name.</param>
  /// <returns>The variable.</returns>
  [Obsolete("Use _Doc::GetVariableById_ method or _Doc::GetVariableByName_ method instead")]
  Task<Variable> GetVariableAsync([QixName("qName")] string name);

  /// <summary>
  /// Gets an existing variable.
  /// </summary>
  /// <param name="name">The variable name.</param>
  /// <returns>The variable.</returns>
  [Obsolete("Use _Doc::GetVariableById_ method or _Doc::GetVariableByName_ method instead")]
  Task<Variable> GetVariableAsync(
          AsyncHandle asyncHandle,
          [QixName("qName")] string name);

  /// <summary>
  /// Gets an existing variable.
  /// </summary>
  /// <param name="name">The variable name.</param>
  /// <returns>The variable.</returns>
  [Obsolete("Use _Doc::GetVariableById_ method or _Doc::GetVariableByName_ method instead")]
  Task<T> GetVariableAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qName")] string name);

  /// <summary>
  /// Returns the vector as a plain byte sequence, without interpreting its contents.
  /// </summary>
  IEnumerable<byte> GetLooselyCoupledVector();

  /// <summary>
  /// Awaitable form of the getter above, with no AsyncHandle.
  /// </summary>
  Task<IEnumerable<byte>> GetLooselyCoupledVectorAsync();

  /// <summary>
  /// Use this overload to pass an AsyncHandle with the request.
  /// </summary>
  Task<IEnumerable<byte>> GetLooselyCoupledVectorAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// The onResult callback receives the raw Response and decides the return type T, bypassing the
  /// default IEnumerable&lt;byte&gt; result.
  /// </summary>
  Task<T> GetLooselyCoupledVectorAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// The bytes go out under the wire name "qv". This pairs with GetLooselyCoupledVector, so a
  /// sequence read there has the shape this setter takes. The bool result reports the engine's
  /// answer.
  /// </summary>
  bool SetLooselyCoupledVector(
          [QixName("qv")] IEnumerable<byte> v);

  /// <summary>
  /// Awaitable form of the setter, with no AsyncHandle.
  /// </summary>
  Task<bool> SetLooselyCoupledVectorAsync(
          [QixName("qv")] IEnumerable<byte> v);

  /// <summary>
  /// Same setter, with an AsyncHandle passed along.
  /// </summary>
  Task<bool> SetLooselyCoupledVectorAsync(
          AsyncHandle asyncHandle,
          [QixName("qv")] IEnumerable<byte> v);

  /// <summary>
  /// Same setter; onResult maps the raw Response to T in place of the bool result.
  /// </summary>
  Task<T> SetLooselyCoupledVectorAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qv")] IEnumerable<byte> v);

  /// <summary>
  /// Evaluates a general expression.
  /// </summary>
  /// <param name="expression">General expression</param>
  /// <returns>String</returns>
  string Evaluate([QixName("qExpression")] string expression);

  /// <summary>
  /// Evaluates a general expression.
  /// </summary>
  /// <param name="expression">General expression</param>
  /// <returns>String</returns>
  Task<string> EvaluateAsync([QixName("qExpression")] string expression);

  /// <summary>
  /// Evaluates a general expression.
  /// </summary>
  /// <param name="expression">General expression</param>
  /// <returns>String</returns>
  Task<string> EvaluateAsync(
          AsyncHandle asyncHandle,
          [QixName("qExpression")] string expression);

  /// <summary>
  /// Evaluates a general expression.
  /// </summary>
  /// <param name="expression">General expression</param>
  /// <returns>String</returns>
  Task<T> EvaluateAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qExpression")] string expression);

  /// <summary>
  /// Evaluates a general expression, and returns the result as one of the defined Value Types from the data access information. 
  /// </summary>
  /// <param name="expression">Expression</param>
  /// <returns>FieldValue</returns>
  FieldValue EvaluateEx([QixName("qExpression")] string expression);

  /// <summary>
  /// Evaluates a general expression, and returns the result as one of the defined Value Types from the data access information. 
  /// </summary>
  /// <param name="expression">Expression</param>
  /// <returns>FieldValue</returns>
  Task<FieldValue> EvaluateExAsync([QixName("qExpression")] string expression);

  /// <summary>
  /// Evaluates a general expression, and returns the result as one of the defined Value Types from the data access information. 
  /// </summary>
  /// <param name="expression">Expression</param>
  /// <returns>FieldValue</returns>
  Task<FieldValue> EvaluateExAsync(
          AsyncHandle asyncHandle,
          [QixName("qExpression")] string expression);

  /// <summary>
  /// Evaluates a general expression, and returns the result as one of the defined Value Types from the data access information. 
  /// </summary>
  /// <param name="expression">Expression</param>
  /// <returns>FieldValue</returns>
  Task<T> EvaluateExAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qExpression")] string expression);

  /// <summary>
  /// Both parameters are optional. By default lockedAlso is false and stateName is null, so a bare
  /// ClearAll() passes neither a locked flag nor a state name. Pass true to include locked
  /// selections, and a name to target one alternate state.
  /// </summary>
  void ClearAll(
          [QixName("qLockedAlso")] bool lockedAlso = false,
          [QixName("qStateName")] string stateName = null);

  /// <summary>
  /// Awaitable ClearAll with the same defaults as the blocking form.
  /// </summary>
  Task ClearAllAsync(
          [QixName("qLockedAlso")] bool lockedAlso = false,
          [QixName("qStateName")] string stateName = null);

  /// <summary>
  /// ClearAll with an AsyncHandle. There is no onResult overload here, because the call has no
  /// result value.
  /// </summary>
  Task ClearAllAsync(
          AsyncHandle asyncHandle,
          [QixName("qLockedAlso")] bool lockedAlso = false,
          [QixName("qStateName")] string stateName = null);

  /// <summary>
  /// Leaving stateName null sends no state name. Give a name to lock within one alternate state.
  /// </summary>
  void LockAll([QixName("qStateName")] string stateName = null);

  /// <summary>
  /// Awaitable LockAll; the null default is the same as in the blocking form.
  /// </summary>
  Task LockAllAsync([QixName("qStateName")] string stateName = null);

  /// <summary>
  /// LockAll with an AsyncHandle. There is no result value, so there is no onResult variant.
  /// </summary>
  Task LockAllAsync(
          AsyncHandle asyncHandle,
          [QixName("qStateName")] string stateName = null);

  /// <summary>
  /// Mirror of LockAll, with the same optional stateName rule.
  /// </summary>
  void UnlockAll([QixName("qStateName")] string stateName = null);

  /// <summary>
  /// Awaitable UnlockAll; the null default is the same.
  /// </summary>
  Task UnlockAllAsync([QixName("qStateName")] string stateName = null);

  /// <summary>
  /// UnlockAll with an AsyncHandle. There is no onResult variant, because nothing is returned.
  /// </summary>
  Task UnlockAllAsync(
          AsyncHandle asyncHandle,
          [QixName("qStateName")] string stateName = null);

  /// <summary>
  /// Steps back in the selection history. BackCount reports how many steps are available. The call
  /// takes no arguments and returns nothing.
  /// </summary>
  void Back();

  /// <summary>
  /// Awaitable Back.
  /// </summary>
  Task BackAsync();

  /// <summary>
  /// Back with an AsyncHandle.
  /// </summary>
  Task BackAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Counterpart of Back. ForwardCount reports how many steps are available.
  /// </summary>
  void Forward();

  /// <summary>
  /// Awaitable Forward.
  /// </summary>
  Task ForwardAsync();

  /// <summary>
  /// Forward with an AsyncHandle.
  /// </summary>
  Task ForwardAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Creates a variable object, which is initiated to the referenced value. The created variable can only be accessed in the container of the client that created it. It is not visible to other clients. 
  /// </summary>
  [Obsolete("Use _Doc::CreateVariableEx_ method instead")]
  bool CreateVariable([QixName("qName")] string name);

  /// <summary>
  /// Creates a variable object, which is initiated to the referenced value. The created variable can only be accessed in the container of the client that created it. It is not visible to other clients. 
  /// </summary>
  [Obsolete("Use _Doc::CreateVariableEx_ method instead")]
  Task<bool> CreateVariableAsync([QixName("qName")] string name);

  /// <summary>
  /// Creates a variable object, which is initiated to the referenced value. The created variable can only be accessed in the container of the client that created it. It is not visible to other clients. 
  /// </summary>
  [Obsolete("Use _Doc::CreateVariableEx_ method instead")]
  Task<bool> CreateVariableAsync(
          AsyncHandle asyncHandle,
          [QixName("qName")] string name);

  /// <summary>
  /// Creates a variable object, which is initiated to the referenced value. The created variable can only be accessed in the container of the client that created it. It is not visible to other clients. 
  /// </summary>
  [Obsolete("Use _Doc::CreateVariableEx_ method instead")]
  Task<T> CreateVariableAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qName")] string name);

  /// <summary>
  /// Removes a variable object.
  /// </summary>
  [Obsolete("Use _Doc::DestroyVariableById_ method or _Doc::DestroyVariableByName_ method instead")]
  bool RemoveVariable([QixName("qName")] string name);

  /// <summary>
  /// Removes a variable object.
  /// </summary>
  [Obsolete("Use _Doc::DestroyVariableById_ method or _Doc::DestroyVariableByName_ method instead")]
  Task<bool> RemoveVariableAsync([QixName("qName")] string name);

  /// <summary>
  /// Removes a variable object.
  /// </summary>
  [Obsolete("Use _Doc::DestroyVariableById_ method or _Doc::DestroyVariableByName_ method instead")]
  Task<bool> RemoveVariableAsync(
          AsyncHandle asyncHandle,
          [QixName("qName")] string name);

  /// <summary>
  /// Removes a variable object.
  /// </summary>
  [Obsolete("Use _Doc::DestroyVariableById_ method or _Doc::DestroyVariableByName_ method instead")]
  Task<T> RemoveVariableAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qName")] string name);

  /// <summary>
  /// Takes no arguments; the engine supplies the locale data.
  /// </summary>
  LocaleInfo GetLocaleInfo();

  /// <summary>
  /// Awaitable form of GetLocaleInfo.
  /// </summary>
  Task<LocaleInfo> GetLocaleInfoAsync();

  /// <summary>
  /// GetLocaleInfo with an AsyncHandle.
  /// </summary>
  Task<LocaleInfo> GetLocaleInfoAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// onResult turns the raw Response into T in place of LocaleInfo.
  /// </summary>
  Task<T> GetLocaleInfoAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Creates a list of tables comprising the data and keys in the analyzed document.
  /// </summary>
  GetTablesAndKeysResult GetTablesAndKeys(
          [QixName("qWindowSize")] Size windowSize,
          [QixName("qNullSize")] Size nullSize,
          [QixName("qCellHeight")] int cellHeight,
          [QixName("qSyntheticMode")] bool syntheticMode,
          [QixName("qIncludeSysVars")] bool includeSysVars,
          [QixName("qIncludeProfiling")] bool includeProfiling = false);

  /// <summary>
  /// Creates a list of tables comprising the data and keys in the analyzed document.
  /// </summary>
  Task<GetTablesAndKeysResult> GetTablesAndKeysAsync(
          [QixName("qWindowSize")] Size windowSize,
          [QixName("qNullSize")] Size nullSize,
          [QixName("qCellHeight")] int cellHeight,
          [QixName("qSyntheticMode")] bool syntheticMode,
          [QixName("qIncludeSysVars")] bool includeSysVars,
          [QixName("qIncludeProfiling")] bool includeProfiling = false);

  /// <summary>
  /// Creates a list of tables comprising the data and keys in the analyzed document.
  /// </summary>
  Task<GetTablesAndKeysResult> GetTablesAndKeysAsync(
          AsyncHandle asyncHandle,
          [QixName("qWindowSize")] Size windowSize,
          [QixName("qNullSize")] Size nullSize,
          [QixName("qCellHeight")] int cellHeight,
          [QixName("qSyntheticMode")] bool syntheticMode,
          [QixName("qIncludeSysVars")] bool includeSysVars,
          [QixName("qIncludeProfiling")] bool includeProfiling = false);

  /// <summary>
  /// Creates a list of tables comprising the data and keys in the analyzed document.
  /// </summary>
  Task<T> GetTablesAndKeysAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qWindowSize")] Size windowSize,
          [QixName("qNullSize")] Size nullSize,
          [QixName("qCellHeight")] int cellHeight,
          [QixName("qSyntheticMode")] bool syntheticMode,
          [QixName("qIncludeSysVars")] bool includeSysVars,
          [QixName("qIncludeProfiling")] bool includeProfiling = false);

  /// <summary>
  /// Returns the default file name and directory for the standard dialog box 'Save export as...'
  /// </summary>
  TableViewDlgSaveInfo GetViewDlgSaveInfo();

  /// <summary>
  /// Returns the default file name and directory for the standard dialog box 'Save export as...'
  /// </summary>
  Task<TableViewDlgSaveInfo> GetViewDlgSaveInfoAsync();

  /// <summary>
  /// Returns the default file name and directory for the standard dialog box 'Save export as...'
  /// </summary>
  Task<TableViewDlgSaveInfo> GetViewDlgSaveInfoAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Returns the default file name and directory for the standard dialog box 'Save export as...'
  /// </summary>
  Task<T> GetViewDlgSaveInfoAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Sets the default file name and directory for the standard dialog box 'Save export as...'.
  /// </summary>
  void SetViewDlgSaveInfo([QixName("qInfo")] TableViewDlgSaveInfo info);

  /// <summary>
  /// Sets the default file name and directory for the standard dialog box 'Save export as...'.
  /// </summary>
  Task SetViewDlgSaveInfoAsync([QixName("qInfo")] TableViewDlgSaveInfo info);

  /// <summary>
  /// Sets the default file name and directory for the standard dialog box 'Save export as...'.
  /// </summary>
  Task SetViewDlgSaveInfoAsync(
          AsyncHandle asyncHandle,
          [QixName("qInfo")] TableViewDlgSaveInfo info);

  /// <summary>
  /// Returns a string containing a commented out load statement with all fields in the data model.
  /// </summary>
  string GetEmptyScript(
          [QixName("qLocalizedMainSection")] string localizedMainSection = null);

  /// <summary>
  /// Returns a string containing a commented out load statement with all fields in the data model.
  /// </summary>
  Task<string> GetEmptyScriptAsync(
          [QixName("qLocalizedMainSection")] string localizedMainSection = null);

  /// <summary>
  /// Returns a string containing a commented out load statement with all fields in the data model.
  /// </summary>
  Task<string> GetEmptyScriptAsync(
          AsyncHandle asyncHandle,
          [QixName("qLocalizedMainSection")] string localizedMainSection = null);

  /// <summary>
  /// Returns a string containing a commented out load statement with all fields in the data model.
  /// </summary>
  Task<T> GetEmptyScriptAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qLocalizedMainSection")] string localizedMainSection = null);

  /// <summary>
  /// Executes the script that defines the data model. 
  /// </summary>
  bool DoReload(
          [QixName("qMode")] int mode = 0,
          [QixName("qPartial")] bool partial = false,
          [QixName("qDebug")] bool debug = false);

  /// <summary>
  /// Executes the script that defines the data model. 
  /// </summary>
  Task<bool> DoReloadAsync(
          [QixName("qMode")] int mode = 0,
          [QixName("qPartial")] bool partial = false,
          [QixName("qDebug")] bool debug = false);

  /// <summary>
  /// Executes the script that defines the data model. 
  /// </summary>
  Task<bool> DoReloadAsync(
          AsyncHandle asyncHandle,
          [QixName("qMode")] int mode = 0,
          [QixName("qPartial")] bool partial = false,
          [QixName("qDebug")] bool debug = false);

  /// <summary>
  /// Executes the script that defines the data model. 
  /// </summary>
  Task<T> DoReloadAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qMode")] int mode = 0,
          [QixName("qPartial")] bool partial = false,
          [QixName("qDebug")] bool debug = false);

  /// <summary>
  /// Retrieves the list of breakpoints in the load script.
  /// </summary>
  IEnumerable<EditorBreakpoint> GetScriptBreakpoints();

  /// <summary>
  /// Retrieves the list of breakpoints in the load script.
  /// </summary>
  Task<IEnumerable<EditorBreakpoint>> GetScriptBreakpointsAsync();

  /// <summary>
  /// Retrieves the list of breakpoints in the load script.
  /// </summary>
  Task<IEnumerable<EditorBreakpoint>> GetScriptBreakpointsAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Retrieves the list of breakpoints in the load script.
  /// </summary>
  Task<T> GetScriptBreakpointsAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Sets all script breakpoints. Any existing breakpoints are discarded.
  /// </summary>
  void SetScriptBreakpoints(
          [QixName("qBreakpoints")] IEnumerable<EditorBreakpoint> breakpoints);

  /// <summary>
  /// Sets all script breakpoints. Any existing breakpoints are discarded.
  /// </summary>
  Task SetScriptBreakpointsAsync(
          [QixName("qBreakpoints")] IEnumerable<EditorBreakpoint> breakpoints);

  /// <summary>
  /// Sets all script breakpoints. Any existing breakpoints are discarded.
  /// </summary>
  Task SetScriptBreakpointsAsync(
          AsyncHandle asyncHandle,
          [QixName("qBreakpoints")] IEnumerable<EditorBreakpoint> breakpoints);

  /// <summary>
  /// Retrieves the load script used for the app.
  /// </summary>
  string GetScript();

  /// <summary>
  /// Retrieves the load script used for the app.
  /// </summary>
  Task<string> GetScriptAsync();

  /// <summary>
  /// Retrieves the load script used for the app.
  /// </summary>
  Task<string> GetScriptAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Retrieves the load script used for the app.
  /// </summary>
  Task<T> GetScriptAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Retrieves the text macros available in the load script editor.
  /// </summary>
  IEnumerable<TextMacro> GetTextMacros();

  /// <summary>
  /// Retrieves the text macros available in the load script editor.
  /// </summary>
  Task<IEnumerable<TextMacro>> GetTextMacrosAsync();

  /// <summary>
  /// Retrieves the text macros available in the load script editor.
  /// </summary>
  Task<IEnumerable<TextMacro>> GetTextMacrosAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Retrieves the text macros available in the load script editor.
  /// </summary>
  Task<T> GetTextMacrosAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Set the connection fetch size.
  /// </summary>
  void SetFetchLimit([QixName("qLimit")] int limit);

  /// <summary>
  /// Set the connection fetch size.
  /// </summary>
  Task SetFetchLimitAsync([QixName("qLimit")] int limit);

  /// <summary>
  /// Set the connection fetch size.
  /// </summary>
  Task SetFetchLimitAsync(
          AsyncHandle asyncHandle,
          [QixName("qLimit")] int limit);

  /// <summary>
  /// Saves the app to a .qvf file. 
  /// </summary>
  void DoSave([QixName("qFileName")] string fileName = null);

  /// <summary>
  /// Saves the app to a .qvf file. 
  /// </summary>
  Task DoSaveAsync([QixName("qFileName")] string fileName = null);

  /// <summary>
  /// Saves the app to a .qvf file. 
  /// </summary>
  Task DoSaveAsync(
          AsyncHandle asyncHandle,
          [QixName("qFileName")] string fileName = null);

  /// <summary>
  /// Retrieves the data in a named table, identified by its tableName parameter.
  /// </summary>
  IEnumerable<TableRow> GetTableData(
          [QixName("qOffset")] int offset,
          [QixName("qRows")] int rows,
          [QixName("qSyntheticMode")] bool syntheticMode,
          [QixName("qTableName")] string tableName);

  /// <summary>
  /// Retrieves the data in a named table, identified by its tableName parameter.
  /// </summary>
  Task<IEnumerable<TableRow>> GetTableDataAsync(
          [QixName("qOffset")] int offset,
          [QixName("qRows")] int rows,
          [QixName("qSyntheticMode")] bool syntheticMode,
          [QixName("qTableName")] string tableName);

  /// <summary>
  /// Retrieves the data in a named table, identified by its tableName parameter.
  /// </summary>
  Task<IEnumerable<TableRow>> GetTableDataAsync(
          AsyncHandle asyncHandle,
          [QixName("qOffset")] int offset,
          [QixName("qRows")] int rows,
          [QixName("qSyntheticMode")] bool syntheticMode,
          [QixName("qTableName")] string tableName);

  /// <summary>
  /// Retrieves the data in a named table, identified by its tableName parameter.
  /// </summary>
  Task<T> GetTableDataAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qOffset")] int offset,
          [QixName("qRows")] int rows,
          [QixName("qSyntheticMode")] bool syntheticMode,
          [QixName("qTableName")] string tableName);

  /// <summary>
  /// Retrieves distinct field values of given fields in the data model (or columns in internal tables). If fields do not exist, or are system fields, the field is skipped. 
  /// </summary>
  IEnumerable<SampleResult> GetFieldAndColumnSamples(
          [QixName("qFieldsOrColumnsWithWildcards")] IEnumerable<FieldOrColumn> fieldsOrColumnsWithWildcards,
          [QixName("qMaxNumberOfValues")] int maxNumberOfValues,
          [QixName("qRandSeed")] int randSeed = 0);

  /// <summary>
  /// Retrieves distinct field values of given fields in the data model (or columns in internal tables). If fields do not exist, or are system fields, the field is skipped. 
  /// </summary>
  Task<IEnumerable<SampleResult>> GetFieldAndColumnSamplesAsync(
          [QixName("qFieldsOrColumnsWithWildcards")] IEnumerable<FieldOrColumn> fieldsOrColumnsWithWildcards,
          [QixName("qMaxNumberOfValues")] int maxNumberOfValues,
          [QixName("qRandSeed")] int randSeed = 0);

  /// <summary>
  /// Retrieves distinct field values of given fields in the data model (or columns in internal tables). If fields do not exist, or are system fields, the field is skipped. 
  /// </summary>
  Task<IEnumerable<SampleResult>> GetFieldAndColumnSamplesAsync(
          AsyncHandle asyncHandle,
          [QixName("qFieldsOrColumnsWithWildcards")] IEnumerable<FieldOrColumn> fieldsOrColumnsWithWildcards,
          [QixName("qMaxNumberOfValues")] int maxNumberOfValues,
          [QixName("qRandSeed")] int randSeed = 0);

  /// <summary>
  /// Retrieves distinct field values of given fields in the data model (or columns in internal tables). If fields do not exist, or are system fields, the field is skipped. 
  /// </summary>
  Task<T> GetFieldAndColumnSamplesAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qFieldsOrColumnsWithWildcards")] IEnumerable<FieldOrColumn> fieldsOrColumnsWithWildcards,
          [QixName("qMaxNumberOfValues")] int maxNumberOfValues,
          [QixName("qRandSeed")] int randSeed = 0);

  /// <summary>
  /// Stores the current selection state in temporary ram memory.
  /// </summary>
  StoreTempSelectionStateResult StoreTempSelectionState(
          [QixName("qTTLOfTempState")] int tTLOfTempState = 0);

  /// <summary>
  /// Stores the current selection state in temporary ram memory.
  /// </summary>
  Task<StoreTempSelectionStateResult> StoreTempSelectionStateAsync(
          [QixName("qTTLOfTempState")] int tTLOfTempState = 0);

  /// <summary>
  /// Stores the current selection state in temporary ram memory.
  /// </summary>
  Task<StoreTempSelectionStateResult> StoreTempSelectionStateAsync(
          AsyncHandle asyncHandle,
          [QixName("qTTLOfTempState")] int tTLOfTempState = 0);

  /// <summary>
  /// Stores the current selection state in temporary ram memory.
  /// </summary>
  Task<T> StoreTempSelectionStateAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qTTLOfTempState")] int tTLOfTempState = 0);

  /// <summary>
  /// Restores a stored selection state from temporary ram memory.
  /// </summary>
  bool RestoreTempSelectionState(
          [QixName("qId")] string id);

  /// <summary>
  /// Restores a stored selection state from temporary ram memory.
  /// </summary>
  Task<bool> RestoreTempSelectionStateAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Restores a stored selection state from temporary ram memory.
  /// </summary>
  Task<bool> RestoreTempSelectionStateAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Restores a stored selection state from temporary ram memory.
  /// </summary>
  Task<T> RestoreTempSelectionStateAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// The table name goes out as "qTableName". The result is the engine's profiling data for that
  /// one table.
  /// </summary>
  TableProfilingData GetTableProfileData(
          [QixName("qTableName")] string tableName);

  /// <summary>
  /// Awaitable form of GetTableProfileData.
  /// </summary>
  Task<TableProfilingData> GetTableProfileDataAsync(
          [QixName("qTableName")] string tableName);

  /// <summary>
  /// GetTableProfileData with an AsyncHandle.
  /// </summary>
  Task<TableProfilingData> GetTableProfileDataAsync(
          AsyncHandle asyncHandle,
          [QixName("qTableName")] string tableName);

  /// <summary>
  /// onResult maps the raw Response to T in place of TableProfilingData.
  /// </summary>
  Task<T> GetTableProfileDataAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qTableName")] string tableName);

  /// <summary>
  /// Gets the properties related to the layout of an app. 
  /// </summary>
  NxAppLayout GetAppLayout();

  /// <summary>
  /// Gets the properties related to the layout of an app. 
  /// </summary>
  Task<NxAppLayout> GetAppLayoutAsync();

  /// <summary>
  /// Gets the properties related to the layout of an app. 
  /// </summary>
  Task<NxAppLayout> GetAppLayoutAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Gets the properties related to the layout of an app. 
  /// </summary>
  Task<T> GetAppLayoutAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Sets the properties of the app.
  /// </summary>
  void SetAppProperties([QixName("qProp")] NxAppProperties prop);

  /// <summary>
  /// Sets the properties of the app.
  /// </summary>
  Task SetAppPropertiesAsync([QixName("qProp")] NxAppProperties prop);

  /// <summary>
  /// Sets the properties of the app.
  /// </summary>
  Task SetAppPropertiesAsync(
          AsyncHandle asyncHandle,
          [QixName("qProp")] NxAppProperties prop);

  /// <summary>
  /// Gets the properties of the app.
  /// </summary>
  NxAppProperties GetAppProperties();

  /// <summary>
  /// Gets the properties of the app.
  /// </summary>
  Task<NxAppProperties> GetAppPropertiesAsync();

  /// <summary>
  /// Gets the properties of the app.
  /// </summary>
  Task<NxAppProperties> GetAppPropertiesAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Gets the properties of the app.
  /// </summary>
  Task<T> GetAppPropertiesAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Returns lineageinfo, which is used to track where the data associated with the fields used in the data model is loaded from.
  /// </summary>
  IEnumerable<LineageInfo> GetLineage();

  /// <summary>
  /// Returns lineageinfo, which is used to track where the data associated with the fields used in the data model is loaded from.
  /// </summary>
  Task<IEnumerable<LineageInfo>> GetLineageAsync();

  /// <summary>
  /// Returns lineageinfo, which is used to track where the data associated with the fields used in the data model is loaded from.
  /// </summary>
  Task<IEnumerable<LineageInfo>> GetLineageAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Returns lineageinfo, which is used to track where the data associated with the fields used in the data model is loaded from.
  /// </summary>
  Task<T> GetLineageAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Creates a session object.
  /// </summary>
  [QixName("CreateSessionObject")]
  GenericObject CreateGenericSessionObject(
          [QixName("qProp")] GenericObjectProperties prop);

  /// <summary>
  /// Creates a session object.
  /// </summary>
  [QixName("CreateSessionObject")]
  Task<GenericObject> CreateGenericSessionObjectAsync(
          [QixName("qProp")] GenericObjectProperties prop);

  /// <summary>
  /// Creates a session object.
  /// </summary>
  [QixName("CreateSessionObject")]
  Task<GenericObject> CreateGenericSessionObjectAsync(
          AsyncHandle asyncHandle,
          [QixName("qProp")] GenericObjectProperties prop);

  /// <summary>
  /// Creates a session object.
  /// </summary>
  [QixName("CreateSessionObject")]
  Task<T> CreateGenericSessionObjectAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qProp")] GenericObjectProperties prop);

  /// <summary>
  /// Destroys an existing session object.
  /// </summary>
  [QixName("DestroySessionObject")]
  bool DestroyGenericSessionObject(
          [QixName("qId")] string id);

  /// <summary>
  /// Destroys an existing session object.
  /// </summary>
  [QixName("DestroySessionObject")]
  Task<bool> DestroyGenericSessionObjectAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Destroys an existing session object.
  /// </summary>
  [QixName("DestroySessionObject")]
  Task<bool> DestroyGenericSessionObjectAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Destroys an existing session object.
  /// </summary>
  [QixName("DestroySessionObject")]
  Task<T> DestroyGenericSessionObjectAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Creates an object in the object repository.
  /// </summary>
  [QixName("CreateObject")]
  CreateGenericObjectResult CreateGenericObject(
          [QixName("qProp")] GenericObjectProperties prop);

  /// <summary>
  /// Creates an object in the object repository.
  /// </summary>
  [QixName("CreateObject")]
  Task<CreateGenericObjectResult> CreateGenericObjectAsync(
          [QixName("qProp")] GenericObjectProperties prop);

  /// <summary>
  /// Creates an object in the object repository.
  /// </summary>
  [QixName("CreateObject")]
  Task<CreateGenericObjectResult> CreateGenericObjectAsync(
          AsyncHandle asyncHandle,
          [QixName("qProp")] GenericObjectProperties prop);

  /// <summary>
  /// Creates an object in the object repository.
  /// </summary>
  [QixName("CreateObject")]
  Task<T> CreateGenericObjectAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qProp")] GenericObjectProperties prop);

  /// <summary>
  /// Destroys an existing object in the object repository.
  /// </summary>
  [QixName("DestroyObject")]
  bool DestroyGenericObject(
          [QixName("qId")] string id);

  /// <summary>
  /// Destroys an existing object in the object repository.
  /// </summary>
  [QixName("DestroyObject")]
  Task<bool> DestroyGenericObjectAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Destroys an existing object in the object repository.
  /// </summary>
  [QixName("DestroyObject")]
  Task<bool> DestroyGenericObjectAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Destroys an existing object in the object repository.
  /// </summary>
  [QixName("DestroyObject")]
  Task<T> DestroyGenericObjectAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Gets an existing instance of an object in the object repository.
  /// </summary>
  [QixName("GetObject")]
  GenericObject GetGenericObject(
          [QixName("qId")] string id);

  /// <summary>
  /// Gets an existing instance of an object in the object repository.
  /// </summary>
  [QixName("GetObject")]
  Task<GenericObject> GetGenericObjectAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Gets an existing instance of an object in the object repository.
  /// </summary>
  [QixName("GetObject")]
  Task<GenericObject> GetGenericObjectAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Gets an existing instance of an object in the object repository.
  /// </summary>
  [QixName("GetObject")]
  Task<T> GetGenericObjectAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Gets a list of objects (master items, stories and bookmarks) in an app.
  /// </summary>
  IEnumerable<NxContainerEntry> GetObjects(
          [QixName("qOptions")] NxGetObjectOptions options);

  /// <summary>
  /// Gets a list of objects (master items, stories and bookmarks) in an app.
  /// </summary>
  Task<IEnumerable<NxContainerEntry>> GetObjectsAsync(
          [QixName("qOptions")] NxGetObjectOptions options);

  /// <summary>
  /// Gets a list of objects (master items, stories and bookmarks) in an app.
  /// </summary>
  Task<IEnumerable<NxContainerEntry>> GetObjectsAsync(
          AsyncHandle asyncHandle,
          [QixName("qOptions")] NxGetObjectOptions options);

  /// <summary>
  /// Gets a list of objects (master items, stories and bookmarks) in an app.
  /// </summary>
  Task<T> GetObjectsAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qOptions")] NxGetObjectOptions options);

  /// <summary>
  /// Gets a list of bookmarks in an app.
  /// </summary>
  IEnumerable<NxContainerEntry> GetBookmarks(
          [QixName("qOptions")] NxGetBookmarkOptions options);

  /// <summary>
  /// Gets a list of bookmarks in an app.
  /// </summary>
  Task<IEnumerable<NxContainerEntry>> GetBookmarksAsync(
          [QixName("qOptions")] NxGetBookmarkOptions options);

  /// <summary>
  /// Gets a list of bookmarks in an app.
  /// </summary>
  Task<IEnumerable<NxContainerEntry>> GetBookmarksAsync(
          AsyncHandle asyncHandle,
          [QixName("qOptions")] NxGetBookmarkOptions options);

  /// <summary>
  /// Gets a list of bookmarks in an app.
  /// </summary>
  Task<T> GetBookmarksAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qOptions")] NxGetBookmarkOptions options);

  /// <summary>
  /// Clones an object in the object repository.
  /// </summary>
  [QixName("CloneObject")]
  string CloneGenericObject(
          [QixName("qId")] string id);

  /// <summary>
  /// Clones an object in the object repository.
  /// </summary>
  [QixName("CloneObject")]
  Task<string> CloneGenericObjectAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Clones an object in the object repository.
  /// </summary>
  [QixName("CloneObject")]
  Task<string> CloneGenericObjectAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Clones an object in the object repository.
  /// </summary>
  [QixName("CloneObject")]
  Task<T> CloneGenericObjectAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Creates a draft of an object in the object repository. If a draft already exists, the existing draft will be replaced by the new one. All changes to the object will be made on the new draft. To commit the draft to the object, use the 'CommitDraft' method. To discard the draft, use the 'DestroyDraft' method.
  /// </summary>
  [Obsolete("")]
  string CreateDraft(
          [QixName("qId")] string id);

  /// <summary>
  /// Creates a draft of an object in the object repository. If a draft already exists, the existing draft will be replaced by the new one. All changes to the object will be made on the new draft. To commit the draft to the object, use the 'CommitDraft' method. To discard the draft, use the 'DestroyDraft' method.
  /// </summary>
  [Obsolete("")]
  Task<string> CreateDraftAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Creates a draft of an object in the object repository. If a draft already exists, the existing draft will be replaced by the new one. All changes to the object will be made on the new draft. To commit the draft to the object, use the 'CommitDraft' method. To discard the draft, use the 'DestroyDraft' method.
  /// </summary>
  [Obsolete("")]
  Task<string> CreateDraftAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Creates a draft of an object in the object repository. If a draft already exists, the existing draft will be replaced by the new one. All changes to the object will be made on the new draft. To commit the draft to the object, use the 'CommitDraft' method. To discard the draft, use the 'DestroyDraft' method.
  /// </summary>
  [Obsolete("")]
  Task<T> CreateDraftAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Saves the changes made in a draft of an object to the object.
  /// </summary>
  [Obsolete("")]
  void CommitDraft(
          [QixName("qId")] string id);

  /// <summary>
  /// Saves the changes made in a draft of an object to the object.
  /// </summary>
  [Obsolete("")]
  Task CommitDraftAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Saves the changes made in a draft of an object to the object.
  /// </summary>
  [Obsolete("")]
  Task CommitDraftAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Destroys the draft of an object in the object repository.
  /// </summary>
  [Obsolete("")]
  bool DestroyDraft(
          [QixName("qId")] string id,
          [QixName("qSourceId")] string sourceId);

  /// <summary>
  /// Destroys the draft of an object in the object repository.
  /// </summary>
  [Obsolete("")]
  Task<bool> DestroyDraftAsync(
          [QixName("qId")] string id,
          [QixName("qSourceId")] string sourceId);

  /// <summary>
  /// Destroys the draft of an object in the object repository.
  /// </summary>
  [Obsolete("")]
  Task<bool> DestroyDraftAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id,
          [QixName("qSourceId")] string sourceId);

  /// <summary>
  /// Destroys the draft of an object in the object repository.
  /// </summary>
  [Obsolete("")]
  Task<T> DestroyDraftAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id,
          [QixName("qSourceId")] string sourceId);

  /// <summary>
  /// Undoes changes made after the last field selection or clearing for fields with 'show frequency' enabled.
  /// </summary>
  bool Undo();

  /// <summary>
  /// Undoes changes made after the last field selection or clearing for fields with 'show frequency' enabled.
  /// </summary>
  Task<bool> UndoAsync();

  /// <summary>
  /// Undoes changes made after the last field selection or clearing for fields with 'show frequency' enabled.
  /// </summary>
  Task<bool> UndoAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Undoes changes made after the last field selection or clearing for fields with 'show frequency' enabled.
  /// </summary>
  Task<T> UndoAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Reapplies changes made using undo for fields with 'show frequency' enabled.
  /// </summary>
  bool Redo();

  /// <summary>
  /// Reapplies changes made using undo for fields with 'show frequency' enabled.
  /// </summary>
  Task<bool> RedoAsync();

  /// <summary>
  /// Reapplies changes made using undo for fields with 'show frequency' enabled.
  /// </summary>
  Task<bool> RedoAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Reapplies changes made using undo for fields with 'show frequency' enabled.
  /// </summary>
  Task<T> RedoAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Clears the undo buffer.
  /// </summary>
  void ClearUndoBuffer();

  /// <summary>
  /// Clears the undo buffer.
  /// </summary>
  Task ClearUndoBufferAsync();

  /// <summary>
  /// Clears the undo buffer.
  /// </summary>
  Task ClearUndoBufferAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Creates a master dimension.
  /// </summary>
  [QixName("CreateDimension")]
  CreateGenericDimensionResult CreateGenericDimension(
          [QixName("qProp")] GenericDimensionProperties prop);

  /// <summary>
  /// Creates a master dimension.
  /// </summary>
  [QixName("CreateDimension")]
  Task<CreateGenericDimensionResult> CreateGenericDimensionAsync(
          [QixName("qProp")] GenericDimensionProperties prop);

  /// <summary>
  /// Creates a master dimension.
  /// </summary>
  [QixName("CreateDimension")]
  Task<CreateGenericDimensionResult> CreateGenericDimensionAsync(
          AsyncHandle asyncHandle,
          [QixName("qProp")] GenericDimensionProperties prop);

  /// <summary>
  /// Creates a master dimension.
  /// </summary>
  [QixName("CreateDimension")]
  Task<T> CreateGenericDimensionAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qProp")] GenericDimensionProperties prop);

  /// <summary>
  /// Destroys an existing master dimension.
  /// </summary>
  [QixName("DestroyDimension")]
  bool DestroyGenericDimension(
          [QixName("qId")] string id);

  /// <summary>
  /// Destroys an existing master dimension.
  /// </summary>
  [QixName("DestroyDimension")]
  Task<bool> DestroyGenericDimensionAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Destroys an existing master dimension.
  /// </summary>
  [QixName("DestroyDimension")]
  Task<bool> DestroyGenericDimensionAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Destroys an existing master dimension.
  /// </summary>
  [QixName("DestroyDimension")]
  Task<T> DestroyGenericDimensionAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Gets an existing instance of a master dimension.
  /// </summary>
  [QixName("GetDimension")]
  GenericDimension GetGenericDimension(
          [QixName("qId")] string id);

  /// <summary>
  /// Gets an existing instance of a master dimension.
  /// </summary>
  [QixName("GetDimension")]
  Task<GenericDimension> GetGenericDimensionAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Gets an existing instance of a master dimension.
  /// </summary>
  [QixName("GetDimension")]
  Task<GenericDimension> GetGenericDimensionAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Gets an existing instance of a master dimension.
  /// </summary>
  [QixName("GetDimension")]
  Task<T> GetGenericDimensionAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Clones an existing master dimension.
  /// </summary>
  [QixName("CloneDimension")]
  string CloneGenericDimension(
          [QixName("qId")] string id);

  /// <summary>
  /// Clones an existing master dimension.
  /// </summary>
  [QixName("CloneDimension")]
  Task<string> CloneGenericDimensionAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Clones an existing master dimension.
  /// </summary>
  [QixName("CloneDimension")]
  Task<string> CloneGenericDimensionAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Clones an existing master dimension.
  /// </summary>
  [QixName("CloneDimension")]
  Task<T> CloneGenericDimensionAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Creates a master measure.
  /// </summary>
  [QixName("CreateMeasure")]
  CreateGenericMeasureResult CreateGenericMeasure(
          [QixName("qProp")] GenericMeasureProperties prop);

  /// <summary>
  /// Creates a master measure.
  /// </summary>
  [QixName("CreateMeasure")]
  Task<CreateGenericMeasureResult> CreateGenericMeasureAsync(
          [QixName("qProp")] GenericMeasureProperties prop);

  /// <summary>
  /// Creates a master measure.
  /// </summary>
  [QixName("CreateMeasure")]
  Task<CreateGenericMeasureResult> CreateGenericMeasureAsync(
          AsyncHandle asyncHandle,
          [QixName("qProp")] GenericMeasureProperties prop);

  /// <summary>
  /// Creates a master measure.
  /// </summary>
  [QixName("CreateMeasure")]
  Task<T> CreateGenericMeasureAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qProp")] GenericMeasureProperties prop);

  /// <summary>
  /// Destroys an existing master measure.
  /// </summary>
  [QixName("DestroyMeasure")]
  bool DestroyGenericMeasure(
          [QixName("qId")] string id);

  /// <summary>
  /// Destroys an existing master measure.
  /// </summary>
  [QixName("DestroyMeasure")]
  Task<bool> DestroyGenericMeasureAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Destroys an existing master measure.
  /// </summary>
  [QixName("DestroyMeasure")]
  Task<bool> DestroyGenericMeasureAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Destroys an existing master measure.
  /// </summary>
  [QixName("DestroyMeasure")]
  Task<T> DestroyGenericMeasureAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Gets an existing instance of a master measure.
  /// </summary>
  [QixName("GetMeasure")]
  GenericMeasure GetGenericMeasure(
          [QixName("qId")] string id);

  /// <summary>
  /// Gets an existing instance of a master measure.
  /// </summary>
  [QixName("GetMeasure")]
  Task<GenericMeasure> GetGenericMeasureAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Gets an existing instance of a master measure.
  /// </summary>
  [QixName("GetMeasure")]
  Task<GenericMeasure> GetGenericMeasureAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Gets an existing instance of a master measure.
  /// </summary>
  [QixName("GetMeasure")]
  Task<T> GetGenericMeasureAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Clones an existing master measure.
  /// </summary>
  [QixName("CloneMeasure")]
  string CloneGenericMeasure(
          [QixName("qId")] string id);

  /// <summary>
  /// Clones an existing master measure.
  /// </summary>
  [QixName("CloneMeasure")]
  Task<string> CloneGenericMeasureAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Clones an existing master measure.
  /// </summary>
  [QixName("CloneMeasure")]
  Task<string> CloneGenericMeasureAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Clones an existing master measure.
  /// </summary>
  [QixName("CloneMeasure")]
  Task<T> CloneGenericMeasureAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Builds a variable from the given properties and returns it as a GenericVariable handle, not as
  /// an id. Compare CreateVariableEx, which returns a CreateVariableExResult.
  /// </summary>
  GenericVariable CreateSessionVariable(
          [QixName("qProp")] GenericVariableProperties prop);

  /// <summary>
  /// Awaitable form of CreateSessionVariable.
  /// </summary>
  Task<GenericVariable> CreateSessionVariableAsync(
          [QixName("qProp")] GenericVariableProperties prop);

  /// <summary>
  /// CreateSessionVariable with an AsyncHandle.
  /// </summary>
  Task<GenericVariable> CreateSessionVariableAsync(
          AsyncHandle asyncHandle,
          [QixName("qProp")] GenericVariableProperties prop);

  /// <summary>
  /// onResult maps the raw Response to T in place of GenericVariable.
  /// </summary>
  Task<T> CreateSessionVariableAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qProp")] GenericVariableProperties prop);

  /// <summary>
  /// Takes an id ("qId"), not a name. DestroySessionVariableById and DestroySessionVariableByName
  /// are separate entry points taking an id and a name. The bool is the engine's answer.
  /// </summary>
  bool DestroySessionVariable(
          [QixName("qId")] string id);

  /// <summary>
  /// Awaitable form of DestroySessionVariable.
  /// </summary>
  Task<bool> DestroySessionVariableAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// DestroySessionVariable with an AsyncHandle.
  /// </summary>
  Task<bool> DestroySessionVariableAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// onResult maps the raw Response to T in place of the bool.
  /// </summary>
  Task<T> DestroySessionVariableAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// The obsolete CreateVariable points here. This method takes a full GenericVariableProperties
  /// rather than only a name.
  /// </summary>
  CreateVariableExResult CreateVariableEx(
          [QixName("qProp")] GenericVariableProperties prop);

  /// <summary>
  /// Awaitable form of CreateVariableEx.
  /// </summary>
  Task<CreateVariableExResult> CreateVariableExAsync(
          [QixName("qProp")] GenericVariableProperties prop);

  /// <summary>
  /// CreateVariableEx with an AsyncHandle.
  /// </summary>
  Task<CreateVariableExResult> CreateVariableExAsync(
          AsyncHandle asyncHandle,
          [QixName("qProp")] GenericVariableProperties prop);

  /// <summary>
  /// onResult maps the raw Response to T in place of CreateVariableExResult.
  /// </summary>
  Task<T> CreateVariableExAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qProp")] GenericVariableProperties prop);

  /// <summary>
  /// One of the two replacements named by the obsolete RemoveVariable. It removes by id ("qId").
  /// </summary>
  bool DestroyVariableById(
          [QixName("qId")] string id);

  /// <summary>
  /// Awaitable form of DestroyVariableById.
  /// </summary>
  Task<bool> DestroyVariableByIdAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// DestroyVariableById with an AsyncHandle.
  /// </summary>
  Task<bool> DestroyVariableByIdAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// onResult maps the raw Response to T in place of the bool.
  /// </summary>
  Task<T> DestroyVariableByIdAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Name-based counterpart of DestroyVariableById. The name goes out as "qName".
  /// </summary>
  bool DestroyVariableByName(
          [QixName("qName")] string name);

  /// <summary>
  /// Awaitable form of DestroyVariableByName.
  /// </summary>
  Task<bool> DestroyVariableByNameAsync(
          [QixName("qName")] string name);

  /// <summary>
  /// DestroyVariableByName with an AsyncHandle.
  /// </summary>
  Task<bool> DestroyVariableByNameAsync(
          AsyncHandle asyncHandle,
          [QixName("qName")] string name);

  /// <summary>
  /// onResult maps the raw Response to T in place of the bool.
  /// </summary>
  Task<T> DestroyVariableByNameAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qName")] string name);

  /// <summary>
  /// One of the two replacements for the obsolete GetVariable. It returns a GenericVariable rather
  /// than a Variable.
  /// </summary>
  GenericVariable GetVariableById(
          [QixName("qId")] string id);

  /// <summary>
  /// Awaitable form of GetVariableById.
  /// </summary>
  Task<GenericVariable> GetVariableByIdAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// GetVariableById with an AsyncHandle.
  /// </summary>
  Task<GenericVariable> GetVariableByIdAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// onResult maps the raw Response to T in place of GenericVariable.
  /// </summary>
  Task<T> GetVariableByIdAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Name-based lookup. The name goes out as "qName". Like GetVariableById, it returns a
  /// GenericVariable.
  /// </summary>
  GenericVariable GetVariableByName(
          [QixName("qName")] string name);

  /// <summary>
  /// Awaitable form of GetVariableByName.
  /// </summary>
  Task<GenericVariable> GetVariableByNameAsync(
          [QixName("qName")] string name);

  /// <summary>
  /// GetVariableByName with an AsyncHandle.
  /// </summary>
  Task<GenericVariable> GetVariableByNameAsync(
          AsyncHandle asyncHandle,
          [QixName("qName")] string name);

  /// <summary>
  /// onResult maps the raw Response to T in place of GenericVariable.
  /// </summary>
  Task<T> GetVariableByNameAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qName")] string name);

  /// <summary>
  /// Checks the syntax of a general Garvovex Sense expression or condition.
  /// </summary>
  CheckExpressionResult CheckExpression(
          [QixName("qExpr")] string expr,
          [QixName("qLabels")] IEnumerable<string> labels = null);

  /// <summary>
  /// Checks the syntax of a general Garvovex Sense expression or condition.
  /// </summary>
  Task<CheckExpressionResult> CheckExpressionAsync(
          [QixName("qExpr")] string expr,
          [QixName("qLabels")] IEnumerable<string> labels = null);

  /// <summary>
  /// Checks the syntax of a general Garvovex Sense expression or condition.
  /// </summary>
  Task<CheckExpressionResult> CheckExpressionAsync(
          AsyncHandle asyncHandle,
          [QixName("qExpr")] string expr,
          [QixName("qLabels")] IEnumerable<string> labels = null);

  /// <summary>
  /// Checks the syntax of a general Garvovex Sense expression or condition.
  /// </summary>
  Task<T> CheckExpressionAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qExpr")] string expr,
          [QixName("qLabels")] IEnumerable<string> labels = null);

  /// <summary>
  /// Checks the syntax of the specified expression or number.
  /// </summary>
  CheckNumberOrExpressionResult CheckNumberOrExpression(
          [QixName("qExpr")] string expr);

  /// <summary>
  /// Checks the syntax of the specified expression or number.
  /// </summary>
  Task<CheckNumberOrExpressionResult> CheckNumberOrExpressionAsync(
          [QixName("qExpr")] string expr);

  /// <summary>
  /// Checks the syntax of the specified expression or number.
  /// </summary>
  Task<CheckNumberOrExpressionResult> CheckNumberOrExpressionAsync(
          AsyncHandle asyncHandle,
          [QixName("qExpr")] string expr);

  /// <summary>
  /// Checks the syntax of the specified expression or number.
  /// </summary>
  Task<T> CheckNumberOrExpressionAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qExpr")] string expr);

  /// <summary>
  /// Adds an alternate state to the app. 
  /// </summary>
  void AddAlternateState([QixName("qStateName")] string stateName);

  /// <summary>
  /// Adds an alternate state to the app. 
  /// </summary>
  Task AddAlternateStateAsync([QixName("qStateName")] string stateName);

  /// <summary>
  /// Adds an alternate state to the app. 
  /// </summary>
  Task AddAlternateStateAsync(
          AsyncHandle asyncHandle,
          [QixName("qStateName")] string stateName);

  /// <summary>
  /// Removes an alternate state from the app.
  /// </summary>
  void RemoveAlternateState([QixName("qStateName")] string stateName);

  /// <summary>
  /// Removes an alternate state from the app.
  /// </summary>
  Task RemoveAlternateStateAsync([QixName("qStateName")] string stateName);

  /// <summary>
  /// Removes an alternate state from the app.
  /// </summary>
  Task RemoveAlternateStateAsync(
          AsyncHandle asyncHandle,
          [QixName("qStateName")] string stateName);

  /// <summary>
  /// Adds an alternate state to the app. The session alternate state is only available in the current session.
  /// </summary>
  void AddSessionAlternateState([QixName("qStateName")] string stateName,
                                [QixName("qSourceStateName")] string sourceStateName = null);

  /// <summary>
  /// Adds an alternate state to the app. The session alternate state is only available in the current session.
  /// </summary>
  Task AddSessionAlternateStateAsync([QixName("qStateName")] string stateName,
                                     [QixName("qSourceStateName")] string sourceStateName = null);

  /// <summary>
  /// Adds an alternate state to the app. The session alternate state is only available in the current session.
  /// </summary>
  Task AddSessionAlternateStateAsync(
          AsyncHandle asyncHandle,
          [QixName("qStateName")] string stateName,
          [QixName("qSourceStateName")] string sourceStateName = null);

  /// <summary>
  /// Removes a session alternate state from the app. 
  /// </summary>
  bool RemoveSessionAlternateState([QixName("qStateName")] string stateName);

  /// <summary>
  /// Removes a session alternate state from the app. 
  /// </summary>
  Task<bool> RemoveSessionAlternateStateAsync([QixName("qStateName")] string stateName);

  /// <summary>
  /// Removes a session alternate state from the app. 
  /// </summary>
  Task<bool> RemoveSessionAlternateStateAsync(
          AsyncHandle asyncHandle,
          [QixName("qStateName")] string stateName);

  /// <summary>
  /// Removes a session alternate state from the app. 
  /// </summary>
  Task<T> RemoveSessionAlternateStateAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qStateName")] string stateName);

  /// <summary>
  /// Creates a bookmark for an app.
  /// </summary>
  [QixName("CreateBookmark")]
  CreateGenericBookmarkResult CreateGenericBookmark(
          [QixName("qProp")] GenericBookmarkProperties prop);

  /// <summary>
  /// Creates a bookmark for an app.
  /// </summary>
  [QixName("CreateBookmark")]
  Task<CreateGenericBookmarkResult> CreateGenericBookmarkAsync(
          [QixName("qProp")] GenericBookmarkProperties prop);

  /// <summary>
  /// Creates a bookmark for an app.
  /// </summary>
  [QixName("CreateBookmark")]
  Task<CreateGenericBookmarkResult> CreateGenericBookmarkAsync(
          AsyncHandle asyncHandle,
          [QixName("qProp")] GenericBookmarkProperties prop);

  /// <summary>
  /// Creates a bookmark for an app.
  /// </summary>
  [QixName("CreateBookmark")]
  Task<T> CreateGenericBookmarkAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qProp")] GenericBookmarkProperties prop);

  /// <summary>
  /// Destroys an existing bookmark for an app.
  /// </summary>
  [QixName("DestroyBookmark")]
  bool DestroyGenericBookmark(
          [QixName("qId")] string id);

  /// <summary>
  /// Destroys an existing bookmark for an app.
  /// </summary>
  [QixName("DestroyBookmark")]
  Task<bool> DestroyGenericBookmarkAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Destroys an existing bookmark for an app.
  /// </summary>
  [QixName("DestroyBookmark")]
  Task<bool> DestroyGenericBookmarkAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Destroys an existing bookmark for an app.
  /// </summary>
  [QixName("DestroyBookmark")]
  Task<T> DestroyGenericBookmarkAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Gets an existing instance of a bookmark for an app.
  /// </summary>
  [QixName("GetBookmark")]
  GenericBookmark GetGenericBookmark(
          [QixName("qId")] string id);

  /// <summary>
  /// Gets an existing instance of a bookmark for an app.
  /// </summary>
  [QixName("GetBookmark")]
  Task<GenericBookmark> GetGenericBookmarkAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Gets an existing instance of a bookmark for an app.
  /// </summary>
  [QixName("GetBookmark")]
  Task<GenericBookmark> GetGenericBookmarkAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Gets an existing instance of a bookmark for an app.
  /// </summary>
  [QixName("GetBookmark")]
  Task<T> GetGenericBookmarkAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Applies an existing bookmark to the app.
  /// </summary>
  [QixName("ApplyBookmark")]
  bool ApplyGenericBookmark(
          [QixName("qId")] string id);

  /// <summary>
  /// Applies an existing bookmark to the app.
  /// </summary>
  [QixName("ApplyBookmark")]
  Task<bool> ApplyGenericBookmarkAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Applies an existing bookmark to the app.
  /// </summary>
  [QixName("ApplyBookmark")]
  Task<bool> ApplyGenericBookmarkAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Applies an existing bookmark to the app.
  /// </summary>
  [QixName("ApplyBookmark")]
  Task<T> ApplyGenericBookmarkAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Applies a specified bookmark to the app and verifies that all the fields have been set according to the bookmark.
  /// </summary>
  BookmarkApplyAndVerifyResult ApplyAndVerifyBookmark(
          [QixName("qId")] string id);

  /// <summary>
  /// Applies a specified bookmark to the app and verifies that all the fields have been set according to the bookmark.
  /// </summary>
  Task<BookmarkApplyAndVerifyResult> ApplyAndVerifyBookmarkAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Applies a specified bookmark to the app and verifies that all the fields have been set according to the bookmark.
  /// </summary>
  Task<BookmarkApplyAndVerifyResult> ApplyAndVerifyBookmarkAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Applies a specified bookmark to the app and verifies that all the fields have been set according to the bookmark.
  /// </summary>
  Task<T> ApplyAndVerifyBookmarkAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Clones an existing bookmark for an app.
  /// </summary>
  [QixName("CloneBookmark")]
  string CloneGenericBookmark(
          [QixName("qId")] string id);

  /// <summary>
  /// Clones an existing bookmark for an app.
  /// </summary>
  [QixName("CloneBookmark")]
  Task<string> CloneGenericBookmarkAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Clones an existing bookmark for an app.
  /// </summary>
  [QixName("CloneBookmark")]
  Task<string> CloneGenericBookmarkAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Clones an existing bookmark for an app.
  /// </summary>
  [QixName("CloneBookmark")]
  Task<T> CloneGenericBookmarkAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Imports a script containing only a LOAD statement into a field.
  /// <para>The field can only have a basic expression that has no 'set' of set operators such as union, exclude, and so on. </para>
  /// <para>Examples of invalid set expressions    {&lt;Year={2008}&gt;} Year </para>
  /// <para>Union Year </para>
  /// <para>(2007 + 2008) </para>
  /// <para>Year*Day </para>
  /// <para>You can use a LOAD * resident &lt;tablename&gt; script, where tablename is the internal table to which you want to refer.</para>
  /// </summary>
  bool AddFieldFromExpression(
          [QixName("qName")] string name,
          [QixName("qExpr")] string expr);

  /// <summary>
  /// Imports a script containing only a LOAD statement into a field.
  /// <para>The field can only have a basic expression that has no 'set' of set operators such as union, exclude, and so on. </para>
  /// <para>Examples of invalid set expressions    {&lt;Year={2008}&gt;} Year </para>
  /// <para>Union Year </para>
  /// <para>(2007 + 2008) </para>
  /// <para>Year*Day </para>
  /// <para>You can use a LOAD * resident &lt;tablename&gt; script, where tablename is the internal table to which you want to refer.</para>
  /// </summary>
  Task<bool> AddFieldFromExpressionAsync(
          [QixName("qName")] string name,
          [QixName("qExpr")] string expr);

  /// <summary>
  /// Imports a script containing only a LOAD statement into a field.
  /// <para>The field can only have a basic expression that has no 'set' of set operators such as union, exclude, and so on. </para>
  /// <para>Examples of invalid set expressions    {&lt;Year={2008}&gt;} Year </para>
  /// <para>Union Year </para>
  /// <para>(2007 + 2008) </para>
  /// <para>Year*Day </para>
  /// <para>You can use a LOAD * resident &lt;tablename&gt; script, where tablename is the internal table to which you want to refer.</para>
  /// </summary>
  Task<bool> AddFieldFromExpressionAsync(
          AsyncHandle asyncHandle,
          [QixName("qName")] string name,
          [QixName("qExpr")] string expr);

  /// <summary>
  /// Imports a script containing only a LOAD statement into a field.
  /// <para>The field can only have a basic expression that has no 'set' of set operators such as union, exclude, and so on. </para>
  /// <para>Examples of invalid set expressions    {&lt;Year={2008}&gt;} Year </para>
  /// <para>Union Year </para>
  /// <para>(2007 + 2008) </para>
  /// <para>Year*Day </para>
  /// <para>You can use a LOAD * resident &lt;tablename&gt; script, where tablename is the internal table to which you want to refer.</para>
  /// </summary>
  Task<T> AddFieldFromExpressionAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qName")] string name,
          [QixName("qExpr")] string expr);

  /// <summary>
  /// Returns field name in document with given user-friendly field name.
  /// </summary>
  string GetFieldOnTheFlyByName(
          [QixName("qReadableName")] string readableName);

  /// <summary>
  /// Returns field name in document with given user-friendly field name.
  /// </summary>
  Task<string> GetFieldOnTheFlyByNameAsync(
          [QixName("qReadableName")] string readableName);

  /// <summary>
  /// Returns field name in document with given user-friendly field name.
  /// </summary>
  Task<string> GetFieldOnTheFlyByNameAsync(
          AsyncHandle asyncHandle,
          [QixName("qReadableName")] string readableName);

  /// <summary>
  /// Returns field name in document with given user-friendly field name.
  /// </summary>
  Task<T> GetFieldOnTheFlyByNameAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qReadableName")] string readableName);

  /// <summary>
  /// The QixName here equals the method name. Keep it on all four overloads, because it is what
  /// maps the Async-suffixed forms to the same wire method.
  /// </summary>
  [QixName("GetAllInfos")]
  IEnumerable<NxInfo> GetAllInfos();

  /// <summary>
  /// The "Async" suffix is not part of the wire name, and the attribute fixes it to GetAllInfos.
  /// </summary>
  [QixName("GetAllInfos")]
  Task<IEnumerable<NxInfo>> GetAllInfosAsync();

  /// <summary>
  /// Same wire method, with an AsyncHandle.
  /// </summary>
  [QixName("GetAllInfos")]
  Task<IEnumerable<NxInfo>> GetAllInfosAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// Same wire method; onResult maps the raw Response to T in place of the list of NxInfo.
  /// </summary>
  [QixName("GetAllInfos")]
  Task<T> GetAllInfosAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

  /// <summary>
  /// Takes no arguments and returns nothing.
  /// </summary>
  void Resume();

  /// <summary>
  /// Awaitable Resume.
  /// </summary>
  Task ResumeAsync();

  /// <summary>
  /// Resume with an AsyncHandle.
  /// </summary>
  Task ResumeAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// accept is required and goes out as "qAccept". It has no default, so the caller must always
  /// choose.
  /// </summary>
  void AbortModal(
          [QixName("qAccept")] bool accept);

  /// <summary>
  /// Awaitable AbortModal; accept is still required.
  /// </summary>
  Task AbortModalAsync(
          [QixName("qAccept")] bool accept);

  /// <summary>
  /// AbortModal with an AsyncHandle. There is no result value, so there is no onResult variant.
  /// </summary>
  Task AbortModalAsync(
          AsyncHandle asyncHandle,
          [QixName("qAccept")] bool accept);

  /// <summary>
  /// streamId is required. name defaults to null, so leaving it out sends no name.
  /// </summary>
  void Publish(
          [QixName("qStreamId")] string streamId,
          [QixName("qName")] string name = null);

  /// <summary>
  /// Awaitable Publish with the same defaults.
  /// </summary>
  Task PublishAsync(
          [QixName("qStreamId")] string streamId,
          [QixName("qName")] string name = null);

  /// <summary>
  /// Publish with an AsyncHandle.
  /// </summary>
  Task PublishAsync(
          AsyncHandle asyncHandle,
          [QixName("qStreamId")] string streamId,
          [QixName("qName")] string name = null);

  /// <summary>
  /// tags goes out as "qTags". matchingFieldMode defaults to MATCHINGFIELDMODE_MATCH_ALL, so an
  /// explicit mode is needed for any other matching rule.
  /// </summary>
  IEnumerable<NxMatchingFieldInfo> GetMatchingFields(
          [QixName("qTags")] IEnumerable<string> tags,
          [QixName("qMatchingFieldMode")] NxMatchingFieldMode matchingFieldMode = NxMatchingFieldMode.MATCHINGFIELDMODE_MATCH_ALL);

  /// <summary>
  /// Awaitable form; the default mode is the same.
  /// </summary>
  Task<IEnumerable<NxMatchingFieldInfo>> GetMatchingFieldsAsync(
          [QixName("qTags")] IEnumerable<string> tags,
          [QixName("qMatchingFieldMode")] NxMatchingFieldMode matchingFieldMode = NxMatchingFieldMode.MATCHINGFIELDMODE_MATCH_ALL);

  /// <summary>
  /// GetMatchingFields with an AsyncHandle; the default mode is the same.
  /// </summary>
  Task<IEnumerable<NxMatchingFieldInfo>> GetMatchingFieldsAsync(
          AsyncHandle asyncHandle,
          [QixName("qTags")] IEnumerable<string> tags,
          [QixName("qMatchingFieldMode")] NxMatchingFieldMode matchingFieldMode = NxMatchingFieldMode.MATCHINGFIELDMODE_MATCH_ALL);

  /// <summary>
  /// onResult maps the raw Response to T in place of the list of NxMatchingFieldInfo.
  /// </summary>
  Task<T> GetMatchingFieldsAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qTags")] IEnumerable<string> tags,
          [QixName("qMatchingFieldMode")] NxMatchingFieldMode matchingFieldMode = NxMatchingFieldMode.MATCHINGFIELDMODE_MATCH_ALL);

  /// <summary>
  /// Unlike GetMatchingFields, this takes a field name as well as tags, and has no mode parameter.
  /// </summary>
  IEnumerable<NxMatchingFieldInfo> FindMatchingFields(
          [QixName("qFieldName")] string fieldName,
          [QixName("qTags")] IEnumerable<string> tags);

  /// <summary>
  /// Awaitable form of FindMatchingFields.
  /// </summary>
  Task<IEnumerable<NxMatchingFieldInfo>> FindMatchingFieldsAsync(
          [QixName("qFieldName")] string fieldName,
          [QixName("qTags")] IEnumerable<string> tags);

  /// <summary>
  /// FindMatchingFields with an AsyncHandle.
  /// </summary>
  Task<IEnumerable<NxMatchingFieldInfo>> FindMatchingFieldsAsync(
          AsyncHandle asyncHandle,
          [QixName("qFieldName")] string fieldName,
          [QixName("qTags")] IEnumerable<string> tags);

  /// <summary>
  /// onResult maps the raw Response to T in place of the list.
  /// </summary>
  Task<T> FindMatchingFieldsAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qFieldName")] string fieldName,
          [QixName("qTags")] IEnumerable<string> tags);

  /// <summary>
  /// Acts on one field, named by "qFieldName". Nothing is returned, so success cannot be read from
  /// the result.
  /// </summary>
  void Scramble(
          [QixName("qFieldName")] string fieldName);

  /// <summary>
  /// Awaitable Scramble.
  /// </summary>
  Task ScrambleAsync(
          [QixName("qFieldName")] string fieldName);

  /// <summary>
  /// Scramble with an AsyncHandle.
  /// </summary>
  Task ScrambleAsync(
          AsyncHandle asyncHandle,
          [QixName("qFieldName")] string fieldName);

  /// <summary>
  /// Takes no arguments and returns nothing.
  /// </summary>
  void SaveObjects();

  /// <summary>
  /// Awaitable SaveObjects.
  /// </summary>
  Task SaveObjectsAsync();

  /// <summary>
  /// SaveObjects with an AsyncHandle.
  /// </summary>
  Task SaveObjectsAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Get the association score between two specific tables.
  /// </summary>
  IEnumerable<AssociationScore> GetAssociationScores(
          [QixName("qTable1")] string table1,
          [QixName("qTable2")] string table2);

  /// <summary>
  /// Get the association score between two specific tables.
  /// </summary>
  Task<IEnumerable<AssociationScore>> GetAssociationScoresAsync(
          [QixName("qTable1")] string table1,
          [QixName("qTable2")] string table2);

  /// <summary>
  /// Get the association score between two specific tables.
  /// </summary>
  Task<IEnumerable<AssociationScore>> GetAssociationScoresAsync(
          AsyncHandle asyncHandle,
          [QixName("qTable1")] string table1,
          [QixName("qTable2")] string table2);

  /// <summary>
  /// Get the association score between two specific tables.
  /// </summary>
  Task<T> GetAssociationScoresAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qTable1")] string table1,
          [QixName("qTable2")] string table2);

  /// <summary>
  /// Gets a list of all media items (audio, pictures, text, and video) in the collection.
  /// </summary>
  [Obsolete("Use _GetLibraryContent_ method instead")]
  GetMediaListResult GetMediaList();

  /// <summary>
  /// Gets a list of all media items (audio, pictures, text, and video) in the collection.
  /// </summary>
  [Obsolete("Use _GetLibraryContent_ method instead")]
  Task<GetMediaListResult> GetMediaListAsync();

  /// <summary>
  /// Gets a list of all media items (audio, pictures, text, and video) in the collection.
  /// </summary>
  [Obsolete("Use _GetLibraryContent_ method instead")]
  Task<GetMediaListResult> GetMediaListAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Gets a list of all media items (audio, pictures, text, and video) in the collection.
  /// </summary>
  [Obsolete("Use _GetLibraryContent_ method instead")]
  Task<T> GetMediaListAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Gets the collection of static content libraries that are part of the app. 
  /// </summary>
  /// <returns>The list of available libraries.</returns>
  ContentLibraryList GetContentLibraries();

  /// <summary>
  /// Gets the collection of static content libraries that are part of the app. 
  /// </summary>
  /// <returns>The list of available libraries.</returns>
  Task<ContentLibraryList> GetContentLibrariesAsync();

  /// <summary>
  /// Gets the collection of static content libraries that are part of the app. 
  /// </summary>
  /// <returns>The list of available libraries.</returns>
  Task<ContentLibraryList> GetContentLibrariesAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Gets the collection of static content libraries that are part of the app. 
  /// </summary>
  /// <returns>The list of available libraries.</returns>
  Task<T> GetContentLibrariesAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Gets the list of content in a static library, identified by its name parameter.
  /// </summary>
  StaticContentList GetLibraryContent(
          [QixName("qName")] string name);

  /// <summary>
  /// Gets the list of content in a static library, identified by its name parameter.
  /// </summary>
  Task<StaticContentList> GetLibraryContentAsync(
          [QixName("qName")] string name);

  /// <summary>
  /// Gets the list of content in a static library, identified by its name parameter.
  /// </summary>
  Task<StaticContentList> GetLibraryContentAsync(
          AsyncHandle asyncHandle,
          [QixName("qName")] string name);

  /// <summary>
  /// Gets the list of content in a static library, identified by its name parameter.
  /// </summary>
  Task<T> GetLibraryContentAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qName")] string name);

  /// <summary>
  /// Creates a script from the data model, and executes it.
  /// </summary>
  DoReloadExResult DoReloadEx(
          [QixName("qParams")] DoReloadExParams @params = null);

  /// <summary>
  /// Creates a script from the data model, and executes it.
  /// </summary>
  Task<DoReloadExResult> DoReloadExAsync(
          [QixName("qParams")] DoReloadExParams @params = null);

  /// <summary>
  /// Creates a script from the data model, and executes it.
  /// </summary>
  Task<DoReloadExResult> DoReloadExAsync(
          AsyncHandle asyncHandle,
          [QixName("qParams")] DoReloadExParams @params = null);

  /// <summary>
  /// Creates a script from the data model, and executes it.
  /// </summary>
  Task<T> DoReloadExAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qParams")] DoReloadExParams @params = null);

  /// <summary>
  /// Retrieves the number of selections stored in the app selections history.
  /// </summary>
  [QixName("BackCount")]
  int BackCount();

  /// <summary>
  /// Retrieves the number of selections stored in the app selections history.
  /// </summary>
  [QixName("BackCount")]
  Task<int> BackCountAsync();

  /// <summary>
  /// Retrieves the number of selections stored in the app selections history.
  /// </summary>
  [QixName("BackCount")]
  Task<int> BackCountAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Retrieves the number of selections stored in the app selections history.
  /// </summary>
  [QixName("BackCount")]
  Task<T> BackCountAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Retrieves the number of future selections stored in the app selections history.
  /// </summary>
  [QixName("ForwardCount")]
  int ForwardCount();

  /// <summary>
  /// Retrieves the number of future selections stored in the app selections history.
  /// </summary>
  [QixName("ForwardCount")]
  Task<int> ForwardCountAsync();

  /// <summary>
  /// Retrieves the number of future selections stored in the app selections history.
  /// </summary>
  [QixName("ForwardCount")]
  Task<int> ForwardCountAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Retrieves the number of future selections stored in the app selections history.
  /// </summary>
  [QixName("ForwardCount")]
  Task<T> ForwardCountAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Exports reduced data from any analysis in the app, as defined by the set of fields and reducing expressions.
  /// </summary>
  NxDownloadInfo ExportReducedData(
          [QixName("qOptions")] NxDownloadOptions options = null);

  /// <summary>
  /// Exports reduced data from any analysis in the app, as defined by the set of fields and reducing expressions.
  /// </summary>
  Task<NxDownloadInfo> ExportReducedDataAsync(
          [QixName("qOptions")] NxDownloadOptions options = null);

  /// <summary>
  /// Exports reduced data from any analysis in the app, as defined by the set of fields and reducing expressions.
  /// </summary>
  Task<NxDownloadInfo> ExportReducedDataAsync(
          AsyncHandle asyncHandle,
          [QixName("qOptions")] NxDownloadOptions options = null);

  /// <summary>
  /// Exports reduced data from any analysis in the app, as defined by the set of fields and reducing expressions.
  /// </summary>
  Task<T> ExportReducedDataAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qOptions")] NxDownloadOptions options = null);

  /// <summary>
  /// Gets the current set analysis as a string.
  /// </summary>
  string GetSetAnalysis(
          [QixName("qStateName")] string stateName = null,
          [QixName("qBookmarkId")] string bookmarkId = null);

  /// <summary>
  /// Gets the current set analysis as a string.
  /// </summary>
  Task<string> GetSetAnalysisAsync(
          [QixName("qStateName")] string stateName = null,
          [QixName("qBookmarkId")] string bookmarkId = null);

  /// <summary>
  /// Gets the current set analysis as a string.
  /// </summary>
  Task<string> GetSetAnalysisAsync(
          AsyncHandle asyncHandle,
          [QixName("qStateName")] string stateName = null,
          [QixName("qBookmarkId")] string bookmarkId = null);

  /// <summary>
  /// Gets the current set analysis as a string.
  /// </summary>
  Task<T> GetSetAnalysisAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qStateName")] string stateName = null,
          [QixName("qBookmarkId")] string bookmarkId = null);

  /// <summary>
  /// The Ex form returns an AppScript object, where GetScript returns a plain string.
  /// </summary>
  AppScript GetScriptEx();

  /// <summary>
  /// Awaitable form of GetScriptEx.
  /// </summary>
  Task<AppScript> GetScriptExAsync();

  /// <summary>
  /// GetScriptEx with an AsyncHandle.
  /// </summary>
  Task<AppScript> GetScriptExAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// onResult maps the raw Response to T in place of AppScript.
  /// </summary>
  Task<T> GetScriptExAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Gets a list of all variables available in the app.
  /// This method is used for two levels of variables; app level and user level variables.
  /// </summary>
  IEnumerable<NxVariableListItem> GetVariables(
          [QixName("qListDef")] VariableListDef listDef);

  /// <summary>
  /// Gets a list of all variables available in the app.
  /// This method is used for two levels of variables; app level and user level variables.
  /// </summary>
  Task<IEnumerable<NxVariableListItem>> GetVariablesAsync(
          [QixName("qListDef")] VariableListDef listDef);

  /// <summary>
  /// Gets a list of all variables available in the app.
  /// This method is used for two levels of variables; app level and user level variables.
  /// </summary>
  Task<IEnumerable<NxVariableListItem>> GetVariablesAsync(
          AsyncHandle asyncHandle,
          [QixName("qListDef")] VariableListDef listDef);

  /// <summary>
  /// Gets a list of all variables available in the app.
  /// This method is used for two levels of variables; app level and user level variables.
  /// </summary>
  Task<T> GetVariablesAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qListDef")] VariableListDef listDef);

  /// <summary>
  /// Expands a general expression, resolving script variables and dollar expansions.
  /// </summary>
  string ExpandExpression(
          [QixName("qExpression")] string expression);

  /// <summary>
  /// Expands a general expression, resolving script variables and dollar expansions.
  /// </summary>
  Task<string> ExpandExpressionAsync(
          [QixName("qExpression")] string expression);

  /// <summary>
  /// Expands a general expression, resolving script variables and dollar expansions.
  /// </summary>
  Task<string> ExpandExpressionAsync(
          AsyncHandle asyncHandle,
          [QixName("qExpression")] string expression);

  /// <summary>
  /// Expands a general expression, resolving script variables and dollar expansions.
  /// </summary>
  Task<T> ExpandExpressionAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qExpression")] string expression);

  /// <summary>
  /// Remove a session variable by its identifier. 
  /// </summary>
  bool DestroySessionVariableById(
          [QixName("qId")] string id);

  /// <summary>
  /// Remove a session variable by its identifier. 
  /// </summary>
  Task<bool> DestroySessionVariableByIdAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Remove a session variable by its identifier. 
  /// </summary>
  Task<bool> DestroySessionVariableByIdAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Remove a session variable by its identifier. 
  /// </summary>
  Task<T> DestroySessionVariableByIdAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Remove a session variable by its name. 
  /// </summary>
  bool DestroySessionVariableByName(
          [QixName("qName")] string name);

  /// <summary>
  /// Remove a session variable by its name. 
  /// </summary>
  Task<bool> DestroySessionVariableByNameAsync(
          [QixName("qName")] string name);

  /// <summary>
  /// Remove a session variable by its name. 
  /// </summary>
  Task<bool> DestroySessionVariableByNameAsync(
          AsyncHandle asyncHandle,
          [QixName("qName")] string name);

  /// <summary>
  /// Remove a session variable by its name. 
  /// </summary>
  Task<T> DestroySessionVariableByNameAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qName")] string name);

  /// <summary>
  /// Its output type, GroupState, is the same type ApplyGroupStates takes, so a list read here can
  /// be passed back there.
  /// </summary>
  IEnumerable<GroupState> GetGroupStates();

  /// <summary>
  /// Awaitable form of GetGroupStates.
  /// </summary>
  Task<IEnumerable<GroupState>> GetGroupStatesAsync();

  /// <summary>
  /// GetGroupStates with an AsyncHandle.
  /// </summary>
  Task<IEnumerable<GroupState>> GetGroupStatesAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// onResult maps the raw Response to T in place of the list of GroupState.
  /// </summary>
  Task<T> GetGroupStatesAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Applies selections to group fields.
  /// </summary>
  ApplyGroupStatesResult ApplyGroupStates(
          [QixName("qGroupStates")] IEnumerable<GroupState> groupStates);

  /// <summary>
  /// Applies selections to group fields.
  /// </summary>
  Task<ApplyGroupStatesResult> ApplyGroupStatesAsync(
          [QixName("qGroupStates")] IEnumerable<GroupState> groupStates);

  /// <summary>
  /// Applies selections to group fields.
  /// </summary>
  Task<ApplyGroupStatesResult> ApplyGroupStatesAsync(
          AsyncHandle asyncHandle,
          [QixName("qGroupStates")] IEnumerable<GroupState> groupStates);

  /// <summary>
  /// Applies selections to group fields.
  /// </summary>
  Task<T> ApplyGroupStatesAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qGroupStates")] IEnumerable<GroupState> groupStates);

  /// <summary>
  /// Creates a bookmark for an app.
  /// </summary>
  CreateBookmarkExResult CreateBookmarkEx(
          [QixName("qProp")] GenericBookmarkProperties prop,
          [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null);

  /// <summary>
  /// Creates a bookmark for an app.
  /// </summary>
  Task<CreateBookmarkExResult> CreateBookmarkExAsync(
          [QixName("qProp")] GenericBookmarkProperties prop,
          [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null);

  /// <summary>
  /// Creates a bookmark for an app.
  /// </summary>
  Task<CreateBookmarkExResult> CreateBookmarkExAsync(
          AsyncHandle asyncHandle,
          [QixName("qProp")] GenericBookmarkProperties prop,
          [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null);

  /// <summary>
  /// Creates a bookmark for an app.
  /// </summary>
  Task<T> CreateBookmarkExAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qProp")] GenericBookmarkProperties prop,
          [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null);

  /// <summary>
  /// Saves the app with a new UID (unique identifier) and final name supplied by the user.
  /// </summary>
  [QixName("SaveAs")]
  string SaveAs(
          [QixName("qNewAppName")] string newAppName);

  /// <summary>
  /// Saves the app with a new UID (unique identifier) and final name supplied by the user.
  /// </summary>
  [QixName("SaveAs")]
  Task<string> SaveAsAsync(
          [QixName("qNewAppName")] string newAppName);

  /// <summary>
  /// Saves the app with a new UID (unique identifier) and final name supplied by the user.
  /// </summary>
  [QixName("SaveAs")]
  Task<string> SaveAsAsync(
          AsyncHandle asyncHandle,
          [QixName("qNewAppName")] string newAppName);

  /// <summary>
  /// Saves the app with a new UID (unique identifier) and final name supplied by the user.
  /// </summary>
  [QixName("SaveAs")]
  Task<T> SaveAsAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qNewAppName")] string newAppName);

  /// <summary>
  /// Changes the app owner.
  /// </summary>
  bool ChangeSessionAppOwner(
          [QixName("qNewOwnerId")] string newOwnerId);

  /// <summary>
  /// Changes the app owner.
  /// </summary>
  Task<bool> ChangeSessionAppOwnerAsync(
          [QixName("qNewOwnerId")] string newOwnerId);

  /// <summary>
  /// Changes the app owner.
  /// </summary>
  Task<bool> ChangeSessionAppOwnerAsync(
          AsyncHandle asyncHandle,
          [QixName("qNewOwnerId")] string newOwnerId);

  /// <summary>
  /// Changes the app owner.
  /// </summary>
  Task<T> ChangeSessionAppOwnerAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qNewOwnerId")] string newOwnerId);

  /// <summary>
  /// Changes the app space.
  /// </summary>
  bool ChangeSessionAppSpace(
          [QixName("qSpaceId")] string spaceId);

  /// <summary>
  /// Changes the app space.
  /// </summary>
  Task<bool> ChangeSessionAppSpaceAsync(
          [QixName("qSpaceId")] string spaceId);

  /// <summary>
  /// Changes the app space.
  /// </summary>
  Task<bool> ChangeSessionAppSpaceAsync(
          AsyncHandle asyncHandle,
          [QixName("qSpaceId")] string spaceId);

  /// <summary>
  /// Changes the app space.
  /// </summary>
  Task<T> ChangeSessionAppSpaceAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qSpaceId")] string spaceId);

  /// <summary>
  /// Looks a measure up by label ("qLabel") rather than by id, and returns a GenericMeasure handle.
  /// </summary>
  GenericMeasure GetMeasureWithLabel(
          [QixName("qLabel")] string label);

  /// <summary>
  /// Awaitable form of GetMeasureWithLabel.
  /// </summary>
  Task<GenericMeasure> GetMeasureWithLabelAsync(
          [QixName("qLabel")] string label);

  /// <summary>
  /// GetMeasureWithLabel with an AsyncHandle.
  /// </summary>
  Task<GenericMeasure> GetMeasureWithLabelAsync(
          AsyncHandle asyncHandle,
          [QixName("qLabel")] string label);

  /// <summary>
  /// onResult maps the raw Response to T in place of GenericMeasure.
  /// </summary>
  Task<T> GetMeasureWithLabelAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qLabel")] string label);

  /// <summary>
  /// Get all the fields used in an expression.
  /// </summary>
  IEnumerable<string> GetFieldsFromExpression(
          [QixName("qExpr")] string expr);

  /// <summary>
  /// Get all the fields used in an expression.
  /// </summary>
  Task<IEnumerable<string>> GetFieldsFromExpressionAsync(
          [QixName("qExpr")] string expr);

  /// <summary>
  /// Get all the fields used in an expression.
  /// </summary>
  Task<IEnumerable<string>> GetFieldsFromExpressionAsync(
          AsyncHandle asyncHandle,
          [QixName("qExpr")] string expr);

  /// <summary>
  /// Get all the fields used in an expression.
  /// </summary>
  Task<T> GetFieldsFromExpressionAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qExpr")] string expr);

  /// <summary>
  /// Get resource id's for fields.
  /// </summary>
  IEnumerable<NxFieldResourceId> GetFieldsResourceIds(
          [QixName("qFieldNames")] IEnumerable<string> fieldNames);

  /// <summary>
  /// Get resource id's for fields.
  /// </summary>
  Task<IEnumerable<NxFieldResourceId>> GetFieldsResourceIdsAsync(
          [QixName("qFieldNames")] IEnumerable<string> fieldNames);

  /// <summary>
  /// Get resource id's for fields.
  /// </summary>
  Task<IEnumerable<NxFieldResourceId>> GetFieldsResourceIdsAsync(
          AsyncHandle asyncHandle,
          [QixName("qFieldNames")] IEnumerable<string> fieldNames);

  /// <summary>
  /// Get resource id's for fields.
  /// </summary>
  Task<T> GetFieldsResourceIdsAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qFieldNames")] IEnumerable<string> fieldNames);

  /// <summary>
  /// Gets a list of expression functions, literals, etc that may be used in formulas.
  /// </summary>
  GetExpressionBNFResult GetExpressionBNF();

  /// <summary>
  /// Gets a list of expression functions, literals, etc that may be used in formulas.
  /// </summary>
  Task<GetExpressionBNFResult> GetExpressionBNFAsync();

  /// <summary>
  /// Gets a list of expression functions, literals, etc that may be used in formulas.
  /// </summary>
  Task<GetExpressionBNFResult> GetExpressionBNFAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Gets a list of expression functions, literals, etc that may be used in formulas.
  /// </summary>
  Task<T> GetExpressionBNFAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Gets a hash value representing all available expression functions, literals, etc.
  /// </summary>
  string GetExpressionBNFHash();

  /// <summary>
  /// Gets a hash value representing all available expression functions, literals, etc.
  /// </summary>
  Task<string> GetExpressionBNFHashAsync();

  /// <summary>
  /// Gets a hash value representing all available expression functions, literals, etc.
  /// </summary>
  Task<string> GetExpressionBNFHashAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Gets a hash value representing all available expression functions, literals, etc.
  /// </summary>
  Task<T> GetExpressionBNFHashAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Allows setting the app to prohibit binary load.
  /// </summary>
  void SetProhibitBinaryLoad(
          [QixName("qProhibit")] bool prohibit);

  /// <summary>
  /// Allows setting the app to prohibit binary load.
  /// </summary>
  Task SetProhibitBinaryLoadAsync(
          [QixName("qProhibit")] bool prohibit);

  /// <summary>
  /// Allows setting the app to prohibit binary load.
  /// </summary>
  Task SetProhibitBinaryLoadAsync(
          AsyncHandle asyncHandle,
          [QixName("qProhibit")] bool prohibit);

  /// <summary>
  /// Transforms an application.
  /// </summary>
  TransformAppResult TransformApp(
          [QixName("qDstParameters")] TransformAppParameters dstParameters);

  /// <summary>
  /// Transforms an application.
  /// </summary>
  Task<TransformAppResult> TransformAppAsync(
          [QixName("qDstParameters")] TransformAppParameters dstParameters);

  /// <summary>
  /// Transforms an application.
  /// </summary>
  Task<TransformAppResult> TransformAppAsync(
          AsyncHandle asyncHandle,
          [QixName("qDstParameters")] TransformAppParameters dstParameters);

  /// <summary>
  /// Transforms an application.
  /// </summary>
  Task<T> TransformAppAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qDstParameters")] TransformAppParameters dstParameters);

  /// <summary>
  /// Creates a temporary bookmark for an app. It is not returned by GetBookmarks and the user is not notified of its creation. It is deleted at Session closure or app closedown. 
  /// </summary>
  CreateTemporaryBookmarkResult CreateTemporaryBookmark(
          [QixName("qOptions")] NxTempBookmarkOptions options,
          [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null);

  /// <summary>
  /// Creates a temporary bookmark for an app. It is not returned by GetBookmarks and the user is not notified of its creation. It is deleted at Session closure or app closedown. 
  /// </summary>
  Task<CreateTemporaryBookmarkResult> CreateTemporaryBookmarkAsync(
          [QixName("qOptions")] NxTempBookmarkOptions options,
          [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null);

  /// <summary>
  /// Creates a temporary bookmark for an app. It is not returned by GetBookmarks and the user is not notified of its creation. It is deleted at Session closure or app closedown. 
  /// </summary>
  Task<CreateTemporaryBookmarkResult> CreateTemporaryBookmarkAsync(
          AsyncHandle asyncHandle,
          [QixName("qOptions")] NxTempBookmarkOptions options,
          [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null);

  /// <summary>
  /// Creates a temporary bookmark for an app. It is not returned by GetBookmarks and the user is not notified of its creation. It is deleted at Session closure or app closedown. 
  /// </summary>
  Task<T> CreateTemporaryBookmarkAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qOptions")] NxTempBookmarkOptions options,
          [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null);

  /// <summary>
  /// Applies an existing temporary bookmark to the app.
  /// </summary>
  bool ApplyTemporaryBookmark(
          [QixName("qId")] string id);

  /// <summary>
  /// Applies an existing temporary bookmark to the app.
  /// </summary>
  Task<bool> ApplyTemporaryBookmarkAsync(
          [QixName("qId")] string id);

  /// <summary>
  /// Applies an existing temporary bookmark to the app.
  /// </summary>
  Task<bool> ApplyTemporaryBookmarkAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id);

  /// <summary>
  /// Applies an existing temporary bookmark to the app.
  /// </summary>
  Task<T> ApplyTemporaryBookmarkAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id);

  /// <summary>
  /// Takes no arguments. The result is an AppScriptMeta, a separate type from the AppScript
  /// returned by GetScriptEx.
  /// </summary>
  AppScriptMeta GetScriptMeta();

  /// <summary>
  /// Awaitable form of GetScriptMeta.
  /// </summary>
  Task<AppScriptMeta> GetScriptMetaAsync();

  /// <summary>
  /// GetScriptMeta with an AsyncHandle.
  /// </summary>
  Task<AppScriptMeta> GetScriptMetaAsync(AsyncHandle asyncHandle);

  /// <summary>
  /// onResult maps the raw Response to T in place of AppScriptMeta.
  /// </summary>
  Task<T> GetScriptMetaAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);

  /// <summary>
  /// Replaces an existing bookmark for an app.
  /// </summary>
  ReplaceBookmarkResult ReplaceBookmark(
          [QixName("qId")] string id,
          [QixName("qIgnorePatches")] bool ignorePatches = false,
          [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null);

  /// <summary>
  /// Replaces an existing bookmark for an app.
  /// </summary>
  Task<ReplaceBookmarkResult> ReplaceBookmarkAsync(
          [QixName("qId")] string id,
          [QixName("qIgnorePatches")] bool ignorePatches = false,
          [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null);

  /// <summary>
  /// Replaces an existing bookmark for an app.
  /// </summary>
  Task<ReplaceBookmarkResult> ReplaceBookmarkAsync(
          AsyncHandle asyncHandle,
          [QixName("qId")] string id,
          [QixName("qIgnorePatches")] bool ignorePatches = false,
          [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null);

  /// <summary>
  /// Replaces an existing bookmark for an app.
  /// </summary>
  Task<T> ReplaceBookmarkAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qId")] string id,
          [QixName("qIgnorePatches")] bool ignorePatches = false,
          [QixName("qObjectIdsToPatch")] IEnumerable<string> objectIdsToPatch = null);

  /// <summary>
  /// Clears all soft patches on all objects in the app.
  /// </summary>
  void ClearAllSoftPatches();

  /// <summary>
  /// Clears all soft patches on all objects in the app.
  /// </summary>
  Task ClearAllSoftPatchesAsync();

  /// <summary>
  /// Clears all soft patches on all objects in the app.
  /// </summary>
  Task ClearAllSoftPatchesAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Return a list of fields, master dimensions and master measures that contain any of the terms with the names of themselves or associated fields and values.
  /// <para>Searches all fields regardless of the field's alternate state.</para>
  /// </summary>
  SearchSuggestionResult SearchSuggest(
          [QixName("qOptions")] SearchCombinationOptions options,
          [QixName("qTerms")] IEnumerable<string> terms);

  /// <summary>
  /// Return a list of fields, master dimensions and master measures that contain any of the terms with the names of themselves or associated fields and values.
  /// <para>Searches all fields regardless of the field's alternate state.</para>
  /// </summary>
  Task<SearchSuggestionResult> SearchSuggestAsync(
          [QixName("qOptions")] SearchCombinationOptions options,
          [QixName("qTerms")] IEnumerable<string> terms);

  /// <summary>
  /// Return a list of fields, master dimensions and master measures that contain any of the terms with the names of themselves or associated fields and values.
  /// <para>Searches all fields regardless of the field's alternate state.</para>
  /// </summary>
  Task<SearchSuggestionResult> SearchSuggestAsync(
          AsyncHandle asyncHandle,
          [QixName("qOptions")] SearchCombinationOptions options,
          [QixName("qTerms")] IEnumerable<string> terms);

  /// <summary>
  /// Return a list of fields, master dimensions and master measures that contain any of the terms with the names of themselves or associated fields and values.
  /// <para>Searches all fields regardless of the field's alternate state.</para>
  /// </summary>
  Task<T> SearchSuggestAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qOptions")] SearchCombinationOptions options,
          [QixName("qTerms")] IEnumerable<string> terms);

  /// <summary>
  /// Return a list of associated values for the provided search terms.
  /// <para>The list contains values that are alternative possibilities for each term.</para>
  /// <para>Searches all fields regardless of the field's alternate state.</para>
  /// </summary>
  [Obsolete("Use _SearchResults_ method instead")]
  SearchAssociationResult SearchAssociations(
          [QixName("qOptions")] SearchCombinationOptions options,
          [QixName("qTerms")] IEnumerable<string> terms,
          [QixName("qPage")] SearchPage page);

  /// <summary>
  /// Return a list of associated values for the provided search terms.
  /// <para>The list contains values that are alternative possibilities for each term.</para>
  /// <para>Searches all fields regardless of the field's alternate state.</para>
  /// </summary>
  [Obsolete("Use _SearchResults_ method instead")]
  Task<SearchAssociationResult> SearchAssociationsAsync(
          [QixName("qOptions")] SearchCombinationOptions options,
          [QixName("qTerms")] IEnumerable<string> terms,
          [QixName("qPage")] SearchPage page);

  /// <summary>
  /// Return a list of associated values for the provided search terms.
  /// <para>The list contains values that are alternative possibilities for each term.</para>
  /// <para>Searches all fields regardless of the field's alternate state.</para>
  /// </summary>
  [Obsolete("Use _SearchResults_ method instead")]
  Task<SearchAssociationResult> SearchAssociationsAsync(
          AsyncHandle asyncHandle,
          [QixName("qOptions")] SearchCombinationOptions options,
          [QixName("qTerms")] IEnumerable<string> terms,
          [QixName("qPage")] SearchPage page);

  /// <summary>
  /// Return a list of associated values for the provided search terms.
  /// <para>The list contains values that are alternative possibilities for each term.</para>
  /// <para>Searches all fields regardless of the field's alternate state.</para>
  /// </summary>
  [Obsolete("Use _SearchResults_ method instead")]
  Task<T> SearchAssociationsAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qOptions")] SearchCombinationOptions options,
          [QixName("qTerms")] IEnumerable<string> terms,
          [QixName("qPage")] SearchPage page);

  /// <summary>
  /// Selects one of the values in the results from a search.
  /// <para>Searches all fields regardless of the field's alternate state.</para>
  /// </summary>
  void SelectAssociations(
          [QixName("qOptions")] SearchCombinationOptions options,
          [QixName("qTerms")] IEnumerable<string> terms,
          [QixName("qMatchIx")] int matchIx,
          [QixName("qSoftLock")] bool softLock = false);

  /// <summary>
  /// Selects one of the values in the results from a search.
  /// <para>Searches all fields regardless of the field's alternate state.</para>
  /// </summary>
  Task SelectAssociationsAsync(
          [QixName("qOptions")] SearchCombinationOptions options,
          [QixName("qTerms")] IEnumerable<string> terms,
          [QixName("qMatchIx")] int matchIx,
          [QixName("qSoftLock")] bool softLock = false);

  /// <summary>
  /// Selects one of the values in the results from a search.
  /// <para>Searches all fields regardless of the field's alternate state.</para>
  /// </summary>
  Task SelectAssociationsAsync(
          AsyncHandle asyncHandle,
          [QixName("qOptions")] SearchCombinationOptions options,
          [QixName("qTerms")] IEnumerable<string> terms,
          [QixName("qMatchIx")] int matchIx,
          [QixName("qSoftLock")] bool softLock = false);

  /// <summary>
  /// Return a list of objects that contain any of the search terms. Master dimensions and master measures are the only supported objects for this method.
  /// <para>The provided search options control what kinds of search will be done and where.</para>
  /// <para>Searches all fields regardless of the field's alternate state.</para>
  /// </summary>
  SearchResult SearchResults(
          [QixName("qOptions")] SearchCombinationOptions options,
          [QixName("qTerms")] IEnumerable<string> terms,
          [QixName("qPage")] SearchPage page);

  /// <summary>
  /// Return a list of objects that contain any of the search terms. Master dimensions and master measures are the only supported objects for this method.
  /// <para>The provided search options control what kinds of search will be done and where.</para>
  /// <para>Searches all fields regardless of the field's alternate state.</para>
  /// </summary>
  Task<SearchResult> SearchResultsAsync(
          [QixName("qOptions")] SearchCombinationOptions options,
          [QixName("qTerms")] IEnumerable<string> terms,
          [QixName("qPage")] SearchPage page);

  /// <summary>
  /// Return a list of objects that contain any of the search terms. Master dimensions and master measures are the only supported objects for this method.
  /// <para>The provided search options control what kinds of search will be done and where.</para>
  /// <para>Searches all fields regardless of the field's alternate state.</para>
  /// </summary>
  Task<SearchResult> SearchResultsAsync(
          AsyncHandle asyncHandle,
          [QixName("qOptions")] SearchCombinationOptions options,
          [QixName("qTerms")] IEnumerable<string> terms,
          [QixName("qPage")] SearchPage page);

  /// <summary>
  /// Return a list of objects that contain any of the search terms. Master dimensions and master measures are the only supported objects for this method.
  /// <para>The provided search options control what kinds of search will be done and where.</para>
  /// <para>Searches all fields regardless of the field's alternate state.</para>
  /// </summary>
  Task<T> SearchResultsAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qOptions")] SearchCombinationOptions options,
          [QixName("qTerms")] IEnumerable<string> terms,
          [QixName("qPage")] SearchPage page);

  /// <summary>
  /// Return a list of the objects that contain any of the search terms.
  /// <para>The provided search options control what kinds of search will be done and where.</para>
  /// <para>Searches all fields regardless of the field's alternate state.</para>
  /// </summary>
  SearchResult SearchObjects(
          [QixName("qOptions")] SearchObjectOptions options,
          [QixName("qTerms")] IEnumerable<string> terms,
          [QixName("qPage")] SearchPage page);

  /// <summary>
  /// Return a list of the objects that contain any of the search terms.
  /// <para>The provided search options control what kinds of search will be done and where.</para>
  /// <para>Searches all fields regardless of the field's alternate state.</para>
  /// </summary>
  Task<SearchResult> SearchObjectsAsync(
          [QixName("qOptions")] SearchObjectOptions options,
          [QixName("qTerms")] IEnumerable<string> terms,
          [QixName("qPage")] SearchPage page);

  /// <summary>
  /// Return a list of the objects that contain any of the search terms.
  /// <para>The provided search options control what kinds of search will be done and where.</para>
  /// <para>Searches all fields regardless of the field's alternate state.</para>
  /// </summary>
  Task<SearchResult> SearchObjectsAsync(
          AsyncHandle asyncHandle,
          [QixName("qOptions")] SearchObjectOptions options,
          [QixName("qTerms")] IEnumerable<string> terms,
          [QixName("qPage")] SearchPage page);

  /// <summary>
  /// Return a list of the objects that contain any of the search terms.
  /// <para>The provided search options control what kinds of search will be done and where.</para>
  /// <para>Searches all fields regardless of the field's alternate state.</para>
  /// </summary>
  Task<T> SearchObjectsAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qOptions")] SearchObjectOptions options,
          [QixName("qTerms")] IEnumerable<string> terms,
          [QixName("qPage")] SearchPage page);

  /// <summary>
  /// Return a list of searched values.
  /// </summary>
  SearchValueResult SearchValues(
          [QixName("qOptions")] SearchValueOptions options,
          [QixName("qTerms")] IEnumerable<string> terms,
          [QixName("qPage")] SearchValuePage page);

  /// <summary>
  /// Return a list of searched values.
  /// </summary>
  Task<SearchValueResult> SearchValuesAsync(
          [QixName("qOptions")] SearchValueOptions options,
          [QixName("qTerms")] IEnumerable<string> terms,
          [QixName("qPage")] SearchValuePage page);

  /// <summary>
  /// Return a list of searched values.
  /// </summary>
  Task<SearchValueResult> SearchValuesAsync(
          AsyncHandle asyncHandle,
          [QixName("qOptions")] SearchValueOptions options,
          [QixName("qTerms")] IEnumerable<string> terms,
          [QixName("qPage")] SearchValuePage page);

  /// <summary>
  /// Return a list of searched values.
  /// </summary>
  Task<T> SearchValuesAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qOptions")] SearchValueOptions options,
          [QixName("qTerms")] IEnumerable<string> terms,
          [QixName("qPage")] SearchValuePage page);

  /// <summary>
  /// Sets the load script of an app.
  /// </summary>
  void SetScript([QixName("qScript")] string script);

  /// <summary>
  /// Sets the load script of an app.
  /// </summary>
  Task SetScriptAsync([QixName("qScript")] string script);

  /// <summary>
  /// Sets the load script of an app.
  /// </summary>
  Task SetScriptAsync(
          AsyncHandle asyncHandle,
          [QixName("qScript")] string script);

  /// <summary>
  /// Performs a syntax check of an app script, and returns logical errors that may occur during reload.
  /// </summary>
  IEnumerable<ScriptSyntaxError> CheckScriptSyntax();

  /// <summary>
  /// Performs a syntax check of an app script, and returns logical errors that may occur during reload.
  /// </summary>
  Task<IEnumerable<ScriptSyntaxError>> CheckScriptSyntaxAsync();

  /// <summary>
  /// Performs a syntax check of an app script, and returns logical errors that may occur during reload.
  /// </summary>
  Task<IEnumerable<ScriptSyntaxError>> CheckScriptSyntaxAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Performs a syntax check of an app script, and returns logical errors that may occur during reload.
  /// </summary>
  Task<T> CheckScriptSyntaxAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Gets variables based on the set of preferences previously set using SetFavoriteVariables.
  /// </summary>
  IEnumerable<string> GetFavoriteVariables();

  /// <summary>
  /// Gets variables based on the set of preferences previously set using SetFavoriteVariables.
  /// </summary>
  Task<IEnumerable<string>> GetFavoriteVariablesAsync();

  /// <summary>
  /// Gets variables based on the set of preferences previously set using SetFavoriteVariables.
  /// </summary>
  Task<IEnumerable<string>> GetFavoriteVariablesAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Gets variables based on the set of preferences previously set using SetFavoriteVariables.
  /// </summary>
  Task<T> GetFavoriteVariablesAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Sets variables based on a set of preferences.
  /// </summary>
  void SetFavoriteVariables(
          [QixName("qNames")] IEnumerable<string> names);

  /// <summary>
  /// Sets variables based on a set of preferences.
  /// </summary>
  Task SetFavoriteVariablesAsync(
          [QixName("qNames")] IEnumerable<string> names);

  /// <summary>
  /// Sets variables based on a set of preferences.
  /// </summary>
  Task SetFavoriteVariablesAsync(
          AsyncHandle asyncHandle,
          [QixName("qNames")] IEnumerable<string> names);

  /// <summary>
  /// Gets the include file in the location specified.
  /// </summary>
  string GetIncludeFileContent(
          [QixName("qPath")] string path);

  /// <summary>
  /// Gets the include file in the location specified.
  /// </summary>
  Task<string> GetIncludeFileContentAsync(
          [QixName("qPath")] string path);

  /// <summary>
  /// Gets the include file in the location specified.
  /// </summary>
  Task<string> GetIncludeFileContentAsync(
          AsyncHandle asyncHandle,
          [QixName("qPath")] string path);

  /// <summary>
  /// Gets the include file in the location specified.
  /// </summary>
  Task<T> GetIncludeFileContentAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qPath")] string path);

  /// <summary>
  /// Creates a new connection.
  /// </summary>
  string CreateConnection(
          [QixName("qConnection")] Connection connection);

  /// <summary>
  /// Creates a new connection.
  /// </summary>
  Task<string> CreateConnectionAsync(
          [QixName("qConnection")] Connection connection);

  /// <summary>
  /// Creates a new connection.
  /// </summary>
  Task<string> CreateConnectionAsync(
          AsyncHandle asyncHandle,
          [QixName("qConnection")] Connection connection);

  /// <summary>
  /// Creates a new connection.
  /// </summary>
  Task<T> CreateConnectionAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qConnection")] Connection connection);

  /// <summary>
  /// Modify connection.
  /// </summary>
  void ModifyConnection(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qConnection")] Connection connection,
          [QixName("qOverrideCredentials")] bool overrideCredentials = false);

  /// <summary>
  /// Modify connection.
  /// </summary>
  Task ModifyConnectionAsync(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qConnection")] Connection connection,
          [QixName("qOverrideCredentials")] bool overrideCredentials = false);

  /// <summary>
  /// Modify connection.
  /// </summary>
  Task ModifyConnectionAsync(
          AsyncHandle asyncHandle,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qConnection")] Connection connection,
          [QixName("qOverrideCredentials")] bool overrideCredentials = false);

  /// <summary>
  /// Delete connection.
  /// </summary>
  void DeleteConnection(
          [QixName("qConnectionId")] string connectionId);

  /// <summary>
  /// Delete connection.
  /// </summary>
  Task DeleteConnectionAsync(
          [QixName("qConnectionId")] string connectionId);

  /// <summary>
  /// Delete connection.
  /// </summary>
  Task DeleteConnectionAsync(
          AsyncHandle asyncHandle,
          [QixName("qConnectionId")] string connectionId);

  /// <summary>
  /// Retrieves the definition of a specific connection.
  /// </summary>
  Connection GetConnection(
          [QixName("qConnectionId")] string connectionId);

  /// <summary>
  /// Retrieves the definition of a specific connection.
  /// </summary>
  Task<Connection> GetConnectionAsync(
          [QixName("qConnectionId")] string connectionId);

  /// <summary>
  /// Retrieves the definition of a specific connection.
  /// </summary>
  Task<Connection> GetConnectionAsync(
          AsyncHandle asyncHandle,
          [QixName("qConnectionId")] string connectionId);

  /// <summary>
  /// Retrieves the definition of a specific connection.
  /// </summary>
  Task<T> GetConnectionAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qConnectionId")] string connectionId);

  /// <summary>
  /// Return a list of connections for the app.
  /// </summary>
  IEnumerable<Connection> GetConnections();

  /// <summary>
  /// Return a list of connections for the app.
  /// </summary>
  Task<IEnumerable<Connection>> GetConnectionsAsync();

  /// <summary>
  /// Return a list of connections for the app.
  /// </summary>
  Task<IEnumerable<Connection>> GetConnectionsAsync(
          AsyncHandle asyncHandle);

  /// <summary>
  /// Return a list of connections for the app.
  /// </summary>
  Task<T> GetConnectionsAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult);

  /// <summary>
  /// Returns information about a database connection.
  /// </summary>
  DatabaseInfo GetDatabaseInfo(
          [QixName("qConnectionId")] string connectionId);

  /// <summary>
  /// Returns information about a database connection.
  /// </summary>
  Task<DatabaseInfo> GetDatabaseInfoAsync(
          [QixName("qConnectionId")] string connectionId);

  /// <summary>
  /// Returns information about a database connection.
  /// </summary>
  Task<DatabaseInfo> GetDatabaseInfoAsync(
          AsyncHandle asyncHandle,
          [QixName("qConnectionId")] string connectionId);

  /// <summary>
  /// Returns information about a database connection.
  /// </summary>
  Task<T> GetDatabaseInfoAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qConnectionId")] string connectionId);

  /// <summary>
  /// Retrieves the list of databases accessible on a given connection.
  /// </summary>
  IEnumerable<Database> GetDatabases(
          [QixName("qConnectionId")] string connectionId);

  /// <summary>
  /// Retrieves the list of databases accessible on a given connection.
  /// </summary>
  Task<IEnumerable<Database>> GetDatabasesAsync(
          [QixName("qConnectionId")] string connectionId);

  /// <summary>
  /// Retrieves the list of databases accessible on a given connection.
  /// </summary>
  Task<IEnumerable<Database>> GetDatabasesAsync(
          AsyncHandle asyncHandle,
          [QixName("qConnectionId")] string connectionId);

  /// <summary>
  /// Retrieves the list of databases accessible on a given connection.
  /// </summary>
  Task<T> GetDatabasesAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qConnectionId")] string connectionId);

  /// <summary>
  /// Retrieves the list of database owners accessible on a given connection.
  /// </summary>
  IEnumerable<DatabaseOwner> GetDatabaseOwners(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qDatabase")] string database = null);

  /// <summary>
  /// Retrieves the list of database owners accessible on a given connection.
  /// </summary>
  Task<IEnumerable<DatabaseOwner>> GetDatabaseOwnersAsync(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qDatabase")] string database = null);

  /// <summary>
  /// Retrieves the list of database owners accessible on a given connection.
  /// </summary>
  Task<IEnumerable<DatabaseOwner>> GetDatabaseOwnersAsync(
          AsyncHandle asyncHandle,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qDatabase")] string database = null);

  /// <summary>
  /// Retrieves the list of database owners accessible on a given connection.
  /// </summary>
  Task<T> GetDatabaseOwnersAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qDatabase")] string database = null);

  /// <summary>
  /// Retrieves the list of database tables accessible on a given connection.
  /// </summary>
  IEnumerable<DataTable> GetDatabaseTables(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qDatabase")] string database = null,
          [QixName("qOwner")] string owner = null);

  /// <summary>
  /// Retrieves the list of database tables accessible on a given connection.
  /// </summary>
  Task<IEnumerable<DataTable>> GetDatabaseTablesAsync(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qDatabase")] string database = null,
          [QixName("qOwner")] string owner = null);

  /// <summary>
  /// Retrieves the list of database tables accessible on a given connection.
  /// </summary>
  Task<IEnumerable<DataTable>> GetDatabaseTablesAsync(
          AsyncHandle asyncHandle,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qDatabase")] string database = null,
          [QixName("qOwner")] string owner = null);

  /// <summary>
  /// Retrieves the list of database tables accessible on a given connection.
  /// </summary>
  Task<T> GetDatabaseTablesAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qDatabase")] string database = null,
          [QixName("qOwner")] string owner = null);

  /// <summary>
  /// Retrieves the list of fields in a given table on a given connection.
  /// </summary>
  IEnumerable<DataField> GetDatabaseTableFields(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qDatabase")] string database = null,
          [QixName("qOwner")] string owner = null,
          [QixName("qTable")] string table = "");

  /// <summary>
  /// Retrieves the list of fields in a given table on a given connection.
  /// </summary>
  Task<IEnumerable<DataField>> GetDatabaseTableFieldsAsync(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qDatabase")] string database = null,
          [QixName("qOwner")] string owner = null,
          [QixName("qTable")] string table = "");

  /// <summary>
  /// Retrieves the list of fields in a given table on a given connection.
  /// </summary>
  Task<IEnumerable<DataField>> GetDatabaseTableFieldsAsync(
          AsyncHandle asyncHandle,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qDatabase")] string database = null,
          [QixName("qOwner")] string owner = null,
          [QixName("qTable")] string table = "");

  /// <summary>
  /// Retrieves the list of fields in a given table on a given connection.
  /// </summary>
  Task<T> GetDatabaseTableFieldsAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qDatabase")] string database = null,
          [QixName("qOwner")] string owner = null,
          [QixName("qTable")] string table = "");

  /// <summary>
  /// Gets a preview of a database table.
  /// </summary>
  GetDatabaseTablePreviewResult GetDatabaseTablePreview(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qDatabase")] string database = null,
          [QixName("qOwner")] string owner = null,
          [QixName("qTable")] string table = "",
          [QixName("qConditions")] FilterInfo conditions = null);

  /// <summary>
  /// Gets a preview of a database table.
  /// </summary>
  Task<GetDatabaseTablePreviewResult> GetDatabaseTablePreviewAsync(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qDatabase")] string database = null,
          [QixName("qOwner")] string owner = null,
          [QixName("qTable")] string table = "",
          [QixName("qConditions")] FilterInfo conditions = null);

  /// <summary>
  /// Gets a preview of a database table.
  /// </summary>
  Task<GetDatabaseTablePreviewResult> GetDatabaseTablePreviewAsync(
          AsyncHandle asyncHandle,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qDatabase")] string database = null,
          [QixName("qOwner")] string owner = null,
          [QixName("qTable")] string table = "",
          [QixName("qConditions")] FilterInfo conditions = null);

  /// <summary>
  /// Gets a preview of a database table.
  /// </summary>
  Task<T> GetDatabaseTablePreviewAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qDatabase")] string database = null,
          [QixName("qOwner")] string owner = null,
          [QixName("qTable")] string table = "",
          [QixName("qConditions")] FilterInfo conditions = null);

  /// <summary>
  /// Retrieves the list of folder items on a particular connection.
  /// </summary>
  IEnumerable<FolderItem> GetFolderItemsForConnection(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null);

  /// <summary>
  /// Retrieves the list of folder items on a particular connection.
  /// </summary>
  Task<IEnumerable<FolderItem>> GetFolderItemsForConnectionAsync(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null);

  /// <summary>
  /// Retrieves the list of folder items on a particular connection.
  /// </summary>
  Task<IEnumerable<FolderItem>> GetFolderItemsForConnectionAsync(
          AsyncHandle asyncHandle,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null);

  /// <summary>
  /// Retrieves the list of folder items on a particular connection.
  /// </summary>
  Task<T> GetFolderItemsForConnectionAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null);

  /// <summary>
  /// Returns a guess of the type of the file at the location identified by the qRelativePath property of the connectionstring of the connection represented by the qConnectionId argument. qConnectionId must represent a folder connection, otherwise a Bad Request (400) response will show.
  /// </summary>
  FileDataFormat GuessFileType(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null);

  /// <summary>
  /// Returns a guess of the type of the file at the location identified by the qRelativePath property of the connectionstring of the connection represented by the qConnectionId argument. qConnectionId must represent a folder connection, otherwise a Bad Request (400) response will show.
  /// </summary>
  Task<FileDataFormat> GuessFileTypeAsync(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null);

  /// <summary>
  /// Returns a guess of the type of the file at the location identified by the qRelativePath property of the connectionstring of the connection represented by the qConnectionId argument. qConnectionId must represent a folder connection, otherwise a Bad Request (400) response will show.
  /// </summary>
  Task<FileDataFormat> GuessFileTypeAsync(
          AsyncHandle asyncHandle,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null);

  /// <summary>
  /// Returns a guess of the type of the file at the location identified by the qRelativePath property of the connectionstring of the connection represented by the qConnectionId argument. qConnectionId must represent a folder connection, otherwise a Bad Request (400) response will show.
  /// </summary>
  Task<T> GuessFileTypeAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null);

  /// <summary>
  /// Returns the tables in the file identified by the qConnectionId and qRelativePath arguments. qConnectionId must represent a folder connection, otherwise a Bad Request (400) response will show.
  /// </summary>
  IEnumerable<DataTable> GetFileTables(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null,
          [QixName("qDataFormat")] FileDataFormat dataFormat = null);

  /// <summary>
  /// Returns the tables in the file identified by the qConnectionId and qRelativePath arguments. qConnectionId must represent a folder connection, otherwise a Bad Request (400) response will show.
  /// </summary>
  Task<IEnumerable<DataTable>> GetFileTablesAsync(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null,
          [QixName("qDataFormat")] FileDataFormat dataFormat = null);

  /// <summary>
  /// Returns the tables in the file identified by the qConnectionId and qRelativePath arguments. qConnectionId must represent a folder connection, otherwise a Bad Request (400) response will show.
  /// </summary>
  Task<IEnumerable<DataTable>> GetFileTablesAsync(
          AsyncHandle asyncHandle,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null,
          [QixName("qDataFormat")] FileDataFormat dataFormat = null);

  /// <summary>
  /// Returns the tables in the file identified by the qConnectionId and qRelativePath arguments. qConnectionId must represent a folder connection, otherwise a Bad Request (400) response will show.
  /// </summary>
  Task<T> GetFileTablesAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null,
          [QixName("qDataFormat")] FileDataFormat dataFormat = null);

  /// <summary>
  /// Returns the fields in the table identified by the qTable parameter in the file identified by the qConnectionId and qRelativePath arguments. qConnectionId must represent a folder connection, otherwise a Bad Request (400) response will show.
  /// </summary>
  GetFileTableFieldsResult GetFileTableFields(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null,
          [QixName("qDataFormat")] FileDataFormat dataFormat = null,
          [QixName("qTable")] string table = "");

  /// <summary>
  /// Returns the fields in the table identified by the qTable parameter in the file identified by the qConnectionId and qRelativePath arguments. qConnectionId must represent a folder connection, otherwise a Bad Request (400) response will show.
  /// </summary>
  Task<GetFileTableFieldsResult> GetFileTableFieldsAsync(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null,
          [QixName("qDataFormat")] FileDataFormat dataFormat = null,
          [QixName("qTable")] string table = "");

  /// <summary>
  /// Returns the fields in the table identified by the qTable parameter in the file identified by the qConnectionId and qRelativePath arguments. qConnectionId must represent a folder connection, otherwise a Bad Request (400) response will show.
  /// </summary>
  Task<GetFileTableFieldsResult> GetFileTableFieldsAsync(
          AsyncHandle asyncHandle,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null,
          [QixName("qDataFormat")] FileDataFormat dataFormat = null,
          [QixName("qTable")] string table = "");

  /// <summary>
  /// Returns the fields in the table identified by the qTable parameter in the file identified by the qConnectionId and qRelativePath arguments. qConnectionId must represent a folder connection, otherwise a Bad Request (400) response will show.
  /// </summary>
  Task<T> GetFileTableFieldsAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null,
          [QixName("qDataFormat")] FileDataFormat dataFormat = null,
          [QixName("qTable")] string table = "");

  /// <summary>
  /// Returns the fields in and the contents of the table identified by the qTable parameter in the file identified by the qConnectionId and qRelativePath arguments. qConnectionId must represent a folder connection .
  /// </summary>
  GetFileTablePreviewResult GetFileTablePreview(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null,
          [QixName("qDataFormat")] FileDataFormat dataFormat = null,
          [QixName("qTable")] string table = "");

  /// <summary>
  /// Returns the fields in and the contents of the table identified by the qTable parameter in the file identified by the qConnectionId and qRelativePath arguments. qConnectionId must represent a folder connection .
  /// </summary>
  Task<GetFileTablePreviewResult> GetFileTablePreviewAsync(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null,
          [QixName("qDataFormat")] FileDataFormat dataFormat = null,
          [QixName("qTable")] string table = "");

  /// <summary>
  /// Returns the fields in and the contents of the table identified by the qTable parameter in the file identified by the qConnectionId and qRelativePath arguments. qConnectionId must represent a folder connection .
  /// </summary>
  Task<GetFileTablePreviewResult> GetFileTablePreviewAsync(
          AsyncHandle asyncHandle,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null,
          [QixName("qDataFormat")] FileDataFormat dataFormat = null,
          [QixName("qTable")] string table = "");

  /// <summary>
  /// Returns the fields in and the contents of the table identified by the qTable parameter in the file identified by the qConnectionId and qRelativePath arguments. qConnectionId must represent a folder connection .
  /// </summary>
  Task<T> GetFileTablePreviewAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null,
          [QixName("qDataFormat")] FileDataFormat dataFormat = null,
          [QixName("qTable")] string table = "");

  /// <summary>
  /// Returns the tables in the file identified by the qConnectionId and qRelativePath arguments. qConnectionId must represent a folder connection.
  /// </summary>
  IEnumerable<DataTableEx> GetFileTablesEx(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null,
          [QixName("qDataFormat")] FileDataFormat dataFormat = null);

  /// <summary>
  /// Returns the tables in the file identified by the qConnectionId and qRelativePath arguments. qConnectionId must represent a folder connection.
  /// </summary>
  Task<IEnumerable<DataTableEx>> GetFileTablesExAsync(
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null,
          [QixName("qDataFormat")] FileDataFormat dataFormat = null);

  /// <summary>
  /// Returns the tables in the file identified by the qConnectionId and qRelativePath arguments. qConnectionId must represent a folder connection.
  /// </summary>
  Task<IEnumerable<DataTableEx>> GetFileTablesExAsync(
          AsyncHandle asyncHandle,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null,
          [QixName("qDataFormat")] FileDataFormat dataFormat = null);

  /// <summary>
  /// Returns the tables in the file identified by the qConnectionId and qRelativePath arguments. qConnectionId must represent a folder connection.
  /// </summary>
  Task<T> GetFileTablesExAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qConnectionId")] string connectionId,
          [QixName("qRelativePath")] string relativePath = null,
          [QixName("qDataFormat")] FileDataFormat dataFormat = null);

  /// <summary>
  /// Generic command to send an arbitrary command to a custom connector.
  /// </summary>
  string SendGenericCommandToCustomConnector(
          [QixName("qProvider")] string provider,
          [QixName("qCommand")] string command,
          [QixName("qMethod")] string method,
          [QixName("qParameters")] IEnumerable<string> parameters,
          [QixName("qAppendConnection")] string appendConnection);

  /// <summary>
  /// Generic command to send an arbitrary command to a custom connector.
  /// </summary>
  Task<string> SendGenericCommandToCustomConnectorAsync(
          [QixName("qProvider")] string provider,
          [QixName("qCommand")] string command,
          [QixName("qMethod")] string method,
          [QixName("qParameters")] IEnumerable<string> parameters,
          [QixName("qAppendConnection")] string appendConnection);

  /// <summary>
  /// Generic command to send an arbitrary command to a custom connector.
  /// </summary>
  Task<string> SendGenericCommandToCustomConnectorAsync(
          AsyncHandle asyncHandle,
          [QixName("qProvider")] string provider,
          [QixName("qCommand")] string command,
          [QixName("qMethod")] string method,
          [QixName("qParameters")] IEnumerable<string> parameters,
          [QixName("qAppendConnection")] string appendConnection);

  /// <summary>
  /// Generic command to send an arbitrary command to a custom connector.
  /// </summary>
  Task<T> SendGenericCommandToCustomConnectorAsync<T>(
          AsyncHandle asyncHandle,
          Func<Response, T> onResult,
          [QixName("qProvider")] string provider,
          [QixName("qCommand")] string command,
          [QixName("qMethod")] string method,
          [QixName("qParameters")] IEnumerable<string> parameters,
          [QixName("qAppendConnection")] string appendConnection);

  /// <summary>
  /// Saves the current script to the app's script history.
  /// </summary>
  void CommitScript([QixName("qCommitMessage")] string commitMessage = null);

  /// <summary>
  /// Saves the current script to the app's script history.
  /// </summary>
  Task CommitScriptAsync([QixName("qCommitMessage")] string commitMessage = null);

  /// <summary>
  /// Saves the current script to the app's script history.
  /// </summary>
  Task CommitScriptAsync(
          AsyncHandle asyncHandle,
          [QixName("qCommitMessage")] string commitMessage = null);
}
