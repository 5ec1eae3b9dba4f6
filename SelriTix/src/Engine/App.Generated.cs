/*
 * Exposes app-level engine operations (variables, expression checks, alternate states, bookmarks,
 * on-the-fly fields, object infos, resume and modal abort) as remote calls over the session. Most
 * operations are a chain of overloads. The blocking method waits on the async form through
 * GarvovexConnection.AwaitResponse, using the session's cancellation token. The plain async form
 * forwards a null AsyncHandle, the handle form plugs in a default parser, and the generic form
 * builds a Request addressed to this object's Handle and passes it to Session.SendAsync. Protected
 * virtual On…Async parsers pull the return value out of the Response, while operations with no
 * return value stop at a plain Task and send without a parser.
 */
#pragma warning disable 108
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SelriTix.Engine.Enums;
using SelriTix.Engine.ExtensionMethods;
using SelriTix.Engine.Communication.IO;
using SelriTix.Engine.ExtensionMethods.EngineObjectRoot;

namespace SelriTix.Engine
{
	public partial class App : QixClassBase, IApp
	{
		/// <summary>
		/// Blocks until CreateVariableExAsync finishes, handing AwaitResponse the task, the
		/// operation name as a label and the session's cancellation token. Every synchronous
		/// wrapper in this class follows the same shape.
		/// </summary>
		public CreateVariableExResult CreateVariableEx(
			[QixName("qProp")]GenericVariableProperties prop)
		{
			return Communication.GarvovexConnection.AwaitResponse(
				CreateVariableExAsync(prop)
			, "CreateVariableEx", this.Session.CancellationToken);
		}
		public Task<CreateVariableExResult> CreateVariableExAsync(
			[QixName("qProp")]GenericVariableProperties prop)
		{
			// Forwards with a null AsyncHandle, so the Request is built without a caller-supplied
			// handle. Use the next overload when the call must carry one.
			return CreateVariableExAsync(null, prop);
		}
		public Task<CreateVariableExResult> CreateVariableExAsync(
			AsyncHandle asyncHandle,
			[QixName("qProp")]GenericVariableProperties prop)
		{
			// Binds OnCreateVariableExAsync as the parser. Because that method is virtual,
			// overriding it changes what this overload, the overload above and the blocking
			// CreateVariableEx all return.
			return CreateVariableExAsync(asyncHandle,
				OnCreateVariableExAsync,
				prop
			);
		}
		public Task<T> CreateVariableExAsync<T>(AsyncHandle asyncHandle,
			Func<Response, T> onResult,
			[QixName("qProp")]GenericVariableProperties prop)
		{
			// The Request takes this object's Handle, the wire method name, a null that every call
			// in this class passes, then the arguments in declaration order. The caller's onResult
			// turns the raw Response into T; for example, r => r hands back the whole reply
			// unparsed.
			return Session.SendAsync(new Request(asyncHandle, Handle, "CreateVariableEx", null, prop), onResult); 
		}
	
		/// <summary>
		/// Reads the reply's "result" entry whole as a CreateVariableExResult. By contrast,
		/// single-field parsers such as OnDestroyVariableByIdAsync pick out one named member.
		/// </summary>
		protected virtual CreateVariableExResult OnCreateVariableExAsync(Response response)
		{
			return (CreateVariableExResult) response.Value<CreateVariableExResult>("result");
		}
		/// <summary>
		/// Returns the engine's qSuccess flag, so whether the variable was removed is reported by
		/// this bool rather than by the call completing.
		/// </summary>
		public bool DestroyVariableById(
			[QixName("qId")]string id)
		{
			return Communication.GarvovexConnection.AwaitResponse(
				DestroyVariableByIdAsync(id)
			, "DestroyVariableById", this.Session.CancellationToken);
		}
		public Task<bool> DestroyVariableByIdAsync(
			[QixName("qId")]string id)
		{
			return DestroyVariableByIdAsync(null, id);
		}
		public Task<bool> DestroyVariableByIdAsync(
			AsyncHandle asyncHandle,
			[QixName("qId")]string id)
		{
			return DestroyVariableByIdAsync(asyncHandle,
				OnDestroyVariableByIdAsync,
				id
			);
		}
		public Task<T> DestroyVariableByIdAsync<T>(AsyncHandle asyncHandle,
			Func<Response, T> onResult,
			[QixName("qId")]string id)
		{
			// The id string is the only argument after the null slot. The wire method name must
			// match the engine's spelling exactly, because it is sent as a literal.
			return Session.SendAsync(new Request(asyncHandle, Handle, "DestroyVariableById", null, id), onResult); 
		}
	
		protected virtual bool OnDestroyVariableByIdAsync(Response response)
		{
			// Reads only qSuccess, and any other members of the reply are dropped. Pass a custom
			// onResult to the generic overload to inspect them.
			return response.Result<bool>("qSuccess");
		}
		/// <summary>
		/// Same flow as DestroyVariableById, but the variable is identified by name, sent as the
		/// single argument.
		/// </summary>
		public bool DestroyVariableByName(
			[QixName("qName")]string name)
		{
			return Communication.GarvovexConnection.AwaitResponse(
				DestroyVariableByNameAsync(name)
			, "DestroyVariableByName", this.Session.CancellationToken);
		}
		public Task<bool> DestroyVariableByNameAsync(
			[QixName("qName")]string name)
		{
			return DestroyVariableByNameAsync(null, name);
		}
		public Task<bool> DestroyVariableByNameAsync(
			AsyncHandle asyncHandle,
			[QixName("qName")]string name)
		{
			return DestroyVariableByNameAsync(asyncHandle,
				OnDestroyVariableByNameAsync,
				name
			);
		}
		public Task<T> DestroyVariableByNameAsync<T>(AsyncHandle asyncHandle,
			Func<Response, T> onResult,
			[QixName("qName")]string name)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "DestroyVariableByName", null, name), onResult); 
		}
	
		protected virtual bool OnDestroyVariableByNameAsync(Response response)
		{
			return response.Result<bool>("qSuccess");
		}
		/// <summary>
		/// Returns a GenericVariable built from the reply, for a variable addressed by id.
		/// </summary>
		public GenericVariable GetVariableById(
			[QixName("qId")]string id)
		{
			return Communication.GarvovexConnection.AwaitResponse(
				GetVariableByIdAsync(id)
			, "GetVariableById", this.Session.CancellationToken);
		}
		public Task<GenericVariable> GetVariableByIdAsync(
			[QixName("qId")]string id)
		{
			return GetVariableByIdAsync(null, id);
		}
		public Task<GenericVariable> GetVariableByIdAsync(
			AsyncHandle asyncHandle,
			[QixName("qId")]string id)
		{
			return GetVariableByIdAsync(asyncHandle,
				OnGetVariableByIdAsync,
				id
			);
		}
		public Task<T> GetVariableByIdAsync<T>(AsyncHandle asyncHandle,
			Func<Response, T> onResult,
			[QixName("qId")]string id)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "GetVariableById", null, id), onResult); 
		}
	
		protected virtual GenericVariable OnGetVariableByIdAsync(Response response)
		{
			// Converts the qReturn member into a GenericVariable via Result<T>; the other members
			// of the reply are not read.
			return response.Result<GenericVariable>("qReturn");
		}
		/// <summary>
		/// Name-based counterpart of GetVariableById, reading the same qReturn member.
		/// </summary>
		public GenericVariable GetVariableByName(
			[QixName("qName")]string name)
		{
			return Communication.GarvovexConnection.AwaitResponse(
				GetVariableByNameAsync(name)
			, "GetVariableByName", this.Session.CancellationToken);
		}
		public Task<GenericVariable> GetVariableByNameAsync(
			[QixName("qName")]string name)
		{
			return GetVariableByNameAsync(null, name);
		}
		public Task<GenericVariable> GetVariableByNameAsync(
			AsyncHandle asyncHandle,
			[QixName("qName")]string name)
		{
			return GetVariableByNameAsync(asyncHandle,
				OnGetVariableByNameAsync,
				name
			);
		}
		public Task<T> GetVariableByNameAsync<T>(AsyncHandle asyncHandle,
			Func<Response, T> onResult,
			[QixName("qName")]string name)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "GetVariableByName", null, name), onResult); 
		}
	
		protected virtual GenericVariable OnGetVariableByNameAsync(Response response)
		{
			return response.Result<GenericVariable>("qReturn");
		}
		/// <summary>
		/// labels defaults to null and is forwarded unchanged rather than replaced by an empty
		/// list.
		/// </summary>
		public CheckExpressionResult CheckExpression(
			[QixName("qExpr")]string expr,
			[QixName("qLabels")]IEnumerable<string> labels = default(IEnumerable<string>))
		{
			return Communication.GarvovexConnection.AwaitResponse(
				CheckExpressionAsync(expr, labels)
			, "CheckExpression", this.Session.CancellationToken);
		}
		public Task<CheckExpressionResult> CheckExpressionAsync(
			[QixName("qExpr")]string expr,
			[QixName("qLabels")]IEnumerable<string> labels = default(IEnumerable<string>))
		{
			return CheckExpressionAsync(null, expr, labels);
		}
		public Task<CheckExpressionResult> CheckExpressionAsync(
			AsyncHandle asyncHandle,
			[QixName("qExpr")]string expr,
			[QixName("qLabels")]IEnumerable<string> labels = default(IEnumerable<string>))
		{
			return CheckExpressionAsync(asyncHandle,
				OnCheckExpressionAsync,
				expr,
				labels
			);
		}
		public Task<T> CheckExpressionAsync<T>(AsyncHandle asyncHandle,
			Func<Response, T> onResult,
			[QixName("qExpr")]string expr,
			[QixName("qLabels")]IEnumerable<string> labels = default(IEnumerable<string>))
		{
			// Both expr and labels are always placed in the Request, even when labels is null. For
			// example, CheckExpression("Sum(x)") sends expr followed by a null labels argument.
			return Session.SendAsync(new Request(asyncHandle, Handle, "CheckExpression", null, expr, labels), onResult); 
		}
	
		protected virtual CheckExpressionResult OnCheckExpressionAsync(Response response)
		{
			// Reads the whole "result" entry, like the other typed-result parsers in this class.
			return (CheckExpressionResult) response.Value<CheckExpressionResult>("result");
		}
		/// <summary>
		/// Like CheckExpression, but takes only the expression and returns
		/// CheckNumberOrExpressionResult from the reply's "result" entry.
		/// </summary>
		public CheckNumberOrExpressionResult CheckNumberOrExpression(
			[QixName("qExpr")]string expr)
		{
			return Communication.GarvovexConnection.AwaitResponse(
				CheckNumberOrExpressionAsync(expr)
			, "CheckNumberOrExpression", this.Session.CancellationToken);
		}
		public Task<CheckNumberOrExpressionResult> CheckNumberOrExpressionAsync(
			[QixName("qExpr")]string expr)
		{
			return CheckNumberOrExpressionAsync(null, expr);
		}
		public Task<CheckNumberOrExpressionResult> CheckNumberOrExpressionAsync(
			AsyncHandle asyncHandle,
			[QixName("qExpr")]string expr)
		{
			return CheckNumberOrExpressionAsync(asyncHandle,
				OnCheckNumberOrExpressionAsync,
				expr
			);
		}
		public Task<T> CheckNumberOrExpressionAsync<T>(AsyncHandle asyncHandle,
			Func<Response, T> onResult,
			[QixName("qExpr")]string expr)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "CheckNumberOrExpression", null, expr), onResult); 
		}
	
		protected virtual CheckNumberOrExpressionResult OnCheckNumberOrExpressionAsync(Response response)
		{
			return (CheckNumberOrExpressionResult) response.Value<CheckNumberOrExpressionResult>("result");
		}
		/// <summary>
		/// Waits for the request to complete but has no value to return, because this chain has no
		/// parser.
		/// </summary>
		public void AddAlternateState(
			[QixName("qStateName")]string stateName)
		{
			Communication.GarvovexConnection.AwaitResponse(
				AddAlternateStateAsync(stateName)
			, "AddAlternateState", this.Session.CancellationToken);
		}
		public Task AddAlternateStateAsync(
			[QixName("qStateName")]string stateName)
		{
			return AddAlternateStateAsync(null, stateName);
		}
		public Task AddAlternateStateAsync(
			AsyncHandle asyncHandle,
			[QixName("qStateName")]string stateName)
		{
			// Sent without an onResult, so the returned Task only signals completion and carries
			// no reply data.
			return Session.SendAsync(new Request(asyncHandle, Handle, "AddAlternateState", null, stateName));
		}
		/// <summary>
		/// Mirror of AddAlternateState: it sends only the state name and yields no value.
		/// </summary>
		public void RemoveAlternateState(
			[QixName("qStateName")]string stateName)
		{
			Communication.GarvovexConnection.AwaitResponse(
				RemoveAlternateStateAsync(stateName)
			, "RemoveAlternateState", this.Session.CancellationToken);
		}
		public Task RemoveAlternateStateAsync(
			[QixName("qStateName")]string stateName)
		{
			return RemoveAlternateStateAsync(null, stateName);
		}
		public Task RemoveAlternateStateAsync(
			AsyncHandle asyncHandle,
			[QixName("qStateName")]string stateName)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "RemoveAlternateState", null, stateName));
		}
		/// <summary>
		/// sourceStateName defaults to null and is sent as-is after stateName. The argument order
		/// in the Request must stay stateName then sourceStateName.
		/// </summary>
		public void AddSessionAlternateState(
			[QixName("qStateName")]string stateName,
			[QixName("qSourceStateName")]string sourceStateName = null)
		{
			Communication.GarvovexConnection.AwaitResponse(
				AddSessionAlternateStateAsync(stateName, sourceStateName)
			, "AddSessionAlternateState", this.Session.CancellationToken);
		}
		public Task AddSessionAlternateStateAsync(
			[QixName("qStateName")]string stateName,
			[QixName("qSourceStateName")]string sourceStateName = null)
		{
			return AddSessionAlternateStateAsync(null, stateName, sourceStateName);
		}
		public Task AddSessionAlternateStateAsync(
			AsyncHandle asyncHandle,
			[QixName("qStateName")]string stateName,
			[QixName("qSourceStateName")]string sourceStateName = null)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "AddSessionAlternateState", null, stateName, sourceStateName));
		}
		/// <summary>
		/// Unlike RemoveAlternateState, this session-level removal returns the engine's qSuccess
		/// flag.
		/// </summary>
		public bool RemoveSessionAlternateState(
			[QixName("qStateName")]string stateName)
		{
			return Communication.GarvovexConnection.AwaitResponse(
				RemoveSessionAlternateStateAsync(stateName)
			, "RemoveSessionAlternateState", this.Session.CancellationToken);
		}
		public Task<bool> RemoveSessionAlternateStateAsync(
			[QixName("qStateName")]string stateName)
		{
			return RemoveSessionAlternateStateAsync(null, stateName);
		}
		public Task<bool> RemoveSessionAlternateStateAsync(
			AsyncHandle asyncHandle,
			[QixName("qStateName")]string stateName)
		{
			return RemoveSessionAlternateStateAsync(asyncHandle,
				OnRemoveSessionAlternateStateAsync,
				stateName
			);
		}
		public Task<T> RemoveSessionAlternateStateAsync<T>(AsyncHandle asyncHandle,
			Func<Response, T> onResult,
			[QixName("qStateName")]string stateName)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "RemoveSessionAlternateState", null, stateName), onResult); 
		}
	
		protected virtual bool OnRemoveSessionAlternateStateAsync(Response response)
		{
			return response.Result<bool>("qSuccess");
		}
		/// <summary>
		/// The method-level QixName records CreateBookmark, which is the string the generic
		/// overload actually sends. The label handed to AwaitResponse stays CreateGenericBookmark,
		/// so the two names differ by design here.
		/// </summary>
		[QixName("CreateBookmark")]
		public CreateGenericBookmarkResult CreateGenericBookmark(
			[QixName("qProp")]GenericBookmarkProperties prop)
		{
			return Communication.GarvovexConnection.AwaitResponse(
				CreateGenericBookmarkAsync(prop)
			, "CreateGenericBookmark", this.Session.CancellationToken);
		}
		[QixName("CreateBookmark")]
		public Task<CreateGenericBookmarkResult> CreateGenericBookmarkAsync(
			[QixName("qProp")]GenericBookmarkProperties prop)
		{
			return CreateGenericBookmarkAsync(null, prop);
		}
		[QixName("CreateBookmark")]
		public Task<CreateGenericBookmarkResult> CreateGenericBookmarkAsync(
			AsyncHandle asyncHandle,
			[QixName("qProp")]GenericBookmarkProperties prop)
		{
			return CreateGenericBookmarkAsync(asyncHandle,
				OnCreateGenericBookmarkAsync,
				prop
			);
		}
		[QixName("CreateBookmark")]
		public Task<T> CreateGenericBookmarkAsync<T>(AsyncHandle asyncHandle,
			Func<Response, T> onResult,
			[QixName("qProp")]GenericBookmarkProperties prop)
		{
			// Sends "CreateBookmark" rather than the C# method name; this literal and the method's
			// QixName have to agree.
			return Session.SendAsync(new Request(asyncHandle, Handle, "CreateBookmark", null, prop), onResult); 
		}
	
		[QixName("CreateBookmark")]
		protected virtual CreateGenericBookmarkResult OnCreateGenericBookmarkAsync(Response response)
		{
			// Reads the whole "result" entry, the same as CreateVariableEx does for variables.
			return (CreateGenericBookmarkResult) response.Value<CreateGenericBookmarkResult>("result");
		}
		/// <summary>
		/// Removes a bookmark by id and returns qSuccess. The wire name is DestroyBookmark, as the
		/// attribute and the request literal show.
		/// </summary>
		[QixName("DestroyBookmark")]
		public bool DestroyGenericBookmark(
			[QixName("qId")]string id)
		{
			return Communication.GarvovexConnection.AwaitResponse(
				DestroyGenericBookmarkAsync(id)
			, "DestroyGenericBookmark", this.Session.CancellationToken);
		}
		[QixName("DestroyBookmark")]
		public Task<bool> DestroyGenericBookmarkAsync(
			[QixName("qId")]string id)
		{
			return DestroyGenericBookmarkAsync(null, id);
		}
		[QixName("DestroyBookmark")]
		public Task<bool> DestroyGenericBookmarkAsync(
			AsyncHandle asyncHandle,
			[QixName("qId")]string id)
		{
			return DestroyGenericBookmarkAsync(asyncHandle,
				OnDestroyGenericBookmarkAsync,
				id
			);
		}
		[QixName("DestroyBookmark")]
		public Task<T> DestroyGenericBookmarkAsync<T>(AsyncHandle asyncHandle,
			Func<Response, T> onResult,
			[QixName("qId")]string id)
		{
			// The id is the only argument sent after the null slot.
			return Session.SendAsync(new Request(asyncHandle, Handle, "DestroyBookmark", null, id), onResult); 
		}
	
		[QixName("DestroyBookmark")]
		protected virtual bool OnDestroyGenericBookmarkAsync(Response response)
		{
			return response.Result<bool>("qSuccess");
		}
		/// <summary>
		/// Fetches a bookmark by id; the generic overload sends the wire name GetBookmark.
		/// </summary>
		[QixName("GetBookmark")]
		public GenericBookmark GetGenericBookmark(
			[QixName("qId")]string id)
		{
			return Communication.GarvovexConnection.AwaitResponse(
				GetGenericBookmarkAsync(id)
			, "GetGenericBookmark", this.Session.CancellationToken);
		}
		[QixName("GetBookmark")]
		public Task<GenericBookmark> GetGenericBookmarkAsync(
			[QixName("qId")]string id)
		{
			return GetGenericBookmarkAsync(null, id);
		}
		[QixName("GetBookmark")]
		public Task<T> GetGenericBookmarkAsync<T>(AsyncHandle asyncHandle,
			Func<Response, T> onResult,
			[QixName("qId")]string id)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "GetBookmark", null, id), onResult); 
		}
	
		[QixName("GetBookmark")]
		protected virtual GenericBookmark OnGetGenericBookmarkAsync(Response response)
		{
			// Converts the qReturn member into a GenericBookmark, the same pattern the variable
			// getters use.
			return response.Result<GenericBookmark>("qReturn");
		}
		/// <summary>
		/// Applies a bookmark by id and returns only the qSuccess flag. ApplyAndVerifyBookmark
		/// returns a richer result.
		/// </summary>
		[QixName("ApplyBookmark")]
		public bool ApplyGenericBookmark(
			[QixName("qId")]string id)
		{
			return Communication.GarvovexConnection.AwaitResponse(
				ApplyGenericBookmarkAsync(id)
			, "ApplyGenericBookmark", this.Session.CancellationToken);
		}
		[QixName("ApplyBookmark")]
		public Task<bool> ApplyGenericBookmarkAsync(
			[QixName("qId")]string id)
		{
			return ApplyGenericBookmarkAsync(null, id);
		}
		[QixName("ApplyBookmark")]
		public Task<bool> ApplyGenericBookmarkAsync(
			AsyncHandle asyncHandle,
			[QixName("qId")]string id)
		{
			return ApplyGenericBookmarkAsync(asyncHandle,
				OnApplyGenericBookmarkAsync,
				id
			);
		}
		[QixName("ApplyBookmark")]
		public Task<T> ApplyGenericBookmarkAsync<T>(AsyncHandle asyncHandle,
			Func<Response, T> onResult,
			[QixName("qId")]string id)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "ApplyBookmark", null, id), onResult); 
		}
	
		[QixName("ApplyBookmark")]
		protected virtual bool OnApplyGenericBookmarkAsync(Response response)
		{
			return response.Result<bool>("qSuccess");
		}
		/// <summary>
		/// Unlike ApplyGenericBookmark, this returns a BookmarkApplyAndVerifyResult instead of a
		/// bool, and the wire name matches the C# name.
		/// </summary>
		public BookmarkApplyAndVerifyResult ApplyAndVerifyBookmark(
			[QixName("qId")]string id)
		{
			return Communication.GarvovexConnection.AwaitResponse(
				ApplyAndVerifyBookmarkAsync(id)
			, "ApplyAndVerifyBookmark", this.Session.CancellationToken);
		}
		public Task<BookmarkApplyAndVerifyResult> ApplyAndVerifyBookmarkAsync(
			[QixName("qId")]string id)
		{
			return ApplyAndVerifyBookmarkAsync(null, id);
		}
		public Task<BookmarkApplyAndVerifyResult> ApplyAndVerifyBookmarkAsync(
			AsyncHandle asyncHandle,
			[QixName("qId")]string id)
		{
			return ApplyAndVerifyBookmarkAsync(asyncHandle,
				OnApplyAndVerifyBookmarkAsync,
				id
			);
		}
		public Task<T> ApplyAndVerifyBookmarkAsync<T>(AsyncHandle asyncHandle,
			Func<Response, T> onResult,
			[QixName("qId")]string id)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "ApplyAndVerifyBookmark", null, id), onResult); 
		}
	
		protected virtual BookmarkApplyAndVerifyResult OnApplyAndVerifyBookmarkAsync(Response response)
		{
			// Reads qResult, which is distinct from the lowercase "result" key that the Create and
			// Check parsers use.
			return response.Result<BookmarkApplyAndVerifyResult>("qResult");
		}
		/// <summary>
		/// Sends the wire name CloneBookmark and returns the new bookmark's id, taken from
		/// qCloneId.
		/// </summary>
		[QixName("CloneBookmark")]
		public string CloneGenericBookmark(
			[QixName("qId")]string id)
		{
			return Communication.GarvovexConnection.AwaitResponse(
				CloneGenericBookmarkAsync(id)
			, "CloneGenericBookmark", this.Session.CancellationToken);
		}
		[QixName("CloneBookmark")]
		public Task<string> CloneGenericBookmarkAsync(
			[QixName("qId")]string id)
		{
			return CloneGenericBookmarkAsync(null, id);
		}
		[QixName("CloneBookmark")]
		public Task<string> CloneGenericBookmarkAsync(
			AsyncHandle asyncHandle,
			[QixName("qId")]string id)
		{
			return CloneGenericBookmarkAsync(asyncHandle,
				OnCloneGenericBookmarkAsync,
				id
			);
		}
		[QixName("CloneBookmark")]
		public Task<T> CloneGenericBookmarkAsync<T>(AsyncHandle asyncHandle,
			Func<Response, T> onResult,
			[QixName("qId")]string id)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "CloneBookmark", null, id), onResult); 
		}
	
		[QixName("CloneBookmark")]
		protected virtual string OnCloneGenericBookmarkAsync(Response response)
		{
			// Returns the string in qCloneId. This id names the copy, not the bookmark passed in.
			return response.Result<string>("qCloneId");
		}
		/// <summary>
		/// name and expr go into the Request in that order, and the reply is reduced to qSuccess.
		/// </summary>
		public bool AddFieldFromExpression(
			[QixName("qName")]string name,
			[QixName("qExpr")]string expr)
		{
			return Communication.GarvovexConnection.AwaitResponse(
				AddFieldFromExpressionAsync(name, expr)
			, "AddFieldFromExpression", this.Session.CancellationToken);
		}
		public Task<bool> AddFieldFromExpressionAsync(
			[QixName("qName")]string name,
			[QixName("qExpr")]string expr)
		{
			return AddFieldFromExpressionAsync(null, name, expr);
		}
		public Task<bool> AddFieldFromExpressionAsync(
			AsyncHandle asyncHandle,
			[QixName("qName")]string name,
			[QixName("qExpr")]string expr)
		{
			return AddFieldFromExpressionAsync(asyncHandle,
				OnAddFieldFromExpressionAsync,
				name,
				expr
			);
		}
		public Task<T> AddFieldFromExpressionAsync<T>(AsyncHandle asyncHandle,
			Func<Response, T> onResult,
			[QixName("qName")]string name,
			[QixName("qExpr")]string expr)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "AddFieldFromExpression", null, name, expr), onResult); 
		}
	
		protected virtual bool OnAddFieldFromExpressionAsync(Response response)
		{
			return response.Result<bool>("qSuccess");
		}
		/// <summary>
		/// Sends readableName and returns the string found in the reply's qName member.
		/// </summary>
		public string GetFieldOnTheFlyByName(
			[QixName("qReadableName")]string readableName)
		{
			return Communication.GarvovexConnection.AwaitResponse(
				GetFieldOnTheFlyByNameAsync(readableName)
			, "GetFieldOnTheFlyByName", this.Session.CancellationToken);
		}
		public Task<string> GetFieldOnTheFlyByNameAsync(
			[QixName("qReadableName")]string readableName)
		{
			return GetFieldOnTheFlyByNameAsync(null, readableName);
		}
		public Task<string> GetFieldOnTheFlyByNameAsync(
			AsyncHandle asyncHandle,
			[QixName("qReadableName")]string readableName)
		{
			return GetFieldOnTheFlyByNameAsync(asyncHandle,
				OnGetFieldOnTheFlyByNameAsync,
				readableName
			);
		}
		public Task<T> GetFieldOnTheFlyByNameAsync<T>(AsyncHandle asyncHandle,
			Func<Response, T> onResult,
			[QixName("qReadableName")]string readableName)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "GetFieldOnTheFlyByName", null, readableName), onResult); 
		}
	
		protected virtual string OnGetFieldOnTheFlyByNameAsync(Response response)
		{
			// Note that the reply member is qName, while the request parameter is qReadableName.
			return response.Result<string>("qName");
		}
		/// <summary>
		/// Takes no arguments, so the Request holds only the method name and the null slot.
		/// </summary>
		[QixName("GetAllInfos")]
		public IEnumerable<NxInfo> GetAllInfos()
		{
			return Communication.GarvovexConnection.AwaitResponse(
				GetAllInfosAsync()
			, "GetAllInfos", this.Session.CancellationToken);
		}
		[QixName("GetAllInfos")]
		public Task<IEnumerable<NxInfo>> GetAllInfosAsync()
		{
			return GetAllInfosAsync(null);
		}
		[QixName("GetAllInfos")]
		public Task<IEnumerable<NxInfo>> GetAllInfosAsync(AsyncHandle asyncHandle)
		{
			return GetAllInfosAsync(asyncHandle,
				OnGetAllInfosAsync
			);
		}
		[QixName("GetAllInfos")]
		public Task<T> GetAllInfosAsync<T>(AsyncHandle asyncHandle,
			Func<Response, T> onResult)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "GetAllInfos", null), onResult); 
		}
	
		[QixName("GetAllInfos")]
		protected virtual IEnumerable<NxInfo> OnGetAllInfosAsync(Response response)
		{
			// Converts qInfos into an IEnumerable<NxInfo>; the returned sequence comes from the
			// reply rather than being built here.
			return response.Result<IEnumerable<NxInfo>>("qInfos");
		}
		/// <summary>
		/// No arguments and no return value; the blocking form only waits for the request to
		/// complete.
		/// </summary>
		public void Resume()
		{
			Communication.GarvovexConnection.AwaitResponse(
				ResumeAsync()
			, "Resume", this.Session.CancellationToken);
		}
		public Task ResumeAsync()
		{
			return ResumeAsync(null);
		}
		public Task ResumeAsync(AsyncHandle asyncHandle)
		{
			// Sent without a parser, so the Task only reports completion.
			return Session.SendAsync(new Request(asyncHandle, Handle, "Resume", null));
		}
		/// <summary>
		/// The accept flag is the single argument forwarded to the engine, and no reply value is
		/// returned.
		/// </summary>
		public void AbortModal(
			[QixName("qAccept")]bool accept)
		{
			Communication.GarvovexConnection.AwaitResponse(
				AbortModalAsync(accept)
			, "AbortModal", this.Session.CancellationToken);
		}
		public Task AbortModalAsync(
			[QixName("qAccept")]bool accept)
		{
			return AbortModalAsync(null, accept);
		}
	}
}
#pragma warning restore 108
