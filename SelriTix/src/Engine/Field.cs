/*
 * Wraps one remote field object, addressed by the integer handle given to the constructor, as a
 * set of calls that each become a named request on the shared Session. Each operation comes in up
 * to four layers, and each layer forwards to the next. The blocking method waits on its task
 * through GarvovexConnection.AwaitResponse with the session's cancellation token. Below it are an
 * async method with no handle, an async method taking an AsyncHandle, and, for operations with a
 * result, a generic async method taking a result callback. Only the innermost layer builds the
 * Request and calls Session.SendAsync. The protected virtual On...Async methods turn the raw
 * Response into the typed result used by the non-generic layers.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using SelriTix.Annotations;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;

#pragma warning disable IDE1006 // Benennungsstile
namespace SelriTix.Engine
{
	/// <summary>
	/// The class keeps no fields of its own; every request is addressed with the Handle property
	/// and sent through the Session property, both taken from QixClassBase.
	/// </summary>
	public class Field : QixClassBase, IField
	{
		// -----------------------------------------------------------------------------------------------------------------
		// 	Get*
		// -----------------------------------------------------------------------------------------------------------------
		#region GetCardinal 

		public int GetCardinal()
		{
			// Passes the task, the remote method name and the session's cancellation token to
			// GarvovexConnection.AwaitResponse and returns what that yields; every blocking method
			// below repeats this pattern with its own name.
			return GarvovexConnection.AwaitResponse(GetCardinalAsync(),
                                "GetCardinal", Session.CancellationToken);
		}


		public Task<int> GetCardinalAsync()
		{
			// A null AsyncHandle is passed here; every overload without a handle parameter does
			// the same before forwarding.
			return GetCardinalAsync(null);
		}


		public Task<int> GetCardinalAsync(AsyncHandle asyncHandle)
		{
			// Supplies OnGetCardinalAsync as the default result reader, so overriding that virtual
			// method changes what both this overload and the blocking GetCardinal return.
			return GetCardinalAsync(asyncHandle, OnGetCardinalAsync);
		}


		public Task<T> GetCardinalAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			// Only this generic overload talks to the session. It builds a Request from the
			// caller's asyncHandle, this object's Handle and the remote name, with no arguments,
			// and SendAsync applies onResult to the reply to produce T. A custom onResult bypasses
			// OnGetCardinalAsync entirely.
			return Session.SendAsync(new Request(asyncHandle, Handle, "GetCardinal"), onResult);
		}


		/// <summary>
		/// Protected and virtual so a subclass can change how the default result is read for all
		/// three non-generic GetCardinal layers at once.
		/// </summary>
		protected virtual int OnGetCardinalAsync(Response response)
		{
			// Reads the value stored under the key qReturn, converted to int.
			return response.Result<int>("qReturn");
		}
		#endregion
		#region GetAndMode 

		public bool GetAndMode()
		{
			// GetAndMode follows the same chain as GetCardinal, differing only in the remote name
			// and in reading qReturn as a bool.
			return GarvovexConnection.AwaitResponse(GetAndModeAsync(),
                                "GetAndMode", Session.CancellationToken);
		}


		public Task<bool> GetAndModeAsync()
		{
			return GetAndModeAsync(null);
		}


		public Task<bool> GetAndModeAsync(AsyncHandle asyncHandle)
		{
			return GetAndModeAsync(asyncHandle, OnGetAndModeAsync);
		}


		public Task<T> GetAndModeAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "GetAndMode"), onResult);
		}


		protected virtual bool OnGetAndModeAsync(Response response)
		{
			return response.Result<bool>("qReturn");
		}
		#endregion
		#region SelectValues 

		/// <summary>
		/// toggleMode and softLock default to false. Those defaults are written again on every
		/// overload, so a caller of any layer that omits them sends false.
		/// </summary>
		public bool SelectValues([QixName("qFieldValues")] IEnumerable<FieldValue> fieldValues, 
                                 [QixName("qToggleMode")] bool toggleMode = false, 
                                 [QixName("qSoftLock")] bool softLock = false)
		{
			return GarvovexConnection.AwaitResponse(SelectValuesAsync(fieldValues, toggleMode, softLock), "SelectValues", Session.CancellationToken);
		}


		public Task<bool> SelectValuesAsync([QixName("qFieldValues")] IEnumerable<FieldValue> fieldValues, 
                                            [QixName("qToggleMode")] bool toggleMode = false, 
                                            [QixName("qSoftLock")] bool softLock = false)
		{
			// A null AsyncHandle is put in front of the arguments, which keep their order.
			return SelectValuesAsync(null, fieldValues, toggleMode, softLock);
		}


		public Task<bool> SelectValuesAsync(AsyncHandle asyncHandle, [QixName("qFieldValues")] IEnumerable<FieldValue> fieldValues, 
                                            [QixName("qToggleMode")] bool toggleMode = false, 
                                            [QixName("qSoftLock")] bool softLock = false)
		{
			return SelectValuesAsync(asyncHandle, OnSelectValuesAsync, fieldValues, toggleMode, softLock);
		}


		public Task<T> SelectValuesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qFieldValues")] IEnumerable<FieldValue> fieldValues, 
                                            [QixName("qToggleMode")] bool toggleMode = false, 
                                            [QixName("qSoftLock")] bool softLock = false)
		{
			// The arguments follow a null in the fourth position, in the same order as the
			// parameter list: fieldValues, toggleMode, softLock. The enumerable is handed on as
			// given.
			return Session.SendAsync(new Request(asyncHandle, Handle, "SelectValues", null, fieldValues, toggleMode, softLock), onResult);
		}


		protected virtual bool OnSelectValuesAsync(Response response)
		{
			// Like the other selection readers, this one reports the bool under qReturn.
			return response.Result<bool>("qReturn");
		}
		#endregion
		#region Select 

		/// <summary>
		/// excludedValuesMode is a plain int defaulting to 0 and is forwarded unchanged through
		/// every layer.
		/// </summary>
		public bool Select([QixName("qMatch")] string match, 
                           [QixName("qSoftLock")] bool softLock = false, 
                           [QixName("qExcludedValuesMode")] int excludedValuesMode = 0)
		{
			return GarvovexConnection.AwaitResponse(SelectAsync(match, softLock, excludedValuesMode), "Select", Session.CancellationToken);
		}


		public Task<bool> SelectAsync([QixName("qMatch")] string match, 
                                      [QixName("qSoftLock")] bool softLock = false, 
                                      [QixName("qExcludedValuesMode")] int excludedValuesMode = 0)
		{
			return SelectAsync(null, match, softLock, excludedValuesMode);
		}


		public Task<bool> SelectAsync(AsyncHandle asyncHandle, [QixName("qMatch")] string match, 
                                      [QixName("qSoftLock")] bool softLock = false, 
                                      [QixName("qExcludedValuesMode")] int excludedValuesMode = 0)
		{
			return SelectAsync(asyncHandle, OnSelectAsync, match, softLock, excludedValuesMode);
		}


		public Task<T> SelectAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qMatch")] string match, 
                                      [QixName("qSoftLock")] bool softLock = false, 
                                      [QixName("qExcludedValuesMode")] int excludedValuesMode = 0)
		{
			// match, softLock and excludedValuesMode follow the null slot in that order.
			return Session.SendAsync(new Request(asyncHandle, Handle, "Select", null, match, softLock, excludedValuesMode), onResult);
		}


		protected virtual bool OnSelectAsync(Response response)
		{
			return response.Result<bool>("qReturn");
		}
		#endregion
		#region ToggleSelect 

		/// <summary>
		/// Select and ToggleSelect share parameters, defaults and argument order and differ only in
		/// the remote name they send.
		/// </summary>
		public bool ToggleSelect([QixName("qMatch")] string match, 
                                 [QixName("qSoftLock")] bool softLock = false, 
                                 [QixName("qExcludedValuesMode")] int excludedValuesMode = 0)
		{
			return GarvovexConnection.AwaitResponse(ToggleSelectAsync(match, softLock, excludedValuesMode), "ToggleSelect", Session.CancellationToken);
		}


		public Task<bool> ToggleSelectAsync([QixName("qMatch")] string match, 
                                            [QixName("qSoftLock")] bool softLock = false, 
                                            [QixName("qExcludedValuesMode")] int excludedValuesMode = 0)
		{
			return ToggleSelectAsync(null, match, softLock, excludedValuesMode);
		}


		public Task<bool> ToggleSelectAsync(AsyncHandle asyncHandle, [QixName("qMatch")] string match, 
                                            [QixName("qSoftLock")] bool softLock = false, 
                                            [QixName("qExcludedValuesMode")] int excludedValuesMode = 0)
		{
			return ToggleSelectAsync(asyncHandle, OnToggleSelectAsync, match, softLock, excludedValuesMode);
		}


		public Task<T> ToggleSelectAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qMatch")] string match, 
                                            [QixName("qSoftLock")] bool softLock = false, 
                                            [QixName("qExcludedValuesMode")] int excludedValuesMode = 0)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "ToggleSelect", null, match, softLock, excludedValuesMode), onResult);
		}


		protected virtual bool OnToggleSelectAsync(Response response)
		{
			return response.Result<bool>("qReturn");
		}
		#endregion
		#region ClearAllButThis 

		/// <summary>
		/// softLock is the only argument here. ClearAllButThis, SelectPossible, SelectExcluded,
		/// SelectAll and SelectAlternative each take just this flag and follow the identical chain.
		/// </summary>
		public bool ClearAllButThis([QixName("qSoftLock")] bool softLock = false)
		{
			return GarvovexConnection.AwaitResponse(ClearAllButThisAsync(softLock),
                                "ClearAllButThis", Session.CancellationToken);
		}


		public Task<bool> ClearAllButThisAsync([QixName("qSoftLock")] bool softLock = false)
		{
			return ClearAllButThisAsync(null, softLock);
		}


		public Task<bool> ClearAllButThisAsync(AsyncHandle asyncHandle, [QixName("qSoftLock")] bool softLock = false)
		{
			return ClearAllButThisAsync(asyncHandle, OnClearAllButThisAsync, softLock);
		}


		public Task<T> ClearAllButThisAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qSoftLock")] bool softLock = false)
		{
			// softLock alone follows the null slot in the request.
			return Session.SendAsync(new Request(asyncHandle, Handle, "ClearAllButThis", null, softLock), onResult);
		}


		protected virtual bool OnClearAllButThisAsync(Response response)
		{
			return response.Result<bool>("qReturn");
		}
		#endregion
		#region SelectPossible 

		public bool SelectPossible([QixName("qSoftLock")] bool softLock = false)
		{
			return GarvovexConnection.AwaitResponse(SelectPossibleAsync(softLock),
                                "SelectPossible", Session.CancellationToken);
		}


		public Task<bool> SelectPossibleAsync([QixName("qSoftLock")] bool softLock = false)
		{
			return SelectPossibleAsync(null, softLock);
		}


		public Task<bool> SelectPossibleAsync(AsyncHandle asyncHandle, [QixName("qSoftLock")] bool softLock = false)
		{
			return SelectPossibleAsync(asyncHandle, OnSelectPossibleAsync, softLock);
		}


		public Task<T> SelectPossibleAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qSoftLock")] bool softLock = false)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "SelectPossible", null, softLock), onResult);
		}


		protected virtual bool OnSelectPossibleAsync(Response response)
		{
			return response.Result<bool>("qReturn");
		}
		#endregion
		#region SelectExcluded 

		public bool SelectExcluded([QixName("qSoftLock")] bool softLock = false)
		{
			return GarvovexConnection.AwaitResponse(SelectExcludedAsync(softLock),
                                "SelectExcluded", Session.CancellationToken);
		}


		public Task<bool> SelectExcludedAsync([QixName("qSoftLock")] bool softLock = false)
		{
			return SelectExcludedAsync(null, softLock);
		}


		public Task<bool> SelectExcludedAsync(AsyncHandle asyncHandle, [QixName("qSoftLock")] bool softLock = false)
		{
			return SelectExcludedAsync(asyncHandle, OnSelectExcludedAsync, softLock);
		}


		public Task<T> SelectExcludedAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qSoftLock")] bool softLock = false)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "SelectExcluded", null, softLock), onResult);
		}


		protected virtual bool OnSelectExcludedAsync(Response response)
		{
			return response.Result<bool>("qReturn");
		}
		#endregion
		#region SelectAll 

		public bool SelectAll([QixName("qSoftLock")] bool softLock = false)
		{
			return GarvovexConnection.AwaitResponse(SelectAllAsync(softLock),
                                "SelectAll", Session.CancellationToken);
		}


		public Task<bool> SelectAllAsync([QixName("qSoftLock")] bool softLock = false)
		{
			return SelectAllAsync(null, softLock);
		}


		public Task<bool> SelectAllAsync(AsyncHandle asyncHandle, [QixName("qSoftLock")] bool softLock = false)
		{
			return SelectAllAsync(asyncHandle, OnSelectAllAsync, softLock);
		}


		public Task<T> SelectAllAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qSoftLock")] bool softLock = false)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "SelectAll", null, softLock), onResult);
		}


		protected virtual bool OnSelectAllAsync(Response response)
		{
			return response.Result<bool>("qReturn");
		}
		#endregion
		#region Lock 

		/// <summary>
		/// Lock and Unlock take no arguments, so their requests carry only the async handle, Handle
		/// and the name.
		/// </summary>
		public bool Lock()
		{
			return GarvovexConnection.AwaitResponse(LockAsync(),
                                "Lock", Session.CancellationToken);
		}


		public Task<bool> LockAsync()
		{
			return LockAsync(null);
		}


		public Task<bool> LockAsync(AsyncHandle asyncHandle)
		{
			return LockAsync(asyncHandle, OnLockAsync);
		}


		public Task<T> LockAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "Lock"), onResult);
		}


		protected virtual bool OnLockAsync(Response response)
		{
			return response.Result<bool>("qReturn");
		}
		#endregion
		#region Unlock 

		public bool Unlock()
		{
			return GarvovexConnection.AwaitResponse(UnlockAsync(),
                                "Unlock", Session.CancellationToken);
		}


		public Task<bool> UnlockAsync()
		{
			return UnlockAsync(null);
		}


		public Task<bool> UnlockAsync(AsyncHandle asyncHandle)
		{
			return UnlockAsync(asyncHandle, OnUnlockAsync);
		}


		public Task<T> UnlockAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "Unlock"), onResult);
		}


		protected virtual bool OnUnlockAsync(Response response)
		{
			return response.Result<bool>("qReturn");
		}
		#endregion
		#region GetNxProperties 

		/// <summary>
		/// Unlike the selection calls, this chain yields an NxFieldProperties object rather than a
		/// flag.
		/// </summary>
		public NxFieldProperties GetNxProperties()
		{
			return GarvovexConnection.AwaitResponse(GetNxPropertiesAsync(),
                                "GetNxProperties", Session.CancellationToken);
		}


		public Task<NxFieldProperties> GetNxPropertiesAsync()
		{
			return GetNxPropertiesAsync(null);
		}


		public Task<NxFieldProperties> GetNxPropertiesAsync(AsyncHandle asyncHandle)
		{
			return GetNxPropertiesAsync(asyncHandle, OnGetNxPropertiesAsync);
		}


		public Task<T> GetNxPropertiesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "GetNxProperties"), onResult);
		}


		protected virtual NxFieldProperties OnGetNxPropertiesAsync(Response response)
		{
			// This reader takes the qProperties entry of the response, not qReturn, and converts
			// it to NxFieldProperties.
			return response.Result<NxFieldProperties>("qProperties");
		}
		#endregion
		#region SetNxProperties 

		/// <summary>
		/// Setters have only three layers and no result reader. The blocking form still goes
		/// through AwaitResponse but returns nothing.
		/// </summary>
		public void SetNxProperties([QixName("qProperties")] NxFieldProperties properties)
		{
			GarvovexConnection.AwaitResponse(SetNxPropertiesAsync(properties), "SetNxProperties", Session.CancellationToken);
		}


		public Task SetNxPropertiesAsync([QixName("qProperties")] NxFieldProperties properties)
		{
			return SetNxPropertiesAsync(null, properties);
		}


		public Task SetNxPropertiesAsync(AsyncHandle asyncHandle, [QixName("qProperties")] NxFieldProperties properties)
		{
			// Uses the SendAsync overload without a result callback, so the returned Task carries
			// no value; properties is the sole argument after the null slot.
			return Session.SendAsync(new Request(asyncHandle, Handle, "SetNxProperties", null, properties));
		}
		#endregion
		#region SetAndMode 

		public void SetAndMode([QixName("qAndMode")] bool andMode)
		{
			// SetAndMode mirrors SetNxProperties, with the bool andMode as its one argument.
			GarvovexConnection.AwaitResponse(SetAndModeAsync(andMode), "SetAndMode", Session.CancellationToken);
		}


		public Task SetAndModeAsync([QixName("qAndMode")] bool andMode)
		{
			return SetAndModeAsync(null, andMode);
		}


		public Task SetAndModeAsync(AsyncHandle asyncHandle, [QixName("qAndMode")] bool andMode)
		{
			// andMode is sent as given after the null slot.
			return Session.SendAsync(new Request(asyncHandle, Handle, "SetAndMode", null, andMode));
		}
		#endregion
		#region SelectAlternative 

		public bool SelectAlternative([QixName("qSoftLock")] bool softLock = false)
		{
			return GarvovexConnection.AwaitResponse(SelectAlternativeAsync(softLock),
                                "SelectAlternative", Session.CancellationToken);
		}


		public Task<bool> SelectAlternativeAsync([QixName("qSoftLock")] bool softLock = false)
		{
			return SelectAlternativeAsync(null, softLock);
		}


		public Task<bool> SelectAlternativeAsync(AsyncHandle asyncHandle, [QixName("qSoftLock")] bool softLock = false)
		{
			return SelectAlternativeAsync(asyncHandle, OnSelectAlternativeAsync, softLock);
		}


		public Task<T> SelectAlternativeAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qSoftLock")] bool softLock = false)
		{
			return Session.SendAsync(new Request(asyncHandle, Handle, "SelectAlternative", null, softLock), onResult);
		}


		protected virtual bool OnSelectAlternativeAsync(Response response)
		{
			return response.Result<bool>("qReturn");
		}
		#endregion
		#region LowLevelSelect 

		/// <summary>
		/// toggleMode has no default in any LowLevelSelect overload, unlike the other selection
		/// calls, so callers must always state it. values are integers rather than FieldValue
		/// objects, and each overload carries a QixName attribute naming the remote method.
		/// </summary>
		[QixName("LowLevelSelect")]
		public bool LowLevelSelect([QixName("qValues")] IEnumerable<int> values, 
                                   [QixName("qToggleMode")] bool toggleMode, 
                                   [QixName("qSoftLock")] bool softLock = false)
		{
			// The blocking form must pass toggleMode on, since the async overloads it calls give
			// it no default.
			return GarvovexConnection.AwaitResponse(LowLevelSelectAsync(values, toggleMode, softLock), "LowLevelSelect", Session.CancellationToken);
		}


		[QixName("LowLevelSelect")]
		public Task<bool> LowLevelSelectAsync([QixName("qValues")] IEnumerable<int> values, 
                                              [QixName("qToggleMode")] bool toggleMode, 
                                              [QixName("qSoftLock")] bool softLock = false)
		{
			return LowLevelSelectAsync(null, values, toggleMode, softLock);
		}


		[QixName("LowLevelSelect")]
		public Task<bool> LowLevelSelectAsync(AsyncHandle asyncHandle, [QixName("qValues")] IEnumerable<int> values, 
                                              [QixName("qToggleMode")] bool toggleMode, 
                                              [QixName("qSoftLock")] bool softLock = false)
		{
			return LowLevelSelectAsync(asyncHandle, OnLowLevelSelectAsync, values, toggleMode, softLock);
		}


		[QixName("LowLevelSelect")]
		public Task<T> LowLevelSelectAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qValues")] IEnumerable<int> values, 
                                              [QixName("qToggleMode")] bool toggleMode, 
                                              [QixName("qSoftLock")] bool softLock = false)
		{
			// values, toggleMode and softLock follow the null slot in that order.
			return Session.SendAsync(new Request(asyncHandle, Handle, "LowLevelSelect", null, values, toggleMode, softLock), onResult);
		}


		[QixName("LowLevelSelect")]
		protected virtual bool OnLowLevelSelectAsync(Response response)
		{
			return response.Result<bool>("qReturn");
		}
		#endregion
		#region Clear 

		/// <summary>
		/// Clear takes no arguments and, like LowLevelSelect, carries a QixName attribute naming
		/// the remote method on every overload and on its reader.
		/// </summary>
		[QixName("Clear")]
		public bool Clear()
		{
			return GarvovexConnection.AwaitResponse(ClearAsync(), "Clear", Session.CancellationToken);
		}


		[QixName("Clear")]
		public Task<bool> ClearAsync()
		{
			return ClearAsync(null);
		}


		[QixName("Clear")]
		public Task<bool> ClearAsync(AsyncHandle asyncHandle)
		{
			return ClearAsync(asyncHandle, OnClearAsync);
		}


		[QixName("Clear")]
		public Task<T> ClearAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
		{
			// The request carries no arguments, only the async handle, Handle and the name.
			return Session.SendAsync(new Request(asyncHandle, Handle, "Clear"), onResult);
		}


		[QixName("Clear")]
		protected virtual bool OnClearAsync(Response response)
		{
			return response.Result<bool>("qReturn");
		}
		#endregion


		/// <summary>
		/// Runs once, before the first instance is created or a static member is used, and
		/// registers this type under the name Field with null as the second argument.
		/// </summary>
		static Field()
		{
			RegisterQixTypeInternal<Field>("Field", null);
		}


		/// <summary>
		/// The handle is passed to the base together with the type name Field, the same string used
		/// in the static registration.
		/// </summary>
		public Field(int handle) : base(handle, "Field")
		{
		}
	}
}

#pragma warning restore IDE1006 // Benennungsstile
