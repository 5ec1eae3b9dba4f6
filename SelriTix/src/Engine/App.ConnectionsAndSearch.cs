using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{
    public partial class App : QixClassBase, IApp
    {
        #region SearchAssociations

        /// <summary>
        /// Searches with multiple search terms for associations. The attributes qOptions, qTerms
        /// and qPage of the parameter gives respectively the search options, the search terms and the page of search results.
        /// </summary>
        /// <param name="options">Search options (obsolete from 3.2)</param>
        /// <param name="terms">Search terms</param>
        /// <param name="page">Page definition</param>
        /// <returns>Search result</returns>
        [Obsolete("Use _SearchResults_ method instead")]
        public Task<SearchAssociationResult> SearchAssociationsAsync([QixName("qOptions")] SearchCombinationOptions options, [QixName("qTerms")] IEnumerable<string> terms,
            [QixName("qPage")] SearchPage page)
        {
            // A null async handle sends the request without one. Every short overload in this file
            // follows the same pattern.
            return SearchAssociationsAsync(null, options, terms, page);
        }

        /// <summary>
        /// Searches with multiple search terms for associations. The attributes qOptions, qTerms
        /// and qPage of the parameter gives respectively the search options, the search terms and the page of search results.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="options">Search options (obsolete from 3.2)</param>
        /// <param name="terms">Search terms</param>
        /// <param name="page">Page definition</param>
        /// <returns>Search result</returns>
        [Obsolete("Use _SearchResults_ method instead")]
        public Task<SearchAssociationResult> SearchAssociationsAsync(AsyncHandle asyncHandle, [QixName("qOptions")] SearchCombinationOptions options,
            [QixName("qTerms")] IEnumerable<string> terms, [QixName("qPage")] SearchPage page)
        {
            // Uses the virtual parser, so a subclass overriding OnSearchAssociationsAsync changes
            // the result of both non-generic overloads.
            return SearchAssociationsAsync(asyncHandle, OnSearchAssociationsAsync, options, terms, page);
        }

        /// <summary>
        /// Searches with multiple search terms for associations. The attributes qOptions, qTerms
        /// and qPage of the parameter gives respectively the search options, the search terms and the page of search results.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="onResult">Handle response</param>
        /// <param name="options">Search options (obsolete from 3.2)</param>
        /// <param name="terms">Search terms</param>
        /// <param name="page">Page definition</param>
        /// <returns>
        /// Generic result handled by onResult<br />
        /// Search result
        /// </returns>
        [Obsolete("Use _SearchResults_ method instead")]
        public Task<T> SearchAssociationsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qOptions")] SearchCombinationOptions options,
            [QixName("qTerms")] IEnumerable<string> terms, [QixName("qPage")] SearchPage page)
        {
            // All overloads end here. The sync wrapper and the shorter overloads only add a null
            // async handle and the default parser.
            return Session.SendAsync(new Request(asyncHandle, Handle, "SearchAssociations", null, options, terms, page), onResult);
        }

        /// <summary>
        /// Parses response from SearchAssociationsAsync call
        /// </summary>
        /// <param name="response">Response object</param>
        /// <returns>Response result object</returns>
        [Obsolete("Use _SearchResults_ method instead")]
        protected virtual SearchAssociationResult OnSearchAssociationsAsync(Response response)
        {
            // The deprecated association search reads "qResults", plural. Do not align it with the
            // "qResult" key of the newer searches.
            return response.Result<SearchAssociationResult>("qResults");
        }

        /// <summary>
        /// Perform a search on associations and selects the match defined by qMatchIx in both basic and extended outputs.
        /// The attributes qOptions, qTerms and qMatchIx of the parameter gives respectively the search options, the search terms and the search index matching.
        /// </summary>
        /// <param name="options">Search options (obsolete from 3.2)</param>
        /// <param name="terms">Search terms</param>
        /// <param name="matchIx">Match index</param>
        /// <param name="softLock">Optional parameter, indicates whether the objects shall be soft-locked</param>
        public void SelectAssociations([QixName("qOptions")] SearchCombinationOptions options, [QixName("qTerms")] IEnumerable<string> terms, [QixName("qMatchIx")] int matchIx,
            [QixName("qSoftLock")] bool softLock = false)
        {
            // Blocks until the selection is applied; there is no result to return.
            GarvovexConnection.AwaitResponse(SelectAssociationsAsync(options, terms, matchIx, softLock), nameof(SelectAssociations), Session.CancellationToken);
        }

        /// <summary>
        /// Perform a search on associations and selects the match defined by qMatchIx in both basic and extended outputs.
        /// The attributes qOptions, qTerms and qMatchIx of the parameter gives respectively the search options, the search terms and the search index matching.
        /// </summary>
        /// <param name="options">Search options (obsolete from 3.2)</param>
        /// <param name="terms">Search terms</param>
        /// <param name="matchIx">Match index</param>
        /// <param name="softLock">Optional parameter, indicates whether the objects shall be soft-locked</param>
        public Task SelectAssociationsAsync([QixName("qOptions")] SearchCombinationOptions options, [QixName("qTerms")] IEnumerable<string> terms,
            [QixName("qMatchIx")] int matchIx, [QixName("qSoftLock")] bool softLock = false)
        {
            // Forwards softLock so the default set on the outer overload is not lost.
            return SelectAssociationsAsync(null, options, terms, matchIx, softLock);
        }

        /// <summary>
        /// Perform a search on associations and selects the match defined by qMatchIx in both basic and extended outputs.
        /// The attributes qOptions, qTerms and qMatchIx of the parameter gives respectively the search options, the search terms and the search index matching.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="options">Search options (obsolete from 3.2)</param>
        /// <param name="terms">Search terms</param>
        /// <param name="matchIx">Match index</param>
        /// <param name="softLock">Optional parameter, indicates whether the objects shall be soft-locked</param>
        public Task SelectAssociationsAsync(AsyncHandle asyncHandle, [QixName("qOptions")] SearchCombinationOptions options,
            [QixName("qTerms")] IEnumerable<string> terms, [QixName("qMatchIx")] int matchIx, [QixName("qSoftLock")] bool softLock = false)
        {
            // softLock is always sent, defaulting to false. matchIx selects which match of the
            // association search is applied.
            return Session.SendAsync(new Request(asyncHandle, Handle, "SelectAssociations", null, options, terms, matchIx, softLock));
        }
        #endregion

        #region SearchResults
        /// <summary>
        /// Searches for the specified terms in any order. Performs a search in the current user selections.
        /// The qTerms parameter represents the search terms (double-quoted terms are not supported).
        /// The qOptions and qPage parameterss are optional.
        /// The qOptions attribute represents the search options and the qPage attribute represents the page of search results.
        /// </summary>
        /// <param name="options">Optional options</param>
        /// <param name="terms">Search terms</param>
        /// <param name="page">Optional page definition</param>
        /// <returns>Search two dimensional result</returns>>
        public SearchResult SearchResults([QixName("qOptions")] SearchCombinationOptions options, [QixName("qTerms")] IEnumerable<string> terms, [QixName("qPage")] SearchPage page)
        {
            // Blocks on the async call with the session's cancellation token, so cancelling the
            // session aborts the wait.
            return GarvovexConnection.AwaitResponse<SearchResult>(SearchResultsAsync(options, terms, page), nameof(SearchResults), Session.CancellationToken);
        }

        /// <summary>
        /// Searches for the specified terms in any order. Performs a search in the current user selections.
        /// The qTerms parameter represents the search terms (double-quoted terms are not supported).
        /// The qOptions and qPage parameterss are optional.
        /// The qOptions attribute represents the search options and the qPage attribute represents the page of search results.
        /// </summary>
        /// <param name="options">Optional options</param>
        /// <param name="terms">Search terms</param>
        /// <param name="page">Optional page definition</param>
        /// <returns>Search two dimensional result</returns>>
        public Task<SearchResult> SearchResultsAsync([QixName("qOptions")] SearchCombinationOptions options,
            [QixName("qTerms")] IEnumerable<string> terms, [QixName("qPage")] SearchPage page)
        {
            // A null async handle, as in the other short overloads.
            return SearchResultsAsync(null, options, terms, page);
        }

        /// <summary>
        /// Searches for the specified terms in any order. Performs a search in the current user selections.
        /// The qTerms parameter represents the search terms (double-quoted terms are not supported).
        /// The qOptions and qPage parameterss are optional.
        /// The qOptions attribute represents the search options and the qPage attribute represents the page of search results.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="options">Optional options</param>
        /// <param name="terms">Search terms</param>
        /// <param name="page">Optional page definition</param>
        /// <returns>Search two dimensional result</returns>>
        public Task<SearchResult> SearchResultsAsync(AsyncHandle asyncHandle, [QixName("qOptions")] SearchCombinationOptions options,
            [QixName("qTerms")] IEnumerable<string> terms, [QixName("qPage")] SearchPage page)
        {
            // The default parser is OnSearchResultsAsync; pass the generic overload a custom
            // onResult to read other parts of the reply.
            return SearchResultsAsync(asyncHandle, OnSearchResultsAsync, options, terms, page);
        }

        /// <summary>
        /// Searches for the specified terms in any order. Performs a search in the current user selections.
        /// The qTerms parameter represents the search terms (double-quoted terms are not supported).
        /// The qOptions and qPage parameterss are optional.
        /// The qOptions attribute represents the search options and the qPage attribute represents the page of search results.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="onResult">Handle response</param>
        /// <param name="options">Optional options</param>
        /// <param name="terms">Search terms</param>
        /// <param name="page">Optional page definition</param>
        /// <returns>
        /// Generic result handled by onResult<br />
        /// Search two dimensional result
        /// </returns>>
        public Task<T> SearchResultsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qOptions")] SearchCombinationOptions options,
            [QixName("qTerms")] IEnumerable<string> terms, [QixName("qPage")] SearchPage page)
        {
            // Double-quoted terms are not supported by the engine, so phrases have to be split
            // into separate terms by the caller.
            return Session.SendAsync(new Request(asyncHandle, Handle, "SearchResults", null, options, terms, page), onResult);
        }

        /// <summary>
        /// Parses response from SearchResults call
        /// </summary>
        /// <param name="response">Response object</param>
        /// <returns>Response result object</returns>
        protected virtual SearchResult OnSearchResultsAsync(Response response)
        {
            // The result is read from "qResult", singular, while the older SearchAssociations
            // reads "qResults".
            return response.Result<SearchResult>("qResult");
        }
        #endregion

        #region SearchObjects

        /// <summary>
        /// Searches for the specified terms in any order. This method, contrary to SearchResults,
        /// does not perform a search in the current user selections.
        /// The qTerms parameter represents the search terms (double-quoted terms are not supported).
        /// The qOptions and qPage parameterss are optional.
        /// The qOptions attribute represents the search options and the qPage attribute represents the page of search results.
        /// </summary>
        /// <param name="options">Optional search options</param>
        /// <param name="terms">Search terms</param>
        /// <param name="page">Optional page definition</param>
        /// <returns>Search result</returns>
        public SearchResult SearchObjects([QixName("qOptions")] SearchObjectOptions options, [QixName("qTerms")] IEnumerable<string> terms,
            [QixName("qPage")] SearchPage page)
        {
            // Synchronous form of SearchObjects; it blocks the caller until the engine replies.
            return GarvovexConnection.AwaitResponse<SearchResult>(SearchObjectsAsync(options, terms, page), nameof(SearchObjects), Session.CancellationToken);
        }

        /// <summary>
        /// Searches for the specified terms in any order. This method, contrary to SearchResults,
        /// does not perform a search in the current user selections.
        /// The qTerms parameter represents the search terms (double-quoted terms are not supported).
        /// The qOptions and qPage parameterss are optional.
        /// The qOptions attribute represents the search options and the qPage attribute represents the page of search results.
        /// </summary>
        /// <param name="options">Optional search options</param>
        /// <param name="terms">Search terms</param>
        /// <param name="page">Optional page definition</param>
        /// <returns>Search result</returns>
        public Task<SearchResult> SearchObjectsAsync([QixName("qOptions")] SearchObjectOptions options,
            [QixName("qTerms")] IEnumerable<string> terms,
            [QixName("qPage")] SearchPage page)
        {
            // Forwards with a null async handle.
            return SearchObjectsAsync(null, options, terms, page);
        }

        /// <summary>
        /// Searches for the specified terms in any order. This method, contrary to SearchResults,
        /// does not perform a search in the current user selections.
        /// The qTerms parameter represents the search terms (double-quoted terms are not supported).
        /// The qOptions and qPage parameterss are optional.
        /// The qOptions attribute represents the search options and the qPage attribute represents the page of search results.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="options">Optional search options</param>
        /// <param name="terms">Search terms</param>
        /// <param name="page">Optional page definition</param>
        /// <returns>Search result</returns>
        public Task<SearchResult> SearchObjectsAsync(AsyncHandle asyncHandle, [QixName("qOptions")] SearchObjectOptions options,
            [QixName("qTerms")] IEnumerable<string> terms, [QixName("qPage")] SearchPage page)
        {
            // Binds the virtual OnSearchObjectsAsync as the parser.
            return SearchObjectsAsync(asyncHandle, OnSearchObjectsAsync, options, terms, page);
        }

        /// <summary>
        /// Searches for the specified terms in any order. This method, contrary to SearchResults,
        /// does not perform a search in the current user selections.
        /// The qTerms parameter represents the search terms (double-quoted terms are not supported).
        /// The qOptions and qPage parameterss are optional.
        /// The qOptions attribute represents the search options and the qPage attribute represents the page of search results.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="onResult">Handle response</param>
        /// <param name="options">Optional search options</param>
        /// <param name="terms">Search terms</param>
        /// <param name="page">Optional page definition</param>
        /// <returns>
        /// Generic result handled by onResult<br />
        /// Search result
        /// </returns>
        public Task<T> SearchObjectsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qOptions")] SearchObjectOptions options,
            [QixName("qTerms")] IEnumerable<string> terms, [QixName("qPage")] SearchPage page)
        {
            // SearchObjects searches without regard to the current user selections, unlike
            // SearchResults and SearchValues.
            return Session.SendAsync(new Request(asyncHandle, Handle, "SearchObjects", null, options, terms, page), onResult);
        }

        /// <summary>
        /// Parses response from SearchObjects call
        /// </summary>
        /// <param name="response">Response object</param>
        /// <returns>Response result object</returns>
        protected virtual SearchResult OnSearchObjectsAsync(Response response)
        {
            // The same response field as SearchResults. Only the request method name and option
            // type differ.
            return response.Result<SearchResult>("qResult");
        }
        #endregion

        #region SearchValues

        /// <summary>
        /// Searches for the specified terms in any order. This method performs a search in the current user selections.
        /// The qTerms parameter represents the search terms (double-quoted terms are not supported).
        /// The qOptions and qPage parameterss are optional.
        /// The qOptions attribute represents the search options and the qPage attribute represents the page of search result values.
        /// </summary>
        /// <param name="options">Optional options</param>
        /// <param name="terms">Search terms</param>
        /// <param name="page">Optional page definition</param>
        /// <returns>Search two dimensional result</returns>
        public SearchValueResult SearchValues([QixName("qOptions")] SearchValueOptions options, [QixName("qTerms")] IEnumerable<string> terms,
            [QixName("qPage")] SearchValuePage page)
        {
            // Synchronous form of SearchValues with the session's cancellation token.
            return GarvovexConnection.AwaitResponse<SearchValueResult>(SearchValuesAsync(options, terms, page), nameof(SearchValues), Session.CancellationToken);
        }

        /// <summary>
        /// Searches for the specified terms in any order. This method performs a search in the current user selections.
        /// The qTerms parameter represents the search terms (double-quoted terms are not supported).
        /// The qOptions and qPage parameterss are optional.
        /// The qOptions attribute represents the search options and the qPage attribute represents the page of search result values.
        /// </summary>
        /// <param name="options">Optional options</param>
        /// <param name="terms">Search terms</param>
        /// <param name="page">Optional page definition</param>
        /// <returns>Search two dimensional result</returns>
        public Task<SearchValueResult> SearchValuesAsync([QixName("qOptions")] SearchValueOptions options,
            [QixName("qTerms")] IEnumerable<string> terms,
            [QixName("qPage")] SearchValuePage page)
        {
            // Forwards with a null async handle.
            return SearchValuesAsync(null, options, terms, page);
        }

        /// <summary>
        /// Searches for the specified terms in any order. This method performs a search in the current user selections.
        /// The qTerms parameter represents the search terms (double-quoted terms are not supported).
        /// The qOptions and qPage parameterss are optional.
        /// The qOptions attribute represents the search options and the qPage attribute represents the page of search result values.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="options">Optional options</param>
        /// <param name="terms">Search terms</param>
        /// <param name="page">Optional page definition</param>
        /// <returns>Search two dimensional result</returns>
        public Task<SearchValueResult> SearchValuesAsync(AsyncHandle asyncHandle, [QixName("qOptions")] SearchValueOptions options,
            [QixName("qTerms")] IEnumerable<string> terms,
            [QixName("qPage")] SearchValuePage page)
        {
            // Binds the virtual OnSearchValuesAsync as the parser.
            return SearchValuesAsync(asyncHandle, OnSearchValuesAsync, options, terms, page);
        }

        /// <summary>
        /// Searches for the specified terms in any order. This method performs a search in the current user selections.
        /// The qTerms parameter represents the search terms (double-quoted terms are not supported).
        /// The qOptions and qPage parameterss are optional.
        /// The qOptions attribute represents the search options and the qPage attribute represents the page of search result values.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="onResult">Handle response</param>
        /// <param name="options">Optional options</param>
        /// <param name="terms">Search terms</param>
        /// <param name="page">Optional page definition</param>
        /// <returns>
        /// Generic result handled by onResult<br />
        /// Search two dimensional result
        /// </returns>
        public Task<T> SearchValuesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qOptions")] SearchValueOptions options,
            [QixName("qTerms")] IEnumerable<string> terms,
            [QixName("qPage")] SearchValuePage page)
        {
            // Uses SearchValueOptions and SearchValuePage rather than the combination types, so
            // the options of the other search calls cannot be passed here.
            return Session.SendAsync(new Request(asyncHandle, Handle, "SearchValues", null, options, terms, page), onResult);
        }

        /// <summary>
        /// Parses response from SearchValues call
        /// </summary>
        /// <param name="response">Response object</param>
        /// <returns>Response result object</returns>
        protected virtual SearchValueResult OnSearchValuesAsync(Response response)
        {
            // The value search result lives under "qResult", like SearchResults and SearchObjects,
            // but it deserialises to SearchValueResult.
            return response.Result<SearchValueResult>("qResult");
        }
        #endregion

        #region SetScript

        /// <summary>
        /// This method defines the load script for the current document.
        /// To execute the script use method DoReload.
        /// </summary>
        /// <param name="script">Script</param>
        public void SetScript([QixName("qScript")] string script)
        {
            // Waits for the engine to store the script before returning.
            GarvovexConnection.AwaitResponse(SetScriptAsync(script), nameof(SetScript), Session.CancellationToken);
        }

        /// <summary>
        /// This method defines the load script for the current document.
        /// To execute the script use method DoReload.
        /// </summary>
        /// <param name="script">Script</param>
        public Task SetScriptAsync([QixName("qScript")] string script)
        {
            // Forwards with a null async handle.
            return SetScriptAsync(null, script);
        }

        /// <summary>
        /// This method defines the load script for the current document.
        /// To execute the script use method DoReload.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="script">Script</param>
        public Task SetScriptAsync(AsyncHandle asyncHandle, [QixName("qScript")] string script)
        {
            // Only stores the script in the document. Nothing runs until DoReload is called.
            return Session.SendAsync(new Request(asyncHandle, Handle, "SetScript", null, script));
        }
        #endregion

        #region CheckScriptSyntax

        /// <summary>
        /// This method checks the load script syntax of the current document.
        /// This method does not save the script.Use SetScript to save the script.
        /// </summary>
        /// <returns>Errors<br />
        /// Each entry in the array is a JSON object with the following elements:</returns>
        public IEnumerable<ScriptSyntaxError> CheckScriptSyntax()
        {
            // Blocks until the list of syntax errors arrives.
            return GarvovexConnection.AwaitResponse<IEnumerable<ScriptSyntaxError>>(CheckScriptSyntaxAsync(), nameof(CheckScriptSyntax), Session.CancellationToken);
        }

        /// <summary>
        /// This method checks the load script syntax of the current document.
        /// This method does not save the script.Use SetScript to save the script.
        /// </summary>
        /// <returns>Errors<br />
        /// Each entry in the array is a JSON object with the following elements:</returns>
        public Task<IEnumerable<ScriptSyntaxError>> CheckScriptSyntaxAsync()
        {
            // Forwards with a null async handle.
            return CheckScriptSyntaxAsync(null);
        }

        /// <summary>
        /// This method checks the load script syntax of the current document.
        /// This method does not save the script.Use SetScript to save the script.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <returns>Errors<br />
        /// Each entry in the array is a JSON object with the following elements:</returns>
        public Task<IEnumerable<ScriptSyntaxError>> CheckScriptSyntaxAsync(AsyncHandle asyncHandle)
        {
            // Binds OnCheckScriptSyntaxAsync as the parser.
            return CheckScriptSyntaxAsync(asyncHandle, OnCheckScriptSyntaxAsync);
        }

        /// <summary>
        /// This method checks the load script syntax of the current document.
        /// This method does not save the script.Use SetScript to save the script.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="onResult">Handle response</param>
        /// <returns>
        /// Generic result handled by onResult<br />
        /// Errors
        /// </returns>
        public Task<T> CheckScriptSyntaxAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
        {
            // Sends no arguments; the engine checks the script currently held by the document.
            return Session.SendAsync(new Request(asyncHandle, Handle, "CheckScriptSyntax", null), onResult);
        }

        /// <summary>
        /// Parses response from CheckScriptSyntax call
        /// </summary>
        /// <param name="response">Response object</param>
        /// <returns>Response result object</returns>
        protected virtual IEnumerable<ScriptSyntaxError> OnCheckScriptSyntaxAsync(Response response)
        {
            // Each syntax error is read from "qErrors". The script is only checked here; SetScript
            // is needed to store it.
            return response.Result<IEnumerable<ScriptSyntaxError>>("qErrors");
        }
        #endregion

        #region GetFavoriteVariables

        /// <summary>
        /// This method gets the list of the names of the variables marked as favorites in a document.
        /// </summary>
        /// <returns>Names</returns>
        public IEnumerable<string> GetFavoriteVariables()
        {
            // Blocks until the favourite names arrive.
            return GarvovexConnection.AwaitResponse<IEnumerable<string>>(GetFavoriteVariablesAsync(), nameof(GetFavoriteVariables), Session.CancellationToken);
        }

        /// <summary>
        /// This method gets the list of the names of the variables marked as favorites in a document.
        /// </summary>
        /// <returns>Names</returns>
        public Task<IEnumerable<string>> GetFavoriteVariablesAsync()
        {
            // Forwards with a null async handle.
            return GetFavoriteVariablesAsync(null);
        }

        /// <summary>
        /// This method gets the list of the names of the variables marked as favorites in a document.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <returns>Names</returns>
        public Task<IEnumerable<string>> GetFavoriteVariablesAsync(AsyncHandle asyncHandle)
        {
            // Binds OnGetFavoriteVariablesAsync as the parser.
            return GetFavoriteVariablesAsync(asyncHandle, OnGetFavoriteVariablesAsync);
        }

        /// <summary>
        /// This method gets the list of the names of the variables marked as favorites in a document.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="onResult">Handle response</param>
        /// <returns>
        /// Generic result handled by onResult<br />
        /// Names
        /// </returns>
        public Task<T> GetFavoriteVariablesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
        {
            // Sends no arguments; the names come back through onResult.
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetFavoriteVariables", null), onResult);
        }

        /// <summary>
        /// Parses response from GetFavoriteVariables call
        /// </summary>
        /// <param name="response">Response object</param>
        /// <returns>Response result object</returns>
        protected virtual IEnumerable<string> OnGetFavoriteVariablesAsync(Response response)
        {
            // Names are read from "qNames", the same field name used when setting them.
            return response.Result<IEnumerable<string>>("qNames");
        }
        #endregion

        #region SetFavoriteVariables

        /// <summary>
        /// This method sets the variables that should be marked as favorites in a document.
        /// </summary>
        /// <param name="names">List of variables</param>
        public void SetFavoriteVariables([QixName("qNames")] IEnumerable<string> names)
        {
            // Blocks until the favourites have been replaced.
            GarvovexConnection.AwaitResponse(SetFavoriteVariablesAsync(names), nameof(SetFavoriteVariables), Session.CancellationToken);
        }

        /// <summary>
        /// This method sets the variables that should be marked as favorites in a document.
        /// </summary>
        /// <param name="names">List of variables</param>
        public Task SetFavoriteVariablesAsync([QixName("qNames")] IEnumerable<string> names)
        {
            // Forwards with a null async handle.
            return SetFavoriteVariablesAsync(null, names);
        }

        /// <summary>
        /// This method sets the variables that should be marked as favorites in a document.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="names">List of variables</param>
        public Task SetFavoriteVariablesAsync(AsyncHandle asyncHandle, [QixName("qNames")] IEnumerable<string> names)
        {
            // The list replaces the document's favourites as a whole, so pass every name that
            // should stay marked, not just new ones.
            return Session.SendAsync(new Request(asyncHandle, Handle, "SetFavoriteVariables", null, names));
        }
        #endregion

        #region GetIncludeFileContent

        /// <summary>
        /// Returns the content of an include file. If the path is relative, the default include file path will be used.
        /// </summary>
        /// <param name="path">File path</param>
        /// <returns>File content</returns>
        public string GetIncludeFileContent([QixName("qPath")] string path)
        {
            // Blocks until the file content arrives.
            return GarvovexConnection.AwaitResponse<string>(GetIncludeFileContentAsync(path), nameof(GetIncludeFileContent), Session.CancellationToken);
        }

        /// <summary>
        /// Returns the content of an include file. If the path is relative, the default include file path will be used.
        /// </summary>
        /// <param name="path">File path</param>
        /// <returns>File content</returns>
        public Task<string> GetIncludeFileContentAsync([QixName("qPath")] string path)
        {
            // Forwards with a null async handle.
            return GetIncludeFileContentAsync(null, path);
        }

        /// <summary>
        /// Returns the content of an include file. If the path is relative, the default include file path will be used.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="path">File path</param>
        /// <returns>File content</returns>
        public Task<string> GetIncludeFileContentAsync(AsyncHandle asyncHandle, [QixName("qPath")] string path)
        {
            // Binds OnGetIncludeFileContentAsync as the parser.
            return GetIncludeFileContentAsync(asyncHandle, OnGetIncludeFileContentAsync, path);
        }

        /// <summary>
        /// Returns the content of an include file. If the path is relative, the default include file path will be used.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="onResult">Handle response</param>
        /// <param name="path">File path</param>
        /// <returns>
        /// Generic result handled by onResult<br />
        /// File content
        /// </returns>
        public Task<T> GetIncludeFileContentAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path)
        {
            // The path is sent as given, with no client-side normalisation.
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetIncludeFileContent", null, path), onResult);
        }

        /// <summary>
        /// Parses response from GetIncludeFileContent call
        /// </summary>
        /// <param name="response">Response object</param>
        /// <returns>Response result object</returns>
        protected virtual string OnGetIncludeFileContentAsync(Response response)
        {
            // The file text is read from "qContent". A relative path is resolved by the engine
            // against its default include path, not by this client.
            return response.Result<string>("qContent");
        }
        #endregion

        #region CreateConnection

        /// <summary>
        /// This method creates a data connection. A new connection is created based on the data passed in the connection structure. 
        /// If the connection already exists under the same name, an error message is sent.
        /// </summary>
        /// <param name="connection">Connection</param>
        /// <returns>Connection id</returns>
        public string CreateConnection([QixName("qConnection")] Connection connection)
        {
            // Blocks until the new connection id is returned.
            return GarvovexConnection.AwaitResponse<string>(CreateConnectionAsync(connection), nameof(CreateConnection), Session.CancellationToken);
        }

        /// <summary>
        /// This method creates a data connection. A new connection is created based on the data passed in the connection structure. 
        /// If the connection already exists under the same name, an error message is sent.
        /// </summary>
        /// <param name="connection">Connection</param>
        /// <returns>Connection id</returns>
        public Task<string> CreateConnectionAsync([QixName("qConnection")] Connection connection)
        {
            // Forwards with a null async handle.
            return CreateConnectionAsync(null, connection);
        }

        /// <summary>
        /// This method creates a data connection. A new connection is created based on the data passed in the connection structure. 
        /// If the connection already exists under the same name, an error message is sent.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="connection">Connection</param>
        /// <returns>Connection id</returns>
        public Task<string> CreateConnectionAsync(AsyncHandle asyncHandle, [QixName("qConnection")] Connection connection)
        {
            // Binds OnCreateConnectionAsync as the parser.
            return CreateConnectionAsync(asyncHandle, OnCreateConnectionAsync, connection);
        }

        /// <summary>
        /// This method creates a data connection. A new connection is created based on the data passed in the connection structure. 
        /// If the connection already exists under the same name, an error message is sent.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="onResult">Handle response</param>
        /// <param name="connection">Connection</param>
        /// <returns>
        /// Generic result handled by onResult<br />
        /// Connection id
        /// </returns>
        public Task<T> CreateConnectionAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qConnection")] Connection connection)
        {
            // Creating a connection whose name already exists makes the engine answer with an
            // error instead of an id.
            return Session.SendAsync(new Request(asyncHandle, Handle, "CreateConnection", null, connection), onResult);
        }

        /// <summary>
        /// Parses response from CreateConnection call
        /// </summary>
        /// <param name="response">Response object</param>
        /// <returns>Response result object</returns>
        protected virtual string OnCreateConnectionAsync(Response response)
        {
            // The new connection's id is returned from "qConnectionId". Keep it, because
            // ModifyConnection, DeleteConnection and the Get* connection calls all take it.
            return response.Result<string>("qConnectionId");
        }
        #endregion

        #region ModifyConnection

        /// <summary>
        /// This method modifies an existing data connection. The connection parameters are replaced by those defined in the connection structure.
        /// </summary>
        /// <param name="connectionId">Connection id</param>
        /// <param name="connection">Connection</param>
        /// <param name="overrideCredentials">Optional parameter. Default 'false'. Default 'false'. <br/>
        /// If overrideCredentials is 'false', stored credentials will be used and overriden by 'userName' and 
        /// 'password' values in the 'connectionstring' to the current 'connectionId'.<br/>   
        /// 'password' will be overridden when the 'userName’ is different for the current connection and 
        /// the stored connection. This means that if the 'userName' hasn’t been changed the 'password' won’t be overridden.<br/>
        /// If overrideCredentials is 'true', stored credentials will be overridden by 'userName' and 
        /// 'password' values in the connection structure to the current 'connectionId'. </param>
        public void ModifyConnection([QixName("qConnectionId")] string connectionId, [QixName("qConnection")] Connection connection, [QixName("qOverrideCredentials")] bool overrideCredentials = false)
        {
            // The sync wrapper passes overrideCredentials through unchanged so its default stays
            // false at every level.
            GarvovexConnection.AwaitResponse(ModifyConnectionAsync(connectionId, connection, overrideCredentials), nameof(ModifyConnection), Session.CancellationToken);
        }

        /// <summary>
        /// This method modifies an existing data connection. The connection parameters are replaced by those defined in the connection structure.
        /// </summary>
        /// <param name="connectionId">Connection id</param>
        /// <param name="connection">Connection</param>
        /// <param name="overrideCredentials">Optional parameter. Default 'false'. Default 'false'. <br/>
        /// If overrideCredentials is 'false', stored credentials will be used and overriden by 'userName' and 
        /// 'password' values in the 'connectionstring' to the current 'connectionId'.<br/>   
        /// 'password' will be overridden when the 'userName’ is different for the current connection and 
        /// the stored connection. This means that if the 'userName' hasn’t been changed the 'password' won’t be overridden.<br/>
        /// If overrideCredentials is 'true', stored credentials will be overridden by 'userName' and 
        /// 'password' values in the connection structure to the current 'connectionId'. </param>
        public Task ModifyConnectionAsync([QixName("qConnectionId")] string connectionId, [QixName("qConnection")] Connection connection, [QixName("qOverrideCredentials")] bool overrideCredentials = false)
        {
            // Forwards with a null async handle and keeps overrideCredentials as given.
            return ModifyConnectionAsync(null, connectionId, connection, overrideCredentials);
        }

        /// <summary>
        /// This method modifies an existing data connection. The connection parameters are replaced by those defined in the connection structure.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="connectionId">Connection id</param>
        /// <param name="connection">Connection</param>
        /// <param name="overrideCredentials">Optional parameter. Default 'false'. Default 'false'. <br/>
        /// If overrideCredentials is 'false', stored credentials will be used and overriden by 'userName' and 
        /// 'password' values in the 'connectionstring' to the current 'connectionId'.<br/>   
        /// 'password' will be overridden when the 'userName’ is different for the current connection and 
        /// the stored connection. This means that if the 'userName' hasn’t been changed the 'password' won’t be overridden.<br/>
        /// If overrideCredentials is 'true', stored credentials will be overridden by 'userName' and 
        /// 'password' values in the connection structure to the current 'connectionId'. </param>
        public Task ModifyConnectionAsync(AsyncHandle asyncHandle, [QixName("qConnectionId")] string connectionId, [QixName("qConnection")] Connection connection,
            [QixName("qOverrideCredentials")] bool overrideCredentials = false)
        {
            // overrideCredentials is always sent, even when left at false, so the engine gets
            // three positional values in the order id, connection, flag.
            return Session.SendAsync(new Request(asyncHandle, Handle, "ModifyConnection", null, connectionId, connection, overrideCredentials));
        }
        #endregion

        #region DeleteConnection

        /// <summary>
        /// This method deletes an existing data connection from the current document.
        /// </summary>
        /// <param name="connectionId">Connection id</param>
        public void DeleteConnection([QixName("qConnectionId")] string connectionId)
        {
            // Blocks until the delete is acknowledged.
            GarvovexConnection.AwaitResponse(DeleteConnectionAsync(connectionId), nameof(DeleteConnection), Session.CancellationToken);
        }

        /// <summary>
        /// This method deletes an existing data connection from the current document.
        /// </summary>
        /// <param name="connectionId">Connection id</param>
        public Task DeleteConnectionAsync([QixName("qConnectionId")] string connectionId)
        {
            // Forwards with a null async handle.
            return DeleteConnectionAsync(null, connectionId);
        }

        /// <summary>
        /// This method deletes an existing data connection from the current document.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="connectionId">Connection id</param>
        public Task DeleteConnectionAsync(AsyncHandle asyncHandle, [QixName("qConnectionId")] string connectionId)
        {
            // No result is parsed. The returned task only signals that the engine accepted or
            // rejected the delete.
            return Session.SendAsync(new Request(asyncHandle, Handle, "DeleteConnection", null, connectionId));
        }
        #endregion

        #region GetConnection

        /// <summary>
        /// This method gets the parameters defined in a data connection.<br/>
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="connectionId">Connection id</param>
        /// <returns>Connection</returns>
        public Connection GetConnection([QixName("qConnectionId")] string connectionId)
        {
            // Blocks until the connection parameters arrive.
            return GarvovexConnection.AwaitResponse<Connection>(GetConnectionAsync(connectionId), nameof(GetConnection), Session.CancellationToken);
        }

        /// <summary>
        /// This method gets the parameters defined in a data connection.<br/>
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="connectionId">Connection id</param>
        /// <returns>Connection</returns>
        public Task<Connection> GetConnectionAsync([QixName("qConnectionId")] string connectionId)
        {
            // Forwards with a null async handle.
            return GetConnectionAsync(null, connectionId);
        }

        /// <summary>
        /// This method gets the parameters defined in a data connection.<br/>
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="connectionId">Connection id</param>
        /// <returns>Connection</returns>
        public Task<Connection> GetConnectionAsync(AsyncHandle asyncHandle, [QixName("qConnectionId")] string connectionId)
        {
            // Binds OnGetConnectionAsync as the parser.
            return GetConnectionAsync(asyncHandle, OnGetConnectionAsync, connectionId);
        }

        /// <summary>
        /// This method gets the parameters defined in a data connection.<br/>
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="onResult">Handle response</param>
        /// <param name="connectionId">Connection id</param>
        /// <returns>
        /// Generic result handled by onResult<br />
        /// Connection
        /// </returns>
        public Task<T> GetConnectionAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qConnectionId")] string connectionId)
        {
            // The id must be one returned by CreateConnection or already present in the document.
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetConnection", null, connectionId), onResult);
        }

        /// <summary>
        /// Parses response from GetConnection call
        /// </summary>
        /// <param name="response">Response object</param>
        /// <returns>Response result object</returns>
        protected virtual Connection OnGetConnectionAsync(Response response)
        {
            // Reads the connection from "qConnection", the same field name used when sending a
            // connection in CreateConnection and ModifyConnection.
            return response.Result<Connection>("qConnection");
        }
        #endregion

        #region GetConnections

        /// <summary>
        /// This method gets the list of all data connections in the current document.
        /// </summary>
        /// <returns>Connections</returns>
        public IEnumerable<Connection> GetConnections()
        {
            // Blocks until the connection list arrives.
            return GarvovexConnection.AwaitResponse<IEnumerable<Connection>>(GetConnectionsAsync(), nameof(GetConnections), Session.CancellationToken);
        }

        /// <summary>
        /// This method gets the list of all data connections in the current document.
        /// </summary>
        /// <returns>Connections</returns>
        public Task<IEnumerable<Connection>> GetConnectionsAsync()
        {
            // Forwards with a null async handle.
            return GetConnectionsAsync(null);
        }

        /// <summary>
        /// This method gets the list of all data connections in the current document.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <returns>Connections</returns>
        public Task<IEnumerable<Connection>> GetConnectionsAsync(AsyncHandle asyncHandle)
        {
            // Binds OnGetConnectionsAsync as the parser.
            return GetConnectionsAsync(asyncHandle, OnGetConnectionsAsync);
        }

        /// <summary>
        /// This method gets the list of all data connections in the current document.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="onResult">Handle response</param>
        /// <returns>
        /// Generic result handled by onResult<br />
        /// Connections
        /// </returns>
        public Task<T> GetConnectionsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
        {
            // Takes no arguments beyond the object handle, so only the method name and handle
            // identify the call.
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetConnections", null), onResult);
        }

        /// <summary>
        /// Parses response from GetConnections call
        /// </summary>
        /// <param name="response">Response object</param>
        /// <returns>Response result object</returns>
        protected virtual IEnumerable<Connection> OnGetConnectionsAsync(Response response)
        {
            // The full list of the document's connections is read from "qConnections". Overriding
            // this method changes what every non-generic GetConnections overload returns.
            return response.Result<IEnumerable<Connection>>("qConnections");
        }
        #endregion

        #region GetDatabaseInfo

        /// <summary>
        /// This method gets the information (type of database and database version) of the specified connection.
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="connectionId">Connection id</param>
        /// <returns>Database info</returns>
        public DatabaseInfo GetDatabaseInfo([QixName("qConnectionId")] string connectionId)
        {
            // Blocks until the database info arrives.
            return GarvovexConnection.AwaitResponse<DatabaseInfo>(GetDatabaseInfoAsync(connectionId), nameof(GetDatabaseInfo), Session.CancellationToken);
        }

        /// <summary>
        /// This method gets the information (type of database and database version) of the specified connection.
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="connectionId">Connection id</param>
        /// <returns>Database info</returns>
        public Task<DatabaseInfo> GetDatabaseInfoAsync([QixName("qConnectionId")] string connectionId)
        {
            // Forwards with a null async handle.
            return GetDatabaseInfoAsync(null, connectionId);
        }

        /// <summary>
        /// This method gets the information (type of database and database version) of the specified connection.
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="connectionId">Connection id</param>
        /// <returns>Database info</returns>
        public Task<DatabaseInfo> GetDatabaseInfoAsync(AsyncHandle asyncHandle, [QixName("qConnectionId")] string connectionId)
        {
            // Binds OnGetDatabaseInfoAsync as the parser.
            return GetDatabaseInfoAsync(asyncHandle, OnGetDatabaseInfoAsync, connectionId);
        }

        /// <summary>
        /// This method gets the information (type of database and database version) of the specified connection.
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="onResult">Handle response</param>
        /// <param name="connectionId">Connection id</param>
        /// <returns>
        /// Generic result handled by onResult<br />
        /// Database info
        /// </returns>
        public Task<T> GetDatabaseInfoAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qConnectionId")] string connectionId)
        {
            // Sends only the connection id; the rest of the reply is read by
            // OnGetDatabaseInfoAsync unless a custom onResult is given.
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetDatabaseInfo", null, connectionId), onResult);
        }

        /// <summary>
        /// Parses response from GetDatabaseInfo call
        /// </summary>
        /// <param name="response">Response object</param>
        /// <returns>Response result object</returns>
        protected virtual DatabaseInfo OnGetDatabaseInfoAsync(Response response)
        {
            // The database type and version come back inside "qInfo".
            return response.Result<DatabaseInfo>("qInfo");
        }
        #endregion

        #region GetDatabases

        /// <summary>
        /// This method gets the list of databases available to the specified connection.
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="connectionId">Connection id</param>
        /// <returns>Databases</returns>
        public IEnumerable<Database> GetDatabases([QixName("qConnectionId")] string connectionId)
        {
            // Blocks until the database list arrives.
            return GarvovexConnection.AwaitResponse<IEnumerable<Database>>(GetDatabasesAsync(connectionId), nameof(GetDatabases), Session.CancellationToken);
        }

        /// <summary>
        /// This method gets the list of databases available to the specified connection.
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="connectionId">Connection id</param>
        /// <returns>Databases</returns>
        public Task<IEnumerable<Database>> GetDatabasesAsync([QixName("qConnectionId")] string connectionId)
        {
            // Forwards with a null async handle.
            return GetDatabasesAsync(null, connectionId);
        }

        /// <summary>
        /// This method gets the list of databases available to the specified connection.
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="connectionId">Connection id</param>
        /// <returns>Databases</returns>
        public Task<IEnumerable<Database>> GetDatabasesAsync(AsyncHandle asyncHandle, [QixName("qConnectionId")] string connectionId)
        {
            // Binds OnGetDatabasesAsync as the parser.
            return GetDatabasesAsync(asyncHandle, OnGetDatabasesAsync, connectionId);
        }

        /// <summary>
        /// This method gets the list of databases available to the specified connection.
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="onResult">Handle response</param>
        /// <param name="connectionId">Connection id</param>
        /// <returns>
        /// Generic result handled by onResult<br />
        /// Databases
        /// </returns>
        public Task<T> GetDatabasesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qConnectionId")] string connectionId)
        {
            // The single positional argument is the connection id. The connection has to exist in
            // the document or have been created with CreateConnection beforehand.
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetDatabases", null, connectionId), onResult);
        }

        /// <summary>
        /// Parses response from GetDatabases call
        /// </summary>
        /// <param name="response">Response object</param>
        /// <returns>Response result object</returns>
        protected virtual IEnumerable<Database> OnGetDatabasesAsync(Response response)
        {
            // The key must match the engine's response field "qDatabases". A mismatch gives the
            // default value, not an error raised here.
            return response.Result<IEnumerable<Database>>("qDatabases");
        }
        #endregion

        #region GetDatabaseOwners

        /// <summary>
        /// This method gets the list of owners available in the specified database, through the specified connection.
        /// The qConnectionId and qDatabase parameters are mandatory.
        /// The optional qDatabase parameter is the name of the database from which the owners are listed.
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="connectionId">Connection id</param>
        /// <param name="database">Database</param>
        /// <returns>Owners</returns>
        public IEnumerable<DatabaseOwner> GetDatabaseOwners([QixName("qConnectionId")] string connectionId, [QixName("qDatabase")] string database = null)
        {
            // database defaults to null, so a call with only a connection id still sends two
            // positional values.
            return GarvovexConnection.AwaitResponse<IEnumerable<DatabaseOwner>>(GetDatabaseOwnersAsync(connectionId, database), nameof(GetDatabaseOwners), Session.CancellationToken);
        }

        /// <summary>
        /// This method gets the list of owners available in the specified database, through the specified connection.
        /// The qConnectionId and qDatabase parameters are mandatory.
        /// The optional qDatabase parameter is the name of the database from which the owners are listed.
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="connectionId">Connection id</param>
        /// <param name="database">Database</param>
        /// <returns>Owners</returns>
        public Task<IEnumerable<DatabaseOwner>> GetDatabaseOwnersAsync([QixName("qConnectionId")] string connectionId, [QixName("qDatabase")] string database = null)
        {
            // Forwards with a null async handle and keeps database as given, null by default.
            return GetDatabaseOwnersAsync(null, connectionId, database);
        }

        /// <summary>
        /// This method gets the list of owners available in the specified database, through the specified connection.
        /// The qConnectionId and qDatabase parameters are mandatory.
        /// The optional qDatabase parameter is the name of the database from which the owners are listed.
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="connectionId">Connection id</param>
        /// <param name="database">Database</param>
        /// <returns>Owners</returns>
        public Task<IEnumerable<DatabaseOwner>> GetDatabaseOwnersAsync(AsyncHandle asyncHandle, [QixName("qConnectionId")] string connectionId, [QixName("qDatabase")] string database = null)
        {
            // Binds OnGetDatabaseOwnersAsync as the parser.
            return GetDatabaseOwnersAsync(asyncHandle, OnGetDatabaseOwnersAsync, connectionId, database);
        }

        /// <summary>
        /// This method gets the list of owners available in the specified database, through the specified connection.
        /// The qConnectionId and qDatabase parameters are mandatory.
        /// The optional qDatabase parameter is the name of the database from which the owners are listed.
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="onResult">Handle response</param>
        /// <param name="connectionId">Connection id</param>
        /// <param name="database">Database</param>
        /// <returns>
        /// Generic result handled by onResult<br />
        /// Owners
        /// </returns>
        public Task<T> GetDatabaseOwnersAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qConnectionId")] string connectionId, [QixName("qDatabase")] string database = null)
        {
            // Argument order must match the engine's positional order for GetDatabaseOwners,
            // because no name list is given: connection id first, then database.
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetDatabaseOwners", null, connectionId, database), onResult);
        }

        /// <summary>
        /// Parses response from GetDatabaseOwners call
        /// </summary>
        /// <param name="response">Response object</param>
        /// <returns>Response result object</returns>
        protected virtual IEnumerable<DatabaseOwner> OnGetDatabaseOwnersAsync(Response response)
        {
            // The engine returns the list under "qOwners". Renaming this key would silently yield
            // the default for the type instead of the owners.
            return response.Result<IEnumerable<DatabaseOwner>>("qOwners");
        }
        #endregion

        #region GetDatabaseTables

        /// <summary>
        /// This method gets the list of tables available in the specified database or the specified owner in the specified database,
        /// by the specified connection.<br/>
        /// The qConnectionId parameter is mandatory.
        /// The optional qDatabase parameter is the name of the database from which the owners are listed.<br/>
        /// The optional qOwner parameter is the restricts display to only the tables owned by the specified user name.<br/>
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="connectionId">Connection id</param>
        /// <param name="database">Database</param>
        /// <param name="owner">Owner</param>
        /// <returns>Tables</returns>
        public IEnumerable<DataTable> GetDatabaseTables([QixName("qConnectionId")] string connectionId, [QixName("qDatabase")] string database = null, [QixName("qOwner")] string owner = null)
        {
            // Blocks until the tables list arrives. database and owner stay null when the caller
            // omits them and are forwarded unchanged.
            return GarvovexConnection.AwaitResponse<IEnumerable<DataTable>>(GetDatabaseTablesAsync(connectionId, database, owner), nameof(GetDatabaseTables), Session.CancellationToken);
        }

        /// <summary>
        /// This method gets the list of tables available in the specified database or the specified owner in the specified database,
        /// by the specified connection.<br/>
        /// The qConnectionId parameter is mandatory.
        /// The optional qDatabase parameter is the name of the database from which the owners are listed.<br/>
        /// The optional qOwner parameter is the restricts display to only the tables owned by the specified user name.<br/>
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="connectionId">Connection id</param>
        /// <param name="database">Database</param>
        /// <param name="owner">Owner</param>
        /// <returns>Tables</returns>
        public Task<IEnumerable<DataTable>> GetDatabaseTablesAsync([QixName("qConnectionId")] string connectionId, [QixName("qDatabase")] string database = null, [QixName("qOwner")] string owner = null)
        {
            // Forwards with a null async handle; database and owner pass through unchanged.
            return GetDatabaseTablesAsync(null, connectionId, database, owner);
        }

        /// <summary>
        /// This method gets the list of tables available in the specified database or the specified owner in the specified database,
        /// by the specified connection.<br/>
        /// The qConnectionId parameter is mandatory.
        /// The optional qDatabase parameter is the name of the database from which the owners are listed.<br/>
        /// The optional qOwner parameter is the restricts display to only the tables owned by the specified user name.<br/>
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="connectionId">Connection id</param>
        /// <param name="database">Database</param>
        /// <param name="owner">Owner</param>
        /// <returns>Tables</returns>
        public Task<IEnumerable<DataTable>> GetDatabaseTablesAsync(AsyncHandle asyncHandle, [QixName("qConnectionId")] string connectionId, [QixName("qDatabase")] string database = null,
            [QixName("qOwner")] string owner = null)
        {
            // Binds OnGetDatabaseTablesAsync as the parser.
            return GetDatabaseTablesAsync(asyncHandle, OnGetDatabaseTablesAsync, connectionId, database, owner);
        }

        /// <summary>
        /// This method gets the list of tables available in the specified database or the specified owner in the specified database,
        /// by the specified connection.<br/>
        /// The qConnectionId parameter is mandatory.
        /// The optional qDatabase parameter is the name of the database from which the owners are listed.<br/>
        /// The optional qOwner parameter is the restricts display to only the tables owned by the specified user name.<br/>
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="asyncHandle">Pass and check it</param>
        /// <param name="onResult">Handle response</param>
        /// <param name="connectionId">Connection id</param>
        /// <param name="database">Database</param>
        /// <param name="owner">Owner</param>
        /// <returns>
        /// Generic result handled by onResult<br />
        /// Tables
        /// </returns>
        public Task<T> GetDatabaseTablesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qConnectionId")] string connectionId,
            [QixName("qDatabase")] string database = null, [QixName("qOwner")] string owner = null)
        {
            // Unlike the other requests in this file, which pass null for the name list, this one
            // lists the wire names. They must stay in the same order as the values that follow:
            // connectionId, database, owner. If a parameter is added or reordered, update both
            // lists together.
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetDatabaseTables", new []{ "qConnectionId", "qDatabase", "qOwner" },
                connectionId, database, owner), onResult);
        }

        /// <summary>
        /// Parses response from GetDatabaseTables call
        /// </summary>
        /// <param name="response">Response object</param>
        /// <returns>Response result object</returns>
        protected virtual IEnumerable<DataTable> OnGetDatabaseTablesAsync(Response response)
        {
            // The tables list is read from "qTables".
            return response.Result<IEnumerable<DataTable>>("qTables");
        }
        #endregion

        #region GetDatabaseTableFields

        /// <summary>
        /// This method gets the list of fields available in the specified table.<br/>
        /// The qConnectionId and qTable parameters are mandatory. The optional parameters qDatabase and qOwner are also available.<br/>
        /// The qDatabase parameter is the name of the database from which the fields are listed.<br/>
        /// The qOwner parameter is the restricts displayed fields to those owned by the specified user name.<br/>
        /// The qTable parameter is the name of the table, which name is displayed in the Table column of the returned list.<br/>
        /// The connection must have been defined with method CreateConnection or must exist in the current document.
        /// </summary>
        /// <param name="connectionId">Connection id</param>
        /// <param name="database">Database</param>
        /// <param name="owner">Owner</param>
        /// <param name="table">Table</param>
        /// <returns>Fields</returns>
        public IEnumerable<DataField> GetDatabaseTableFields([QixName("qConnectionId")] string connectionId, [QixName("qDatabase")] string database = null, [QixName("qOwner")] string owner = null,
            [QixName("qTable")] string table = "")
        {
            // Blocks the calling thread until the engine answers or the session's cancellation
            // token fires. The name passed to AwaitResponse identifies the call in whatever
            // AwaitResponse reports on failure.
            return GarvovexConnection.AwaitResponse<IEnumerable<DataField>>(GetDatabaseTableFieldsAsync(connectionId, database, owner, table), nameof(GetDatabaseTableFields), Session.CancellationToken);
        }
        #endregion
    }
}
