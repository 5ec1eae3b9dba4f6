using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine;

/// <summary>
/// A bookmark object in the engine.
/// </summary>
public class GenericBookmark : PropertyContainer, IGenericBookmark
{
	/// <summary>
	/// Gets or sets properties for this generic bookmark.
	/// </summary>
	public new GenericBookmarkProperties Properties
	{
		// Direct cast: throws InvalidCastException if the base holds properties of another type,
		// while null passes through unchanged.
		get => (GenericBookmarkProperties) base.Properties;
		set => base.Properties = value;
	}

	/// <summary>
	/// Gets the layout of for this generic bookmark.
	/// The returned layout contains properties, hypercube data and child items,
	/// such as information required to render a fully featured UI component.
	/// </summary>
	public new GenericBookmarkLayout Layout
	{
		// Read-only here; the layout comes from the engine, so no setter is exposed, and the cast
		// behaves as it does for Properties.
		get => (GenericBookmarkLayout) base.Layout;
	}
	
	
	/// <summary>
	/// Gets values of a field.
	/// </summary>
	/// <param name="field">Name of the field.</param>
	/// <param name="getExcludedValues">Whether to include excluded values that are associated values.</param> 
	/// <param name="dataPage">Specifies the part of the field table to be returned.</param> 
	/// <returns></returns>
	public IEnumerable<FieldValue> GetFieldValues([QixName("qField")] string field, [QixName("qGetExcludedValues")] bool getExcludedValues, [QixName("qDataPage")] BookmarkFieldPage dataPage)
	{
		// Blocks the calling thread on the async call, bounded by the session's cancellation
		// token; prefer the async overloads on threads that must not stall.
		return GetFieldValuesAsync(field, getExcludedValues, dataPage).AwaitResponse(nameof(GetFieldValues), Session.CancellationToken);
	}

	/// <summary>
	/// Async version of <see cref="GetFieldValues"/>.
	/// </summary>
	/// <param name="field"></param>
	/// <param name="getExcludedValues"></param>
	/// <param name="dataPage"></param>
	/// <returns></returns>
	public Task<IEnumerable<FieldValue>> GetFieldValuesAsync([QixName("qField")] string field, [QixName("qGetExcludedValues")] bool getExcludedValues, [QixName("qDataPage")] BookmarkFieldPage dataPage)
	{
		// Forwards with no async handle; the handle-taking overload below builds the request.
		return GetFieldValuesAsync(null, field, getExcludedValues, dataPage);
	}

	/// <summary>
	/// ASync call to obtain fields values.
	/// </summary>
	/// <param name="asyncHandle"></param>
	/// <param name="field">Name of the field.</param>
	/// <param name="getExcludedValues">Whether to include excluded values that are associated values.</param> 
	/// <param name="dataPage">Specifies the part of the field table to be returned.</param> 
	/// <returns></returns>
	public Task<IEnumerable<FieldValue>> GetFieldValuesAsync(AsyncHandle asyncHandle, [QixName("qField")] string field, [QixName("qGetExcludedValues")] bool getExcludedValues, [QixName("qDataPage")] BookmarkFieldPage dataPage)
	{
		// Supplies the default parser; callers wanting a different result shape use the generic
		// overload instead.
		return GetFieldValuesAsync(asyncHandle, OnGetFieldValuesAsync, field, getExcludedValues, dataPage);
	}
	
	/// <summary>
	/// Generic form: the caller's onResult turns the raw response into T, bypassing
	/// OnGetFieldValuesAsync.
	/// </summary>
	public Task<T> GetFieldValuesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qField")] string field, [QixName("qGetExcludedValues")] bool getExcludedValues, [QixName("qDataPage")] BookmarkFieldPage dataPage)
	{
		// The engine method name comes from nameof, so renaming GetFieldValues changes what is
		// sent. Arguments go in this order (field, getExcludedValues, dataPage) and must keep it.
		return Session.SendAsync<T>(new Request(asyncHandle, Handle, nameof(GetFieldValues), null, field, getExcludedValues, dataPage), onResult);
	}

	/// <summary>
	/// Async callback for /<see cref="GetFieldValuesAsync(AsyncHandle, string, bool, BookmarkFieldPage)"/>
	/// </summary>
	/// <param name="response"></param>
	/// <returns>A field values.</returns>
	protected virtual IEnumerable<FieldValue> OnGetFieldValuesAsync(Response response)
	{
		// Reads the result under the "qFieldValues" key; a different key in the reply will not map
		// here.
		return response.Result<IEnumerable<FieldValue>>("qFieldValues");
	}

	/// <summary>
	/// Gets generic bookmark layout.
	/// </summary>
	/// <returns></returns>
	public new GenericBookmarkLayout GetLayout()
	{
		// Declared with new, so this hides the base GetLayout; a caller holding a base-typed
		// reference gets the base method, not this one.
		return GetLayoutAsync().AwaitResponse(nameof(GetLayout), Session.CancellationToken);
	}

	/// <summary>
	/// ASync version of /<see cref="GetLayout"/>
	/// </summary>
	/// <returns></returns>
	public new Task<GenericBookmarkLayout> GetLayoutAsync()
	{
		return GetLayoutAsync(null);
	}
	/// <summary>
	/// ASync version of /<see cref="GetLayout"/>
	/// </summary>
	/// <param name="asyncHandle"></param>
	/// <returns></returns>
	public new Task<GenericBookmarkLayout> GetLayoutAsync(AsyncHandle asyncHandle)
	{
		// Hands the base generic overload this class's parser so the result is typed as
		// GenericBookmarkLayout.
		return GetLayoutAsync(asyncHandle, OnGetLayoutAsync);
	}
	/// <summary>
	/// Async callback for /<see cref="GetLayoutAsync(AsyncHandle)"/>
	/// </summary>
	/// <param name="response"></param>
	/// <returns></returns>
	protected virtual new GenericBookmarkLayout OnGetLayoutAsync(Response response)
	{
		// Layout is read from the "qLayout" key of the response.
		return response.Result<GenericBookmarkLayout>("qLayout");
	}

	/// <summary>
	/// Applies new property values by applying the changed properties as a JSON Patch. <br />
	/// A JSON Patch may be applied to this object’s properties, if the changes to be made are known.<br />  
	/// The patch is described by the parameter qPatches, identifying individual changes of the properties.
	/// </summary>
	/// <param name="patches">A patch sequence of JSON patches describing the changes to the properties of this generic bookmark.</param>
	public void ApplyPatches([QixName("qPatches")] IEnumerable<NxPatch> patches)
	{
		// The reply carries no value; only completion or failure is awaited.
		ApplyPatchesAsync(patches).AwaitResponse(nameof(ApplyPatches), Session.CancellationToken);
	}

	/// <summary>
	/// Async version of <see cref="ApplyPatches"/>.
	/// </summary>
	/// <param name="patches"></param>
	/// <returns></returns>
	public Task ApplyPatchesAsync([QixName("qPatches")] IEnumerable<NxPatch> patches)
	{
		return ApplyPatchesAsync(null, patches);
	}

	/// <summary>
	/// ASync call to apply a patch.
	/// </summary>
	/// <param name="asyncHandle"></param>
	/// <param name="patches">A patch sequence of JSON patches describing the changes to the properties of this generic bookmark.</param>
	/// <returns></returns>
	public Task ApplyPatchesAsync(AsyncHandle asyncHandle, [QixName("qPatches")] IEnumerable<NxPatch> patches)
	{
		// No result parser: the task completes when the engine replies. Patches are sent as given,
		// in sequence order.
		return Session.SendAsync(new Request(asyncHandle, Handle, nameof(ApplyPatches), null, patches));
	}

	/// <summary>
	/// Sets the properties for this generic bookmark.
	/// To verify that this operation was successful, use the GetProperties operation to check that the new values are returned.
	/// The supplied properties must conform to the layout of the object. 
	/// The supplied values must be valid with respect to the layout definition of the generic bookmark object.
	/// </summary>
	/// <param name="prop">Generic bookmark properties object.</param>
	public void SetProperties([QixName("qProp")] GenericBookmarkProperties prop)
	{
		SetPropertiesAsync(prop).AwaitResponse(nameof(SetProperties), Session.CancellationToken);
	}

	/// <summary>
	/// Async version of <see cref="SetProperties"/>.
	/// </summary>
	/// <param name="prop"></param>
	/// <returns></returns>
	public Task SetPropertiesAsync([QixName("qProp")] GenericBookmarkProperties prop)
	{
		return SetPropertiesAsync(null, prop);
	}

	/// <summary>
	/// ASync call to set properties.
	/// </summary>
	/// <param name="asyncHandle"></param>
	/// <param name="prop">Generic bookmark properties object.</param>
	/// <returns></returns>
	public Task SetPropertiesAsync(AsyncHandle asyncHandle, [QixName("qProp")] GenericBookmarkProperties prop)
	{
		// Sends the whole properties object as the single argument; the wire name is
		// "SetProperties" via nameof.
		return Session.SendAsync(new Request(asyncHandle, Handle, nameof(SetProperties), null, prop));
	}

	/// <summary>
	/// Gets the properties that define this instance of a generic bookmark.
	/// </summary>
	/// <returns>A generic bookmark properties object.</returns>
	public new GenericBookmarkProperties GetProperties()
	{
		// Hides the base GetProperties, so the static type of the reference picks which one runs.
		return GetPropertiesAsync().AwaitResponse(nameof(GetProperties), Session.CancellationToken);
	}

	/// <summary>
	/// Async version of <see cref="GetProperties"/>.
	/// </summary>
	/// <returns></returns>
	public new Task<GenericBookmarkProperties> GetPropertiesAsync()
	{
		return GetPropertiesAsync(null);
	}

	/// <summary>
	/// ASync call for getting properties.
	/// </summary>
	/// <param name="asyncHandle"></param>
	/// <returns></returns>
	public new Task<GenericBookmarkProperties> GetPropertiesAsync(AsyncHandle asyncHandle)
	{
		// Passes the bookmark-specific parser so the base path yields GenericBookmarkProperties.
		return GetPropertiesAsync(asyncHandle, OnGetPropertiesAsync);
	}

	/// <summary>
	/// Async callback for <see cref="GetPropertiesAsync()"/>.
	/// </summary>
	/// <param name="response"></param>
	/// <returns>Generic bookmark properties.</returns>
	protected virtual new GenericBookmarkProperties OnGetPropertiesAsync(Response response)
	{
		// Properties are read from the "qProp" key.
		return response.Result<GenericBookmarkProperties>("qProp");
	}

	/// <summary>
	/// Gets information about the object within the scope of a sheet or global basis
	/// </summary>
	/// <returns></returns>
	public new NxInfo GetInfo()
	{
		return GetInfoAsync().AwaitResponse(nameof(GetInfo), Session.CancellationToken);
	}

	/// <summary>
	/// Async version of <see cref="GetInfo"/>.
	/// </summary>
	/// <returns></returns>
	public new Task<NxInfo> GetInfoAsync()
	{
		return GetInfoAsync(null);
	}

		/// <summary>
		/// ASync version of <see cref="GetInfo"/>.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <returns></returns>
		public new Task<NxInfo> GetInfoAsync(AsyncHandle asyncHandle)
		{
			return GetInfoAsync(asyncHandle, OnGetInfoAsync);
		}
		/// <summary>
		/// Generic form with a caller-supplied parser. Also hides the base member, so it is only
		/// reached through a GenericBookmark-typed reference.
		/// </summary>
		public new Task<T> GetInfoAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, nameof(GetInfo), null), onResult);
		}

		/// <summary>
		/// Async callback for <see cref="GetInfo"/>.
		/// </summary>
		/// <param name="response"></param>
		/// <returns></returns>
		protected virtual new NxInfo OnGetInfoAsync(Response response)
		{
			// Info is read from the "qInfo" key.
			return response.Result<NxInfo>("qInfo");
		}

		/// <summary>
		/// Applies the bookmark on the application
		/// </summary>
		/// <returns></returns>
		public bool Apply()
		{
			return ApplyAsync().AwaitResponse(nameof(Apply), Session.CancellationToken);
		}

		/// <summary>
		/// Async version of <see cref="Apply"/>.<br />
		/// Applies the bookmark on the application.
		/// </summary>
		/// <returns></returns>
		public Task<bool> ApplyAsync()
		{
			return ApplyAsync(null);
		}

		/// <summary>
		/// Async version of <see cref="Apply"/>.<br />
		/// Applies the bookmark on the application.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <returns></returns>
		public Task<bool> ApplyAsync(AsyncHandle asyncHandle)
		{
			return ApplyAsync(asyncHandle, OnApplyAsync);
		}

		/// <summary>
		/// Async version of <see cref="Apply"/>.<br />
		/// Applies the bookmark on the application.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <returns></returns>
		public Task<T> ApplyAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			// Sent with no arguments; the wire name is "Apply".
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, nameof(Apply), null), onResult);
		}

		/// <summary>
		/// Async default handler for <see cref="Apply"/>.<br />
		/// Applies the bookmark on the application.
		/// </summary>
		/// <param name="response"></param>
		/// <returns></returns>
		protected virtual bool OnApplyAsync(Response response)
		{
			// The outcome is the engine's "qSuccess" flag returned as a bool.
			return response.Result<bool>("qSuccess");
		}

		/// <summary>
		/// Applies the bookmark and checks if it is applied correctly.
		/// </summary>
		/// <returns></returns>
		public BookmarkApplyAndVerifyResult ApplyAndVerify()
		{
			return ApplyAndVerifyAsync().AwaitResponse(nameof(ApplyAndVerify), Session.CancellationToken);
		}

		/// <summary>
		/// Async version of <see cref="ApplyAndVerify"/>.<br />
		/// Applies the bookmark and checks if it is applied correctly.
		/// </summary>
		/// <returns></returns>
		public Task<BookmarkApplyAndVerifyResult> ApplyAndVerifyAsync()
		{
			return ApplyAndVerifyAsync(null);
		}
		/// <summary>
		/// Async version of <see cref="ApplyAndVerify"/>.<br />
		/// Applies the bookmark and checks if it is applied correctly.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <returns></returns>
		public Task<BookmarkApplyAndVerifyResult> ApplyAndVerifyAsync(AsyncHandle asyncHandle)
		{
			return ApplyAndVerifyAsync(asyncHandle, OnApplyAndVerifyAsync);
		}

		/// <summary>
		/// Async version of <see cref="ApplyAndVerify"/>.<br />
		/// Applies the bookmark and checks if it is applied correctly.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <returns></returns>
		public Task<T> ApplyAndVerifyAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			// Sent with no arguments; the wire name is "ApplyAndVerify".
			return Session.SendAsync<T>(new Request(asyncHandle, Handle, nameof(ApplyAndVerify), null), onResult);
		}

		/// <summary>
		/// Async default handler for <see cref="ApplyAndVerify"/>.<br />
		/// Applies the bookmark and checks if it is applied correctly.
		/// </summary>
		/// <param name="response"></param>
		/// <returns></returns>
		protected virtual BookmarkApplyAndVerifyResult OnApplyAndVerifyAsync(Response response)
		{
			// The verification outcome is read from the "qResult" key.
			return response.Result<BookmarkApplyAndVerifyResult>("qResult");
		}

		/// <summary>
		/// Publishes the bookmark.
		/// </summary>
		public void Publish()
		{
			PublishAsync().AwaitResponse(nameof(Publish), Session.CancellationToken);
		}

		/// <summary>
		/// Async version of <see cref="Publish"/>.
		/// </summary>
		public Task PublishAsync()
		{
			return PublishAsync(null);
		}

		/// <summary>
		/// Async version of <see cref="Publish"/>.
		/// </summary>
		/// <returns></returns>
		public Task PublishAsync(AsyncHandle asyncHandle)
		{
			// Fire-and-await with no result; the task completes when the engine acknowledges.
			return Session.SendAsync(new Request(asyncHandle, Handle, nameof(Publish), null));
		}

		/// <summary>
		/// Unpublishes the bookmark.
		/// </summary>
		public void UnPublish()
		{
			UnPublishAsync().AwaitResponse(nameof(UnPublish), Session.CancellationToken);
		}

		/// <summary>
		/// Async version of <see cref="UnPublish"/>.
		/// </summary>
		/// <returns></returns>
		public Task UnPublishAsync()
		{
			return UnPublishAsync(null);
		}

		/// <summary>
		/// Async version of <see cref="UnPublish"/>.
		/// </summary>
		/// <returns></returns>
		public Task UnPublishAsync(AsyncHandle asyncHandle)
		{
			// Same shape as Publish; the wire name is "UnPublish", so the method name must not
			// change.
			return Session.SendAsync(new Request(asyncHandle, Handle, nameof(UnPublish), null));
		}

		/// <summary>
		/// Approves the bookmark.
		/// </summary>
		public void Approve()
		{
			ApproveAsync().AwaitResponse(nameof(Approve), Session.CancellationToken);
		}

		/// <summary>
		/// Async version of <see cref="Approve"/>.
		/// </summary>
		/// <returns></returns>
		public Task ApproveAsync()
		{
			return ApproveAsync(null);
		}

		/// <summary>
		/// Async version of <see cref="Approve"/>.
		/// </summary>
		/// <returns></returns>
		public Task ApproveAsync(AsyncHandle asyncHandle)
		{
			// No arguments and no result; completion means the engine replied.
			return Session.SendAsync(new Request(asyncHandle, Handle, nameof(Approve), null));
		}

		/// <summary>
		/// Removes the approval of the bookmark.
		/// </summary>
		public void UnApprove()
		{
			UnApproveAsync().AwaitResponse(nameof(UnApprove), Session.CancellationToken);
		}

		/// <summary>
		/// Async version of <see cref="UnApprove"/>.
		/// </summary>
		/// <returns></returns>
		public Task UnApproveAsync()
		{
			return UnApproveAsync(null);
		}

		/// <summary>
		/// Async version of <see cref="UnApprove"/>.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <returns></returns>
		public Task UnApproveAsync(AsyncHandle asyncHandle)
		{
			// Wire name "UnApprove" comes from nameof; keep the method name stable.
			return Session.SendAsync(new Request(asyncHandle, Handle, nameof(UnApprove), null));
		}

		/// <summary>
		/// The static constructor runs once, before the first instance is created or any static
		/// member is used. It registers this type under "GenericBookmark".
		/// </summary>
		static GenericBookmark()
		{
			RegisterQixTypeInternal<GenericBookmark>("GenericBookmark", null);
		}

		/// <summary>
		/// The handle identifies the remote object within the session. The type name passed here
		/// matches the one registered above.
		/// </summary>
		public GenericBookmark(int handle) : base(handle, "GenericBookmark")
		{
		}

		/// <summary>
		/// Lets base-class property fetches parse with this class's virtual parser, so subclass
		/// overrides of OnGetPropertiesAsync are honoured.
		/// </summary>
		internal override Func<Response, AbstractStructure> GetPropertiesCallback()
		{
			return OnGetPropertiesAsync;
		}

		/// <summary>
		/// Same for layout fetches: results go through OnGetLayoutAsync and come back as
		/// GenericBookmarkLayout.
		/// </summary>
		internal override Func<Response, AbstractStructure> GetLayoutCallback()
		{
			return OnGetLayoutAsync;
		}
	}
