namespace SelriTix.Engine
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using SelriTix.Engine.Communication;
    using SelriTix.Engine.Communication.IO;
    
    /// <summary>
    /// The engine defined application.
    /// </summary>
    public partial class App : QixClassBase, IApp
    {
        
        /// <summary>
        /// Sets the table viewer dialog save information.
        /// </summary>
        /// <param name="info">
        /// Dialog save information
        /// </param>
        public Task SetViewDlgSaveInfoAsync([QixName("qInfo")]TableViewDlgSaveInfo info)
        {
            // This overload passes a null async handle and keeps the plain form of the call for
            // callers who do not track requests.
            return this.SetViewDlgSaveInfoAsync(null,info);
        }

        /// <summary>
        /// Sets the table viewer dialog save information.
        /// </summary>
        /// <param name="info">
        /// Dialog save information
        /// </param>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task SetViewDlgSaveInfoAsync(AsyncHandle asyncHandle, [QixName("qInfo")]TableViewDlgSaveInfo info)
        {
            // This request is sent with no result handler, so the task only signals that the call
            // has finished. Nothing from the reply is read or returned.
            return this.Session.SendAsync(new Request(asyncHandle,
                                               Handle,
                                               "SetViewDlgSaveInfo",
                                               null,
                                               info));

        }
        
        /// <summary>
        /// Gets empty script with default content.
        /// </summary>
        /// <param name="localizedMainSection">
        /// If not empty, include a specific localized main section in the script.
        /// </param>
        /// <returns>
        /// Empty script.
        /// </returns>
        public string GetEmptyScript([QixName("qLocalizedMainSection")]string localizedMainSection = null)
        {
            // The blocking wrapper waits on the async call and hands AwaitResponse the session's
            // cancellation token, so the wait is bound to this session. The wrapper's own name is
            // passed along with the call.
            return GarvovexConnection.AwaitResponse(this.GetEmptyScriptAsync(localizedMainSection), nameof(GetEmptyScript), this.Session.CancellationToken);
        }

	    /// <summary>
        /// Gets empty script with default content.
        /// </summary>
        /// <param name="localizedMainSection">
        /// If not empty, include a specific localized main section in the script.
        /// </param>
        /// <returns>
        /// Empty script.
        /// </returns>
        public Task<string> GetEmptyScriptAsync([QixName("qLocalizedMainSection")]string localizedMainSection = null)
        {
            // This overload passes a null async handle. The chain then goes to the overload that
            // adds the default parser and finally to the generic overload that builds the request.
            return this.GetEmptyScriptAsync(null,localizedMainSection);
        }

        /// <summary>
        /// Gets empty script with default content.
        /// </summary>
        /// <param name="localizedMainSection">
        /// If not empty, include a specific localized main section in the script.
        /// </param>
        /// <returns>
        /// Empty script.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<string> GetEmptyScriptAsync(AsyncHandle asyncHandle, [QixName("qLocalizedMainSection")]string localizedMainSection = null)
        {
            // This overload supplies OnGetEmptyScriptAsync as the parser. A caller who needs a
            // different result type uses the generic overload with its own function instead.
            return this.GetEmptyScriptAsync(asyncHandle,OnGetEmptyScriptAsync,localizedMainSection);
        }

        /// <summary>
        /// Gets empty script with default content.
        /// </summary>
        /// <param name="localizedMainSection">
        /// If not empty, include a specific localized main section in the script.
        /// </param>
        /// <returns>
        /// Empty script.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<T> GetEmptyScriptAsync<T>(AsyncHandle asyncHandle,Func<Response, T> onResult,[QixName("qLocalizedMainSection")]string localizedMainSection = null)
        {
            // localizedMainSection is sent even when it is null, which is its default. Per the
            // parameter text, a localized main section is only added when the value is not empty.
            return this.Session.SendAsync(new Request(asyncHandle,
                                               Handle,
                                               "GetEmptyScript",
                                               null,
                                               localizedMainSection),onResult);
        }

        /// <summary>
        /// The handler is protected virtual so a subclass can change how the reply is parsed. The
        /// default reads the script text from "qReturn".
        /// </summary>
        protected virtual string OnGetEmptyScriptAsync(Response response)
        {
            return response.Result<string>("qReturn");
        }

        /// <summary>
        /// Execute reload script.
        /// </summary>
        /// <param name="mode">
        /// Reload mode.
        /// </param>
        /// <param name="partial">
        /// Whether it's a partial reload.
        /// </param>
        /// <param name="debug">
        /// Run script in debug mode.
        /// </param>
        /// <returns>
        /// If the reload succeeded.
        /// </returns>
        public bool DoReload([QixName("qMode")]int mode = 0, [QixName("qPartial")]bool partial = false, [QixName("qDebug")]bool debug = false)
        {
            // The synchronous wrapper returns the engine's bool from the reload. False means the
            // reload did not succeed and is handed back as a value, so callers have to test it.
            return GarvovexConnection.AwaitResponse(this.DoReloadAsync(mode,partial,debug), nameof(DoReload), this.Session.CancellationToken);
        }

	    /// <summary>
        /// Execute reload script.
        /// </summary>
        /// <param name="mode">
        /// Reload mode.
        /// </param>
        /// <param name="partial">
        /// Whether it's a partial reload.
        /// </param>
        /// <param name="debug">
        /// Run script in debug mode.
        /// </param>
        /// <returns>
        /// If the reload succeeded.
        /// </returns>
        public Task<bool> DoReloadAsync([QixName("qMode")]int mode = 0, [QixName("qPartial")]bool partial = false, [QixName("qDebug")]bool debug = false)
        {
            // This overload passes a null async handle, and the defaults of mode, partial and
            // debug are carried through unchanged.
            return this.DoReloadAsync(null,mode,partial,debug);
        }

        /// <summary>
        /// Execute reload script.
        /// </summary>
        /// <param name="mode">
        /// Reload mode.
        /// </param>
        /// <param name="partial">
        /// Whether it's a partial reload.
        /// </param>
        /// <param name="debug">
        /// Run script in debug mode.
        /// </param>
        /// <returns>
        /// If the reload succeeded.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<bool> DoReloadAsync(AsyncHandle asyncHandle, [QixName("qMode")]int mode = 0, [QixName("qPartial")]bool partial = false, [QixName("qDebug")]bool debug = false)
        {
            // This overload supplies OnDoReloadAsync as the parser, so the task yields the
            // reload's success flag.
            return this.DoReloadAsync(asyncHandle,OnDoReloadAsync,mode,partial,debug);
        }

        /// <summary>
        /// Execute reload script.
        /// </summary>
        /// <param name="mode">
        /// Reload mode.
        /// </param>
        /// <param name="partial">
        /// Whether it's a partial reload.
        /// </param>
        /// <param name="debug">
        /// Run script in debug mode.
        /// </param>
        /// <returns>
        /// If the reload succeeded.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<T> DoReloadAsync<T>(AsyncHandle asyncHandle,Func<Response, T> onResult,[QixName("qMode")]int mode = 0, [QixName("qPartial")]bool partial = false, [QixName("qDebug")]bool debug = false)
        {
            // The arguments go into the request in the order mode, partial, debug, and that order
            // must match the QixName parameters. If they are swapped, a bool lands where the int
            // mode is expected. The defaults (0, false, false) give a full, non-debug reload.
            return this.Session.SendAsync(new Request(asyncHandle,
                                               Handle,
                                               "DoReload",
                                               null,
                                               mode,partial,debug),onResult);
        }

        /// <summary>
        /// The success flag of the reload is read from "qReturn".
        /// </summary>
        protected virtual bool OnDoReloadAsync(Response response)
        {
            return response.Result<bool>("qReturn");
        }

        /// <summary>
        /// Gets breakpoints in load script.
        /// </summary>
        /// <returns>
        /// List of script breakpoints and related info.
        /// </returns>
        public IEnumerable<EditorBreakpoint> GetScriptBreakpoints()
        {
            // The blocking wrapper waits for the list of breakpoints, using the session's
            // cancellation token.
            return GarvovexConnection.AwaitResponse(this.GetScriptBreakpointsAsync(), nameof(GetScriptBreakpoints), this.Session.CancellationToken);
        }

	    /// <summary>
        /// Gets breakpoints in load script.
        /// </summary>
        /// <returns>
        /// List of script breakpoints and related info.
        /// </returns>
        public Task<IEnumerable<EditorBreakpoint>> GetScriptBreakpointsAsync()
        {
            return this.GetScriptBreakpointsAsync(null);
        }

        /// <summary>
        /// Gets breakpoints in load script.
        /// </summary>
        /// <returns>
        /// List of script breakpoints and related info.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<IEnumerable<EditorBreakpoint>> GetScriptBreakpointsAsync(AsyncHandle asyncHandle)
        {
            return this.GetScriptBreakpointsAsync(asyncHandle,OnGetScriptBreakpointsAsync);
        }

        /// <summary>
        /// Gets breakpoints in load script.
        /// </summary>
        /// <returns>
        /// List of script breakpoints and related info.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<T> GetScriptBreakpointsAsync<T>(AsyncHandle asyncHandle,Func<Response, T> onResult)
        {
            return this.Session.SendAsync(new Request(asyncHandle,
                                               Handle,
                                               "GetScriptBreakpoints",
                                               null),onResult);
        }

        protected virtual IEnumerable<EditorBreakpoint> OnGetScriptBreakpointsAsync(Response response)
        {
            // Breakpoints come back under "qBreakpoints", not "qReturn". The key must match what
            // the engine returns for this method.
            return response.Result<IEnumerable<EditorBreakpoint>>("qBreakpoints");
        }

        /// <summary>
        /// Sets breakpoints in script.
        /// </summary>
        /// <param name="breakpoints">
        /// Replaces script breakpoints with new list. Pass an empty list to remove all breakpoints.
        /// </param>
        public void SetScriptBreakpoints([QixName("qBreakpoints")]IEnumerable<EditorBreakpoint> breakpoints)
        {
            // The void wrapper still blocks until the engine has answered before it returns.
            GarvovexConnection.AwaitResponse(this.SetScriptBreakpointsAsync(breakpoints), nameof(SetScriptBreakpoints), this.Session.CancellationToken);
        }

        /// <summary>
        /// Sets breakpoints in script.
        /// </summary>
        /// <param name="breakpoints">
        /// Replaces script breakpoints with new list. Pass an empty list to remove all breakpoints.
        /// </param>
        public Task SetScriptBreakpointsAsync([QixName("qBreakpoints")]IEnumerable<EditorBreakpoint> breakpoints)
        {
            return this.SetScriptBreakpointsAsync(null,breakpoints);
        }

        /// <summary>
        /// Sets breakpoints in script.
        /// </summary>
        /// <param name="breakpoints">
        /// Replaces script breakpoints with new list. Pass an empty list to remove all breakpoints.
        /// </param>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task SetScriptBreakpointsAsync(AsyncHandle asyncHandle, [QixName("qBreakpoints")]IEnumerable<EditorBreakpoint> breakpoints)
        {
            // The list replaces the whole breakpoint set. To add one breakpoint, read the current
            // list with GetScriptBreakpoints, append to it and send the full list back. An empty
            // list removes every breakpoint.
            return this.Session.SendAsync(new Request(asyncHandle,
                                               Handle,
                                               "SetScriptBreakpoints",
                                               null,
                                               breakpoints));

        }

        /// <summary>
        /// Gets script.
        /// </summary>
        /// <returns>
        /// Script.
        /// </returns>
        public string GetScript()
        {
            // The blocking wrapper returns the script text once the engine has answered.
            return GarvovexConnection.AwaitResponse(this.GetScriptAsync(), nameof(GetScript), this.Session.CancellationToken);
        }

	    /// <summary>
        /// Gets script.
        /// </summary>
        /// <returns>
        /// Script.
        /// </returns>
        public Task<string> GetScriptAsync()
        {
            return this.GetScriptAsync(null);
        }

        /// <summary>
        /// Gets script.
        /// </summary>
        /// <returns>
        /// Script.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<string> GetScriptAsync(AsyncHandle asyncHandle)
        {
            return this.GetScriptAsync(asyncHandle,OnGetScriptAsync);
        }

        /// <summary>
        /// Gets script.
        /// </summary>
        /// <returns>
        /// Script.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<T> GetScriptAsync<T>(AsyncHandle asyncHandle,Func<Response, T> onResult)
        {
            // The request carries no arguments beyond the target handle.
            return this.Session.SendAsync(new Request(asyncHandle,
                                               Handle,
                                               "GetScript",
                                               null),onResult);
        }

        protected virtual string OnGetScriptAsync(Response response)
        {
            // The script text is read from "qScript", while GetEmptyScript reads its text from
            // "qReturn". The two keys are not interchangeable.
            return response.Result<string>("qScript");
        }

        /// <summary>
        /// Gets the text macros of the document.
        /// </summary>
        /// <returns>
        /// The text macros.
        /// </returns>
        public IEnumerable<TextMacro> GetTextMacros()
        {
            // The blocking wrapper returns the macro list once the engine has answered.
            return GarvovexConnection.AwaitResponse(this.GetTextMacrosAsync(), nameof(GetTextMacros), this.Session.CancellationToken);
        }

	    /// <summary>
        /// Gets the text macros of the document.
        /// </summary>
        /// <returns>
        /// The text macros.
        /// </returns>
        public Task<IEnumerable<TextMacro>> GetTextMacrosAsync()
        {
            return this.GetTextMacrosAsync(null);
        }

        /// <summary>
        /// Gets the text macros of the document.
        /// </summary>
        /// <returns>
        /// The text macros.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<IEnumerable<TextMacro>> GetTextMacrosAsync(AsyncHandle asyncHandle)
        {
            return this.GetTextMacrosAsync(asyncHandle,OnGetTextMacrosAsync);
        }

        /// <summary>
        /// Gets the text macros of the document.
        /// </summary>
        /// <returns>
        /// The text macros.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<T> GetTextMacrosAsync<T>(AsyncHandle asyncHandle,Func<Response, T> onResult)
        {
            return this.Session.SendAsync(new Request(asyncHandle,
                                               Handle,
                                               "GetTextMacros",
                                               null),onResult);
        }

        protected virtual IEnumerable<TextMacro> OnGetTextMacrosAsync(Response response)
        {
            // The macros are read from "qMacros".
            return response.Result<IEnumerable<TextMacro>>("qMacros");
        }

        /// <summary>
        /// Sets the fetch limit.
        /// </summary>
        /// <param name="limit">
        /// The fetch limit.
        /// </param>
        public void SetFetchLimit([QixName("qLimit")]int limit)
        {
            // The void wrapper blocks until the engine has answered.
            GarvovexConnection.AwaitResponse(this.SetFetchLimitAsync(limit), nameof(SetFetchLimit), this.Session.CancellationToken);
        }

        /// <summary>
        /// Sets the fetch limit.
        /// </summary>
        /// <param name="limit">
        /// The fetch limit.
        /// </param>
        public Task SetFetchLimitAsync([QixName("qLimit")]int limit)
        {
            return this.SetFetchLimitAsync(null,limit);
        }

        /// <summary>
        /// Sets the fetch limit.
        /// </summary>
        /// <param name="limit">
        /// The fetch limit.
        /// </param>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task SetFetchLimitAsync(AsyncHandle asyncHandle, [QixName("qLimit")]int limit)
        {
            // limit is forwarded as given, and no range check is done here.
            return this.Session.SendAsync(new Request(asyncHandle,
                                               Handle,
                                               "SetFetchLimit",
                                               null,
                                               limit));

        }

        /// <summary>
        /// Saves app data to disk.
        /// </summary>
        /// <param name="fileName">
        /// Specifies the name of the file to which the app should be saved. If no name is provided, the app is saved with the same name.
        /// </param>
        public void DoSave([QixName("qFileName")]string fileName = null)
        {
            // The void wrapper blocks until the save request has been answered.
            GarvovexConnection.AwaitResponse(this.DoSaveAsync(fileName), nameof(DoSave), this.Session.CancellationToken);
        }

        /// <summary>
        /// Saves app data to disk.
        /// </summary>
        /// <param name="fileName">
        /// Specifies the name of the file to which the app should be saved. If no name is provided, the app is saved with the same name.
        /// </param>
        public Task DoSaveAsync([QixName("qFileName")]string fileName = null)
        {
            return this.DoSaveAsync(null,fileName);
        }

        /// <summary>
        /// Saves app data to disk.
        /// </summary>
        /// <param name="fileName">
        /// Specifies the name of the file to which the app should be saved. If no name is provided, the app is saved with the same name.
        /// </param>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task DoSaveAsync(AsyncHandle asyncHandle, [QixName("qFileName")]string fileName = null)
        {
            // A null fileName is forwarded as null. Per the parameter text, the app is then saved
            // under its current name, so passing a name writes to a different file.
            return this.Session.SendAsync(new Request(asyncHandle,
                                               Handle,
                                               "DoSave",
                                               null,
                                               fileName));

        }

        /// <summary>
        /// Gets table data from a specified table. The table can be an internal application table or a declared system table.
        /// </summary>
        /// <param name="offset">
        /// Counted from the first row.
        /// </param>
        /// <param name="rows">
        /// Number of rows.
        /// </param>
        /// <param name="syntheticMode">
        /// use values true or false
        /// </param>
        /// <param name="tableName">
        /// Name of system or internal table.
        /// </param>
        /// <returns>
        /// Array of rows.
        /// </returns>
        public IEnumerable<TableRow> GetTableData([QixName("qOffset")]int offset, [QixName("qRows")]int rows, [QixName("qSyntheticMode")]bool syntheticMode, [QixName("qTableName")]string tableName)
        {
            // The blocking wrapper returns the requested rows once the engine has answered.
            return GarvovexConnection.AwaitResponse(this.GetTableDataAsync(offset,rows,syntheticMode,tableName), nameof(GetTableData), this.Session.CancellationToken);
        }

	    /// <summary>
        /// Gets table data from a specified table. The table can be an internal application table or a declared system table.
        /// </summary>
        /// <param name="offset">
        /// Counted from the first row.
        /// </param>
        /// <param name="rows">
        /// Number of rows.
        /// </param>
        /// <param name="syntheticMode">
        /// use values true or false
        /// </param>
        /// <param name="tableName">
        /// Name of system or internal table.
        /// </param>
        /// <returns>
        /// Array of rows.
        /// </returns>
        public Task<IEnumerable<TableRow>> GetTableDataAsync([QixName("qOffset")]int offset, [QixName("qRows")]int rows, [QixName("qSyntheticMode")]bool syntheticMode, [QixName("qTableName")]string tableName)
        {
            // This overload passes a null async handle and keeps the argument order of the
            // request.
            return this.GetTableDataAsync(null,offset,rows,syntheticMode,tableName);
        }

        /// <summary>
        /// Gets table data from a specified table. The table can be an internal application table or a declared system table.
        /// </summary>
        /// <param name="offset">
        /// Counted from the first row.
        /// </param>
        /// <param name="rows">
        /// Number of rows.
        /// </param>
        /// <param name="syntheticMode">
        /// use values true or false
        /// </param>
        /// <param name="tableName">
        /// Name of system or internal table.
        /// </param>
        /// <returns>
        /// Array of rows.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<IEnumerable<TableRow>> GetTableDataAsync(AsyncHandle asyncHandle, [QixName("qOffset")]int offset, [QixName("qRows")]int rows, [QixName("qSyntheticMode")]bool syntheticMode, [QixName("qTableName")]string tableName)
        {
            return this.GetTableDataAsync(asyncHandle,OnGetTableDataAsync,offset,rows,syntheticMode,tableName);
        }

        /// <summary>
        /// Gets table data from a specified table. The table can be an internal application table or a declared system table.
        /// </summary>
        /// <param name="offset">
        /// Counted from the first row.
        /// </param>
        /// <param name="rows">
        /// Number of rows.
        /// </param>
        /// <param name="syntheticMode">
        /// use values true or false
        /// </param>
        /// <param name="tableName">
        /// Name of system or internal table.
        /// </param>
        /// <returns>
        /// Array of rows.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<T> GetTableDataAsync<T>(AsyncHandle asyncHandle,Func<Response, T> onResult,[QixName("qOffset")]int offset, [QixName("qRows")]int rows, [QixName("qSyntheticMode")]bool syntheticMode, [QixName("qTableName")]string tableName)
        {
            // The arguments go in the order offset, rows, syntheticMode, tableName, and that order
            // must match the parameters. For paging, keep rows fixed and step offset by it: with
            // rows 50 the calls use offset 0, 50, 100 and so on.
            return this.Session.SendAsync(new Request(asyncHandle,
                                               Handle,
                                               "GetTableData",
                                               null,
                                               offset,rows,syntheticMode,tableName),onResult);
        }

        protected virtual IEnumerable<TableRow> OnGetTableDataAsync(Response response)
        {
            // The rows are read from "qData".
            return response.Result<IEnumerable<TableRow>>("qData");
        }

        /// <summary>
        /// Gets the samples requested.
        /// </summary>
        /// <param name="fieldsOrColumnsWithWildcards">
        /// List of fields and columns.
        /// </param>
        /// <param name="maxNumberOfValues">
        /// Maximum rows to get.
        /// </param>
        /// <param name="randSeed">
        /// Value to specify which rows. Same seed will result in identical samples.
        /// </param>
        /// <returns>
        /// Samples requested.
        /// </returns>
        public IEnumerable<SampleResult> GetFieldAndColumnSamples([QixName("qFieldsOrColumnsWithWildcards")]IEnumerable<FieldOrColumn> fieldsOrColumnsWithWildcards, [QixName("qMaxNumberOfValues")]int maxNumberOfValues, [QixName("qRandSeed")]int randSeed = 0)
        {
            // The blocking wrapper returns the samples; randSeed keeps its default of 0 unless
            // given.
            return GarvovexConnection.AwaitResponse(this.GetFieldAndColumnSamplesAsync(fieldsOrColumnsWithWildcards,maxNumberOfValues,randSeed), nameof(GetFieldAndColumnSamples), this.Session.CancellationToken);
        }

	    /// <summary>
        /// Gets the samples requested.
        /// </summary>
        /// <param name="fieldsOrColumnsWithWildcards">
        /// List of fields and columns.
        /// </param>
        /// <param name="maxNumberOfValues">
        /// Maximum rows to get.
        /// </param>
        /// <param name="randSeed">
        /// Value to specify which rows. Same seed will result in identical samples.
        /// </param>
        /// <returns>
        /// Samples requested.
        /// </returns>
        public Task<IEnumerable<SampleResult>> GetFieldAndColumnSamplesAsync([QixName("qFieldsOrColumnsWithWildcards")]IEnumerable<FieldOrColumn> fieldsOrColumnsWithWildcards, [QixName("qMaxNumberOfValues")]int maxNumberOfValues, [QixName("qRandSeed")]int randSeed = 0)
        {
            return this.GetFieldAndColumnSamplesAsync(null,fieldsOrColumnsWithWildcards,maxNumberOfValues,randSeed);
        }

        /// <summary>
        /// Gets the samples requested.
        /// </summary>
        /// <param name="fieldsOrColumnsWithWildcards">
        /// List of fields and columns.
        /// </param>
        /// <param name="maxNumberOfValues">
        /// Maximum rows to get.
        /// </param>
        /// <param name="randSeed">
        /// Value to specify which rows. Same seed will result in identical samples.
        /// </param>
        /// <returns>
        /// Samples requested.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<IEnumerable<SampleResult>> GetFieldAndColumnSamplesAsync(AsyncHandle asyncHandle, [QixName("qFieldsOrColumnsWithWildcards")]IEnumerable<FieldOrColumn> fieldsOrColumnsWithWildcards, [QixName("qMaxNumberOfValues")]int maxNumberOfValues, [QixName("qRandSeed")]int randSeed = 0)
        {
            return this.GetFieldAndColumnSamplesAsync(asyncHandle,OnGetFieldAndColumnSamplesAsync,fieldsOrColumnsWithWildcards,maxNumberOfValues,randSeed);
        }

        /// <summary>
        /// Gets the samples requested.
        /// </summary>
        /// <param name="fieldsOrColumnsWithWildcards">
        /// List of fields and columns.
        /// </param>
        /// <param name="maxNumberOfValues">
        /// Maximum rows to get.
        /// </param>
        /// <param name="randSeed">
        /// Value to specify which rows. Same seed will result in identical samples.
        /// </param>
        /// <returns>
        /// Samples requested.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<T> GetFieldAndColumnSamplesAsync<T>(AsyncHandle asyncHandle,Func<Response, T> onResult,[QixName("qFieldsOrColumnsWithWildcards")]IEnumerable<FieldOrColumn> fieldsOrColumnsWithWildcards, [QixName("qMaxNumberOfValues")]int maxNumberOfValues, [QixName("qRandSeed")]int randSeed = 0)
        {
            // Because the same seed yields the same samples, every caller that leaves randSeed at
            // its default of 0 gets identical samples for the same fields. Pass a different seed
            // to draw a different set.
            return this.Session.SendAsync(new Request(asyncHandle,
                                               Handle,
                                               "GetFieldAndColumnSamples",
                                               null,
                                               fieldsOrColumnsWithWildcards,maxNumberOfValues,randSeed),onResult);
        }

        protected virtual IEnumerable<SampleResult> OnGetFieldAndColumnSamplesAsync(Response response)
        {
            // The samples are read from "qResult".
            return response.Result<IEnumerable<SampleResult>>("qResult");
        }

        /// <summary>
        /// Stores a temporary selection state with a specified time to live (TTL). If successful, the method returns a unique identifier that the app uses to find the state. The temporary selection state cannot be restored with method RestoreTempSelectionState once the TTL has expired.
        /// </summary>
        /// <param name="tTLOfTempState">
        /// Defines how long the temporary selection state will be stored.
        /// </param>
        /// <returns>
        /// Boolean and handle.
        /// </returns>
        public StoreTempSelectionStateResult StoreTempSelectionState([QixName("qTTLOfTempState")]int tTLOfTempState = 0)
        {
            // The blocking wrapper returns the combined result. Check its flag before using the
            // identifier.
            return GarvovexConnection.AwaitResponse(this.StoreTempSelectionStateAsync(tTLOfTempState), nameof(StoreTempSelectionState), this.Session.CancellationToken);
        }

        /// <summary>
        /// Stores a temporary selection state with a specified time to live (TTL). If successful, the method returns a unique identifier that the app uses to find the state. The temporary selection state cannot be restored with method RestoreTempSelectionState once the TTL has expired.
        /// </summary>
        /// <param name="tTLOfTempState">
        /// Defines how long the temporary selection state will be stored.
        /// </param>
        /// <returns>
        /// Boolean and handle.
        /// </returns>
        public Task<StoreTempSelectionStateResult> StoreTempSelectionStateAsync([QixName("qTTLOfTempState")]int tTLOfTempState = 0)
        {
            return this.StoreTempSelectionStateAsync(null,tTLOfTempState);
        }

        /// <summary>
        /// Stores a temporary selection state with a specified time to live (TTL). If successful, the method returns a unique identifier that the app uses to find the state. The temporary selection state cannot be restored with method RestoreTempSelectionState once the TTL has expired.
        /// </summary>
        /// <param name="tTLOfTempState">
        /// Defines how long the temporary selection state will be stored.
        /// </param>
        /// <returns>
        /// Boolean and handle.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<StoreTempSelectionStateResult> StoreTempSelectionStateAsync(AsyncHandle asyncHandle, [QixName("qTTLOfTempState")]int tTLOfTempState = 0)
        {
            // This overload supplies OnStoreTempSelectionStateAsync, the handler that reads the
            // whole "result" entry.
            return this.StoreTempSelectionStateAsync(asyncHandle,OnStoreTempSelectionStateAsync,tTLOfTempState);
        }

        /// <summary>
        /// Stores a temporary selection state with a specified time to live (TTL). If successful, the method returns a unique identifier that the app uses to find the state. The temporary selection state cannot be restored with method RestoreTempSelectionState once the TTL has expired.
        /// </summary>
        /// <param name="tTLOfTempState">
        /// Defines how long the temporary selection state will be stored.
        /// </param>
        /// <returns>
        /// Boolean and handle.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<T> StoreTempSelectionStateAsync<T>(AsyncHandle asyncHandle,Func<Response, T> onResult,[QixName("qTTLOfTempState")]int tTLOfTempState = 0)
        {
            // When the caller gives no TTL, 0 is sent. The summary says the restore deadline
            // applies when a TTL was given explicitly, so callers who need expiry must pass a
            // value.
            return this.Session.SendAsync(new Request(asyncHandle,
                                               Handle,
                                               "StoreTempSelectionState",
                                               null,
                                               tTLOfTempState),onResult);
        }

        protected virtual StoreTempSelectionStateResult OnStoreTempSelectionStateAsync(Response response)
        {
            // Unlike the other handlers in this class, this one reads the reply with Value and the
            // key "result" instead of Result with one named member. StoreTempSelectionStateResult
            // holds more than one value: the returns text calls it a boolean and a handle. Reading
            // a single member with Result would lose the rest.
            return response.Value<StoreTempSelectionStateResult>("result");
        }

        /// <summary>
        /// Restores a temporary selection state. Temporary selection states can be stored with method StoreTempSelectionState.
        /// If method StoreTempSelectionState was called with an explicit TTL, the temporary state can only be restored until the TTL has expired.
        /// </summary>
        /// <param name="id">
        /// Specifies the identifier of the temporary selection state that will be restored.
        /// </param>
        /// <returns>
        /// True when successful.
        /// </returns>
        public bool RestoreTempSelectionState([QixName("qId")]string id)
        {
            // The blocking wrapper returns the restore flag, so a false result must be checked.
            return GarvovexConnection.AwaitResponse(this.RestoreTempSelectionStateAsync(id), nameof(RestoreTempSelectionState), this.Session.CancellationToken);
        }

	    /// <summary>
        /// Restores a temporary selection state. Temporary selection states can be stored with method StoreTempSelectionState.
        /// If method StoreTempSelectionState was called with an explicit TTL, the temporary state can only be restored until the TTL has expired.
        /// </summary>
        /// <param name="id">
        /// Specifies the identifier of the temporary selection state that will be restored.
        /// </param>
        /// <returns>
        /// True when successful.
        /// </returns>
        public Task<bool> RestoreTempSelectionStateAsync([QixName("qId")]string id)
        {
            return this.RestoreTempSelectionStateAsync(null,id);
        }

        /// <summary>
        /// Restores a temporary selection state. Temporary selection states can be stored with method StoreTempSelectionState.
        /// If method StoreTempSelectionState was called with an explicit TTL, the temporary state can only be restored until the TTL has expired.
        /// </summary>
        /// <param name="id">
        /// Specifies the identifier of the temporary selection state that will be restored.
        /// </param>
        /// <returns>
        /// True when successful.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<bool> RestoreTempSelectionStateAsync(AsyncHandle asyncHandle, [QixName("qId")]string id)
        {
            return this.RestoreTempSelectionStateAsync(asyncHandle,OnRestoreTempSelectionStateAsync,id);
        }

        /// <summary>
        /// Restores a temporary selection state. Temporary selection states can be stored with method StoreTempSelectionState.
        /// If method StoreTempSelectionState was called with an explicit TTL, the temporary state can only be restored until the TTL has expired.
        /// </summary>
        /// <param name="id">
        /// Specifies the identifier of the temporary selection state that will be restored.
        /// </param>
        /// <returns>
        /// True when successful.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<T> RestoreTempSelectionStateAsync<T>(AsyncHandle asyncHandle,Func<Response, T> onResult,[QixName("qId")]string id)
        {
            // id must be the identifier returned inside StoreTempSelectionStateResult. A state
            // stored with a TTL can only be restored until that TTL runs out.
            return this.Session.SendAsync(new Request(asyncHandle,
                                               Handle,
                                               "RestoreTempSelectionState",
                                               null,
                                               id),onResult);
        }

        protected virtual bool OnRestoreTempSelectionStateAsync(Response response)
        {
            // The engine's answer comes back as a bool. A restore that fails, which the summary
            // says includes one after the TTL has expired, is returned as false rather than
            // raised. Callers must check the value.
            return response.Result<bool>("qReturn");
        }

        /// <summary>
        /// Gets profiling data from a specified table.
        /// </summary>
        /// <param name="tableName">
        /// Name of the table.
        /// </param>
        /// <returns>
        /// Profiling data from the requested table.
        /// </returns>
        public TableProfilingData GetTableProfileData([QixName("qTableName")]string tableName)
        {
            // The blocking wrapper returns the profiling data for the named table.
            return GarvovexConnection.AwaitResponse(this.GetTableProfileDataAsync(tableName), nameof(GetTableProfileData), this.Session.CancellationToken);
        }

	    /// <summary>
        /// Gets profiling data from a specified table.
        /// </summary>
        /// <param name="tableName">
        /// Name of the table.
        /// </param>
        /// <returns>
        /// Profiling data from the requested table.
        /// </returns>
        public Task<TableProfilingData> GetTableProfileDataAsync([QixName("qTableName")]string tableName)
        {
            return this.GetTableProfileDataAsync(null,tableName);
        }

        /// <summary>
        /// Gets profiling data from a specified table.
        /// </summary>
        /// <param name="tableName">
        /// Name of the table.
        /// </param>
        /// <returns>
        /// Profiling data from the requested table.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<TableProfilingData> GetTableProfileDataAsync(AsyncHandle asyncHandle, [QixName("qTableName")]string tableName)
        {
            return this.GetTableProfileDataAsync(asyncHandle,OnGetTableProfileDataAsync,tableName);
        }

        /// <summary>
        /// Gets profiling data from a specified table.
        /// </summary>
        /// <param name="tableName">
        /// Name of the table.
        /// </param>
        /// <returns>
        /// Profiling data from the requested table.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<T> GetTableProfileDataAsync<T>(AsyncHandle asyncHandle,Func<Response, T> onResult,[QixName("qTableName")]string tableName)
        {
            return this.Session.SendAsync(new Request(asyncHandle,
                                               Handle,
                                               "GetTableProfileData",
                                               null,
                                               tableName),onResult);
        }

        protected virtual TableProfilingData OnGetTableProfileDataAsync(Response response)
        {
            // The profiling data is read from "qProfiling".
            return response.Result<TableProfilingData>("qProfiling");
        }

        /// <summary>
        /// Gets the layout of the app, that is, the layout of all sheets and embedded objects in the app.
        /// </summary>
        /// <returns>
        /// Object of type AppLayout, which contains the layout for the app.
        /// </returns>
        public NxAppLayout GetAppLayout()
        {
            // The blocking wrapper returns the app layout once the engine has answered.
            return GarvovexConnection.AwaitResponse(this.GetAppLayoutAsync(), nameof(GetAppLayout), this.Session.CancellationToken);
        }

	    /// <summary>
        /// Gets the layout of the app, that is, the layout of all sheets and embedded objects in the app.
        /// </summary>
        /// <returns>
        /// Object of type AppLayout, which contains the layout for the app.
        /// </returns>
        public Task<NxAppLayout> GetAppLayoutAsync()
        {
            return this.GetAppLayoutAsync(null);
        }

        /// <summary>
        /// Gets the layout of the app, that is, the layout of all sheets and embedded objects in the app.
        /// </summary>
        /// <returns>
        /// Object of type AppLayout, which contains the layout for the app.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<NxAppLayout> GetAppLayoutAsync(AsyncHandle asyncHandle)
        {
            return this.GetAppLayoutAsync(asyncHandle,OnGetAppLayoutAsync);
        }

        /// <summary>
        /// Gets the layout of the app, that is, the layout of all sheets and embedded objects in the app.
        /// </summary>
        /// <returns>
        /// Object of type AppLayout, which contains the layout for the app.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<T> GetAppLayoutAsync<T>(AsyncHandle asyncHandle,Func<Response, T> onResult)
        {
            return this.Session.SendAsync(new Request(asyncHandle,
                                               Handle,
                                               "GetAppLayout",
                                               null),onResult);
        }

        protected virtual NxAppLayout OnGetAppLayoutAsync(Response response)
        {
            // The layout is read from "qLayout".
            return response.Result<NxAppLayout>("qLayout");
        }

        /// <summary>
        /// Sets properties of the app, such as description, thumbnail, and whether to keep scripts.
        /// </summary>
        /// <param name="prop">
        /// Properties to set.
        /// </param>
        public void SetAppProperties([QixName("qProp")]NxAppProperties prop)
        {
            // The void wrapper blocks until the properties request has been answered.
            GarvovexConnection.AwaitResponse(this.SetAppPropertiesAsync(prop), nameof(SetAppProperties), this.Session.CancellationToken);
        }

        /// <summary>
        /// Sets properties of the app, such as description, thumbnail, and whether to keep scripts.
        /// </summary>
        /// <param name="prop">
        /// Properties to set.
        /// </param>
        public Task SetAppPropertiesAsync([QixName("qProp")]NxAppProperties prop)
        {
            return this.SetAppPropertiesAsync(null,prop);
        }

        /// <summary>
        /// Sets properties of the app, such as description, thumbnail, and whether to keep scripts.
        /// </summary>
        /// <param name="prop">
        /// Properties to set.
        /// </param>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task SetAppPropertiesAsync(AsyncHandle asyncHandle, [QixName("qProp")]NxAppProperties prop)
        {
            // The whole properties object is sent in one request. Read the current properties
            // first if only some members are meant to change, so the others are sent with their
            // present values.
            return this.Session.SendAsync(new Request(asyncHandle,
                                               Handle,
                                               "SetAppProperties",
                                               null,
                                               prop));

        }

        /// <summary>
        /// Gets app properties, such as app description, thumbnail, and whether to keep scripts.
        /// </summary>
        /// <returns>
        /// App properties such as description and thumbnail.
        /// </returns>
        public NxAppProperties GetAppProperties()
        {
            // The blocking wrapper returns the current app properties.
            return GarvovexConnection.AwaitResponse(this.GetAppPropertiesAsync(), nameof(GetAppProperties), this.Session.CancellationToken);
        }

        /// <summary>
        /// Gets app properties, such as app description, thumbnail, and whether to keep scripts.
        /// </summary>
        /// <returns>
        /// App properties such as description and thumbnail.
        /// </returns>
        public Task<NxAppProperties> GetAppPropertiesAsync()
        {
            return this.GetAppPropertiesAsync(null);
        }

        /// <summary>
        /// Gets app properties, such as app description, thumbnail, and whether to keep scripts.
        /// </summary>
        /// <returns>
        /// App properties such as description and thumbnail.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<NxAppProperties> GetAppPropertiesAsync(AsyncHandle asyncHandle)
        {
            return this.GetAppPropertiesAsync(asyncHandle,OnGetAppPropertiesAsync);
        }

        /// <summary>
        /// Gets app properties, such as app description, thumbnail, and whether to keep scripts.
        /// </summary>
        /// <returns>
        /// App properties such as description and thumbnail.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<T> GetAppPropertiesAsync<T>(AsyncHandle asyncHandle,Func<Response, T> onResult)
        {
            return this.Session.SendAsync(new Request(asyncHandle,
                                               Handle,
                                               "GetAppProperties",
                                               null),onResult);
        }

        protected virtual NxAppProperties OnGetAppPropertiesAsync(Response response)
        {
            // The properties are read from "qProp", the same name SetAppProperties sends under. An
            // object read here can be changed and passed straight back to SetAppPropertiesAsync.
            return response.Result<NxAppProperties>("qProp");
        }

        /// <summary>
        /// Gets the load script lineage of an application as an array of statements. This method can return multiple statements per source if the load statement concatenates or does joins.
        /// </summary>
        /// <returns>
        /// The lineage information for each load statement (each row in the resulting array), including statement type, statement number, data source, creation date and time, and a description of the statement.
        /// </returns>
        public IEnumerable<LineageInfo> GetLineage()
        {
            // The blocking wrapper returns the lineage list once the engine has answered.
            return GarvovexConnection.AwaitResponse(this.GetLineageAsync(), nameof(GetLineage), this.Session.CancellationToken);
        }

	    /// <summary>
        /// Gets the load script lineage of an application as an array of statements. This method can return multiple statements per source if the load statement concatenates or does joins.
        /// </summary>
        /// <returns>
        /// The lineage information for each load statement (each row in the resulting array), including statement type, statement number, data source, creation date and time, and a description of the statement.
        /// </returns>
        public Task<IEnumerable<LineageInfo>> GetLineageAsync()
        {
            return this.GetLineageAsync(null);
        }

        /// <summary>
        /// Gets the load script lineage of an application as an array of statements. This method can return multiple statements per source if the load statement concatenates or does joins.
        /// </summary>
        /// <returns>
        /// The lineage information for each load statement (each row in the resulting array), including statement type, statement number, data source, creation date and time, and a description of the statement.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<IEnumerable<LineageInfo>> GetLineageAsync(AsyncHandle asyncHandle)
        {
            return this.GetLineageAsync(asyncHandle,OnGetLineageAsync);
        }

        /// <summary>
        /// Gets the load script lineage of an application as an array of statements. This method can return multiple statements per source if the load statement concatenates or does joins.
        /// </summary>
        /// <returns>
        /// The lineage information for each load statement (each row in the resulting array), including statement type, statement number, data source, creation date and time, and a description of the statement.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        public Task<T> GetLineageAsync<T>(AsyncHandle asyncHandle,Func<Response, T> onResult)
        {
            return this.Session.SendAsync(new Request(asyncHandle,
                                               Handle,
                                               "GetLineage",
                                               null),onResult);
        }

        protected virtual IEnumerable<LineageInfo> OnGetLineageAsync(Response response)
        {
            // Lineage is read from "qLineage". The list may hold several entries for one source
            // when a load statement concatenates or joins, so it cannot be keyed by source alone.
            return response.Result<IEnumerable<LineageInfo>>("qLineage");
        }

        /// <summary>
        /// Creates a new session object.
        /// </summary>
        /// <param name="prop">
        /// New session object properties
        /// </param>
        /// <returns>
        /// The generic object instance.
        /// </returns>
        [QixName("CreateSessionObject")]
        public GenericObject CreateGenericSessionObject([QixName("qProp")]GenericObjectProperties prop)
        {
            // nameof gives the C# name CreateGenericSessionObject, while the engine method is
            // CreateSessionObject. Anything keyed on this name sees the C# form, not the wire
            // form.
            return GarvovexConnection.AwaitResponse(this.CreateGenericSessionObjectAsync(prop), nameof(CreateGenericSessionObject), this.Session.CancellationToken);
        }

	    /// <summary>
        /// Creates a new session object.
        /// </summary>
        /// <param name="prop">
        /// New session object properties
        /// </param>
        /// <returns>
        /// The generic object instance.
        /// </returns>
        [QixName("CreateSessionObject")]
        public Task<GenericObject> CreateGenericSessionObjectAsync([QixName("qProp")]GenericObjectProperties prop)
        {
            return this.CreateGenericSessionObjectAsync(null,prop);
        }

        /// <summary>
        /// Creates a new session object.
        /// </summary>
        /// <param name="prop">
        /// New session object properties
        /// </param>
        /// <returns>
        /// The generic object instance.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        [QixName("CreateSessionObject")]
        public Task<GenericObject> CreateGenericSessionObjectAsync(AsyncHandle asyncHandle, [QixName("qProp")]GenericObjectProperties prop)
        {
            return this.CreateGenericSessionObjectAsync(asyncHandle,OnCreateGenericSessionObjectAsync,prop);
        }

        /// <summary>
        /// The attribute maps this handler to the engine method CreateSessionObject, although its
        /// C# name says GenericSessionObject. Renaming the C# member must not touch the attribute,
        /// or the pairing is lost.
        /// </summary>
        [QixName("CreateSessionObject")]
        protected virtual GenericObject OnCreateGenericSessionObjectAsync(Response response)
        {
            // The new session object is taken from "qReturn" and built as a GenericObject by the
            // response reader.
            return response.Result<GenericObject>("qReturn");
        }

        /// <summary>
        /// Destroys an existing session object.
        /// </summary>
        /// <param name="id">
        /// Specifies the identifier of the session object to destroy.
        /// </param>
        /// <returns>
        /// True when successful.
        /// </returns>
        [QixName("DestroySessionObject")]
        public bool DestroyGenericSessionObject([QixName("qId")]string id)
        {
            // The blocking wrapper returns the destroy flag, which is read from "qSuccess".
            return GarvovexConnection.AwaitResponse(this.DestroyGenericSessionObjectAsync(id), nameof(DestroyGenericSessionObject), this.Session.CancellationToken);
        }

	    /// <summary>
        /// Destroys an existing session object.
        /// </summary>
        /// <param name="id">
        /// Specifies the identifier of the session object to destroy.
        /// </param>
        /// <returns>
        /// True when successful.
        /// </returns>
        [QixName("DestroySessionObject")]
        public Task<bool> DestroyGenericSessionObjectAsync([QixName("qId")]string id)
        {
            // This overload passes a null async handle before the default parser is added.
            return this.DestroyGenericSessionObjectAsync(null,id);
        }

        /// <summary>
        /// Destroys an existing session object.
        /// </summary>
        /// <param name="id">
        /// Specifies the identifier of the session object to destroy.
        /// </param>
        /// <returns>
        /// True when successful.
        /// </returns>
        [QixName("DestroySessionObject")]
        public Task<bool> DestroyGenericSessionObjectAsync(AsyncHandle asyncHandle, [QixName("qId")]string id)
        {
            // This overload supplies OnDestroyGenericSessionObjectAsync, so the task yields the
            // "qSuccess" flag.
            return this.DestroyGenericSessionObjectAsync(asyncHandle,OnDestroyGenericSessionObjectAsync,id);
        }

        /// <summary>
        /// Destroys an existing session object.
        /// </summary>
        /// <param name="id">
        /// Specifies the identifier of the session object to destroy.
        /// </param>
        /// <returns>
        /// True when successful.
        /// </returns>
        [QixName("DestroySessionObject")]
        public Task<T> DestroyGenericSessionObjectAsync<T>(AsyncHandle asyncHandle,Func<Response, T> onResult,[QixName("qId")]string id)
        {
            // The method string sent is "DestroySessionObject". It matches the QixName attribute
            // on these methods, not the C# method name, so a rename on the C# side must leave this
            // string and the attributes as they are.
            return this.Session.SendAsync(new Request(asyncHandle,
                                               Handle,
                                               "DestroySessionObject",
                                               null,
                                               id),onResult);
        }

        /// <summary>
        /// As with the create handler, the attribute holds the engine name DestroySessionObject
        /// while the C# member is named differently. Keep the attribute in step with the request
        /// string.
        /// </summary>
        [QixName("DestroySessionObject")]
        protected virtual bool OnDestroyGenericSessionObjectAsync(Response response)
        {
            // This call reports its outcome under "qSuccess", not "qReturn" as most handlers here
            // do. A key copied from a neighbouring handler would read a member that is not in this
            // reply.
            return response.Result<bool>("qSuccess");
        }

        /// <summary>
        /// Creates a generic object in the current app.
        /// </summary>
        /// <param name="prop">
        /// Defines the object.
        /// </param>
        /// <returns>
        /// Information about the new object.
        /// </returns>
        [QixName("CreateObject")]
        public CreateGenericObjectResult CreateGenericObject([QixName("qProp")]GenericObjectProperties prop)
        {
            // nameof here gives CreateGenericObject, but the attribute maps the call to the engine
            // method CreateObject. The two names differ by design and must not be unified.
            return GarvovexConnection.AwaitResponse(this.CreateGenericObjectAsync(prop), nameof(CreateGenericObject), this.Session.CancellationToken);
        }

	    /// <summary>
        /// Creates a generic object in the current app.
        /// </summary>
        /// <param name="prop">
        /// Defines the object.
        /// </param>
        /// <returns>
        /// Information about the new object.
        /// </returns>
        [QixName("CreateObject")]
        public Task<CreateGenericObjectResult> CreateGenericObjectAsync([QixName("qProp")]GenericObjectProperties prop)
        {
            return this.CreateGenericObjectAsync(null,prop);
        }

        /// <summary>
        /// Creates a generic object in the current app.
        /// </summary>
        /// <param name="prop">
        /// Defines the object.
        /// </param>
        /// <returns>
        /// Information about the new object.
        /// </returns>
        /// <param name="asyncHandle"> The async handle. </param>
        [QixName("CreateObject")]
        public Task<CreateGenericObjectResult> CreateGenericObjectAsync(AsyncHandle asyncHandle, [QixName("qProp")]GenericObjectProperties prop)
        {
            // This overload supplies OnCreateGenericObjectAsync as the parser, so a subclass that
            // overrides that handler changes what every non-generic CreateGenericObject call
            // returns.
            return this.CreateGenericObjectAsync(asyncHandle,OnCreateGenericObjectAsync,prop);
        }
    }
}
