/*
 * Client proxy for an engine variable, addressed by a numeric handle, exposing deprecated content
 * and property calls. The getters and SetContent come in four layers. A blocking method waits
 * through GarvovexConnection.AwaitResponse with the session's cancellation token. A parameterless
 * async method and an AsyncHandle overload pass on down. A generic overload builds a Request from
 * the handle, method name and positional arguments, and sends it with a callback that parses the
 * response. ForceContent and SetNxProperties send without a parser. The default parsers are
 * protected virtual, so subclasses can change how the response field is read.
 */
using System;
using System.Threading.Tasks;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine
{

	/// <summary>
	/// Every Request below is addressed with the Handle given to the base class at construction.
	/// </summary>
	public class Variable : QixClassBase, IVariable, IQixClassBase, IDisposable, IChangeNotifier
	{
		[Obsolete("Use _GenericVariable::GetProperties_ method instead")]
		public AlfaNumString GetContent()
		{
			// Blocks until the async call completes; the method name is passed so the wait can
			// identify the call.
			return GarvovexConnection.AwaitResponse(GetContentAsync(), "GetContent", Session.CancellationToken);
		}

		[Obsolete("Use _GenericVariable::GetProperties_ method instead")]
		public Task<AlfaNumString> GetContentAsync()
		{
			// A null AsyncHandle is forwarded, so the request carries no async handle.
			return GetContentAsync(null);
		}

		[Obsolete("Use _GenericVariable::GetProperties_ method instead")]
		public Task<AlfaNumString> GetContentAsync(AsyncHandle asyncHandle)
		{
			return GetContentAsync(asyncHandle, OnGetContentAsync);
		}

		[Obsolete("Use _GenericVariable::GetProperties_ method instead")]
		public Task<T> GetContentAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			// GetContent takes no arguments, so the request carries only the handle and method
			// name.
			var request = new Request(asyncHandle, Handle, "GetContent");
			return Session.SendAsync(request, onResult);
		}

		[Obsolete("Use _GenericVariable::GetProperties_ method instead")]
		protected virtual AlfaNumString OnGetContentAsync(Response response)
		{
			// The content is read from the response's "qContent" field, while the raw-content and
			// SetContent calls read "qReturn".
			return response.Result<AlfaNumString>("qContent");
		}

		[Obsolete("Use _GenericVariable::GetProperties_ method instead")]
		public string GetRawContent()
		{
			// Same blocking pattern as GetContent, with a string result.
			return GarvovexConnection.AwaitResponse<string>(GetRawContentAsync(), "GetRawContent", Session.CancellationToken);
		}

		[Obsolete("Use _GenericVariable::GetProperties_ method instead")]
		public Task<string> GetRawContentAsync()
		{
			return GetRawContentAsync(null);
		}

		[Obsolete("Use _GenericVariable::GetProperties_ method instead")]
		public Task<string> GetRawContentAsync(AsyncHandle asyncHandle)
		{
			return GetRawContentAsync(asyncHandle, OnGetRawContentAsync);
		}

		[Obsolete("Use _GenericVariable::GetProperties_ method instead")]
		public Task<T> GetRawContentAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			var request = new Request(asyncHandle, Handle, "GetRawContent");
			// The result string is produced by whatever onResult is given, defaulting to
			// OnGetRawContentAsync.
			return Session.SendAsync(request, onResult);
		}

		[Obsolete("Use _GenericVariable::GetProperties_ method instead")]
		protected virtual string OnGetRawContentAsync(Response response)
		{
			return response.Result<string>("qReturn");
		}

		[Obsolete("Use _GenericVariable::SetProperties_ method instead")]
		public bool SetContent([QixName("qContent")] string content, [QixName("qUpdateMRU")] bool updateMRU)
		{
			return GarvovexConnection.AwaitResponse(SetContentAsync(content, updateMRU), "SetContent", Session.CancellationToken);
		}

		[Obsolete("Use _GenericVariable::SetProperties_ method instead")]
		public Task<bool> SetContentAsync([QixName("qContent")] string content, [QixName("qUpdateMRU")] bool updateMRU)
		{
			return SetContentAsync(null, content, updateMRU);
		}

		[Obsolete("Use _GenericVariable::SetProperties_ method instead")]
		public Task<bool> SetContentAsync(AsyncHandle asyncHandle, [QixName("qContent")] string content, [QixName("qUpdateMRU")] bool updateMRU)
		{
			return SetContentAsync(asyncHandle, OnSetContentAsync, content, updateMRU);
		}

		[Obsolete("Use _GenericVariable::SetProperties_ method instead")]
		public Task<T> SetContentAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qContent")] string content, [QixName("qUpdateMRU")] bool updateMRU)
		{
			// Arguments go positionally, content then updateMRU; the QixName attributes give the
			// engine's names for them, and reordering this array would swap what the engine
			// receives.
			var request = new Request(asyncHandle, Handle, "SetContent", null, new object[2]
			{
				content,
				updateMRU
			});
			return Session.SendAsync(request, onResult);
		}

		[Obsolete("Use _GenericVariable::SetProperties_ method instead")]
		protected virtual bool OnSetContentAsync(Response response)
		{
			// The engine's success flag comes back in "qReturn".
			return response.Result<bool>("qReturn");
		}

		[Obsolete("Use _GenericVariable::SetProperties_ method instead")]
		public void ForceContent([QixName("qs")] string s, [QixName("qd")] double d)
		{
			// Waits for completion and discards any result, since ForceContent returns none.
			GarvovexConnection.AwaitResponse(ForceContentAsync(s, d), "ForceContent", Session.CancellationToken);
		}

		[Obsolete("Use _GenericVariable::SetProperties_ method instead")]
		public Task ForceContentAsync([QixName("qs")] string s, [QixName("qd")] double d)
		{
			return ForceContentAsync(null, s, d);
		}

		[Obsolete("Use _GenericVariable::SetProperties_ method instead")]
		public Task ForceContentAsync(AsyncHandle asyncHandle, [QixName("qs")] string s, [QixName("qd")] double d)
		{
			// The string and number are sent together as two positional arguments; without a
			// result callback the task completes with no value.
			var request = new Request(asyncHandle, Handle, "ForceContent", null, new object[2] { s, d });
			return Session.SendAsync(request);
		}

		[Obsolete("Use _GetProperties_ method instead")]
		public NxVariableProperties GetNxProperties()
		{
			// Blocks until the properties arrive.
			return GarvovexConnection.AwaitResponse(GetNxPropertiesAsync(), "GetNxProperties", Session.CancellationToken);
		}

		[Obsolete("Use _GetProperties_ method instead")]
		public Task<NxVariableProperties> GetNxPropertiesAsync()
		{
			return GetNxPropertiesAsync(null);
		}

		[Obsolete("Use _GetProperties_ method instead")]
		public Task<NxVariableProperties> GetNxPropertiesAsync(AsyncHandle asyncHandle)
		{
			return GetNxPropertiesAsync(asyncHandle, OnGetNxPropertiesAsync);
		}

		[Obsolete("Use _GetProperties_ method instead")]
		public Task<T> GetNxPropertiesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			var request = new Request(asyncHandle, Handle, "GetNxProperties");
			return Session.SendAsync(request, onResult);
		}

		[Obsolete("Use _GetProperties_ method instead")]
		protected virtual NxVariableProperties OnGetNxPropertiesAsync(Response response)
		{
			// The properties object is deserialized from the "qProperties" field.
			return response.Result<NxVariableProperties>("qProperties");
		}

		[Obsolete("Use _SetProperties_ method instead")]
		public void SetNxProperties([QixName("qProperties")] NxVariableProperties properties)
		{
			GarvovexConnection.AwaitResponse(SetNxPropertiesAsync(properties), "SetNxProperties", Session.CancellationToken);
		}

		[Obsolete("Use _SetProperties_ method instead")]
		public Task SetNxPropertiesAsync([QixName("qProperties")] NxVariableProperties properties)
		{
			return SetNxPropertiesAsync(null, properties);
		}

		[Obsolete("Use _SetProperties_ method instead")]
		public Task SetNxPropertiesAsync(AsyncHandle asyncHandle, [QixName("qProperties")] NxVariableProperties properties)
		{
			// The whole properties object is the single positional argument.
			var request = new Request(asyncHandle, Handle, "SetNxProperties", null, new object[1] { properties });
			return Session.SendAsync(request);
		}

		static Variable()
		{
			// The static constructor runs before the type is first used, so the "Variable"
			// registration exists before any instance is created.
			RegisterQixTypeInternal<Variable>("Variable", null);
		}

		/// <summary>
		/// Passes the handle together with the same type name used at registration.
		/// </summary>
		public Variable(int handle)
			: base(handle, "Variable")
		{
		}
	}


}
