using System;
using System.Collections.Generic;
using SelriTix.Annotations;
using SelriTix.Engine.Communication.IO;

#pragma warning disable IDE1006 // Benennungsstile
namespace SelriTix.Engine
{
    /// <summary>
    /// A Field object is provided via GetField as part of an app or by List objects. The Field object represents
    /// the data in a field in a data model.
    /// </summary>
	public interface IField : IChangeNotifier
	{
		#region GetCardinal
		/// <summary>
		/// Blocking read of the field's cardinal; Field reads it as an int from "qReturn". Every
		/// group in this interface has the same four members: blocking, async, async with a handle,
		/// and generic async with a caller-supplied reader. Default parameter values declared here
		/// apply to calls made through IField, and those on Field apply to calls made through the
		/// class, so both sets must stay equal.
		/// </summary>
		int GetCardinal();

		/// <summary>
		/// Same as the handle overload with a null async handle.
		/// </summary>
		System.Threading.Tasks.Task<int> GetCardinalAsync();

		/// <summary>
		/// asyncHandle is forwarded to the request untouched and may be null.
		/// </summary>
		System.Threading.Tasks.Task<int> GetCardinalAsync(AsyncHandle asyncHandle);

		/// <summary>
		/// onResult turns the raw Response into T for this one call. Field's overridable default
		/// reader is not used on this path.
		/// </summary>
		System.Threading.Tasks.Task<T> GetCardinalAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
		#endregion
		#region GetAndMode
		/// <summary>
		/// Reads the field's and-mode flag, which SetAndMode writes. Field takes the bool from
		/// "qReturn".
		/// </summary>
		bool GetAndMode();

		/// <summary>
		/// Same as the handle overload with a null async handle.
		/// </summary>
		System.Threading.Tasks.Task<bool> GetAndModeAsync();

		/// <summary>
		/// Resolves through the overridable default reader.
		/// </summary>
		System.Threading.Tasks.Task<bool> GetAndModeAsync(AsyncHandle asyncHandle);

		/// <summary>
		/// The reader receives the whole Response, so it can read keys other than "qReturn".
		/// </summary>
		System.Threading.Tasks.Task<T> GetAndModeAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
		#endregion
		#region SelectValues
		/// <summary>
		/// Makes selections in a field. If
		/// the selection is made in a single field, the field becomes the selection source.
		/// If toggle mode is false and no values to select are provided, the selections in
		/// the field becomes the selection source.
		/// </summary>
		/// <param name="fieldValues"></param>
		/// <param name="toggleMode"></param>
		/// <param name="softLock"></param>
		/// <returns>boolean</returns>
		bool SelectValues([QixName("qFieldValues")] IEnumerable<FieldValue> fieldValues, [QixName("qToggleMode")] bool toggleMode = false, [QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Makes selections in a field. If
		/// the selection is made in a single field, the field becomes the selection source.
		/// If toggle mode is false and no values to select are provided, the selections in
		/// the field becomes the selection source.
		/// </summary>
		/// <param name="fieldValues"></param>
		/// <param name="toggleMode"></param>
		/// <param name="softLock"></param>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> SelectValuesAsync([QixName("qFieldValues")] IEnumerable<FieldValue> fieldValues, [QixName("qToggleMode")] bool toggleMode = false, [QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Makes selections in a field. If
		/// the selection is made in a single field, the field becomes the selection source.
		/// If toggle mode is false and no values to select are provided, the selections in
		/// the field becomes the selection source.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="fieldValues"></param>
		/// <param name="toggleMode"></param>
		/// <param name="softLock"></param>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> SelectValuesAsync(AsyncHandle asyncHandle, [QixName("qFieldValues")] IEnumerable<FieldValue> fieldValues, [QixName("qToggleMode")] bool toggleMode = false, [QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Makes selections in a field. If
		/// the selection is made in a single field, the field becomes the selection source.
		/// If toggle mode is false and no values to select are provided, the selections in
		/// the field becomes the selection source.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="fieldValues"></param>
		/// <param name="toggleMode"></param>
		/// <param name="softLock"></param>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<T> SelectValuesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qFieldValues")] IEnumerable<FieldValue> fieldValues, [QixName("qToggleMode")] bool toggleMode = false, [QixName("qSoftLock")] bool softLock = false);
		#endregion
		#region Select
		/// <summary>
		/// Makes selection in the field. The values that match a defined search term are selected.
		/// If the selection is made in a single field, the field becomes the selection source.
		/// </summary>
		/// <param name="match"></param>
		/// <param name="softLock"></param>
		/// <param name="excludedValuesMode"></param>
		/// <returns>boolean</returns>
		bool Select([QixName("qMatch")] string match, [QixName("qSoftLock")] bool softLock = false, [QixName("qExcludedValuesMode")] int excludedValuesMode = 0);

		/// <summary>
		/// Makes selection in the field. The values that match a defined search term are selected.
		/// If the selection is made in a single field, the field becomes the selection source.
		/// </summary>
		/// <param name="match"></param>
		/// <param name="softLock"></param>
		/// <param name="excludedValuesMode"></param>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> SelectAsync([QixName("qMatch")] string match, [QixName("qSoftLock")] bool softLock = false, [QixName("qExcludedValuesMode")] int excludedValuesMode = 0);

		/// <summary>
		/// Makes selection in the field. The values that match a defined search term are selected.
		/// If the selection is made in a single field, the field becomes the selection source.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="match"></param>
		/// <param name="softLock"></param>
		/// <param name="excludedValuesMode"></param>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> SelectAsync(AsyncHandle asyncHandle, [QixName("qMatch")] string match, [QixName("qSoftLock")] bool softLock = false, [QixName("qExcludedValuesMode")] int excludedValuesMode = 0);

		/// <summary>
		/// Makes selection in the field. The values that match a defined search term are selected.
		/// If the selection is made in a single field, the field becomes the selection source.
		/// </summary>
		/// <param name="asyncHandle"></param>
		/// <param name="onResult"></param>
		/// <param name="match"></param>
		/// <param name="softLock"></param>
		/// <param name="excludedValuesMode"></param>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<T> SelectAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qMatch")] string match, [QixName("qSoftLock")] bool softLock = false, [QixName("qExcludedValuesMode")] int excludedValuesMode = 0);
		#endregion
		#region ToggleSelect
		/// <summary>
		/// Selects values that match a given search term. If one of the values is already
		/// included in the current selection, it is excluded from the resulting selection.
		/// </summary>
		/// <returns>boolean</returns>
		bool ToggleSelect([QixName("qMatch")] string match, [QixName("qSoftLock")] bool softLock = false, [QixName("qExcludedValuesMode")] int excludedValuesMode = 0);

		/// <summary>
		/// Selects values that match a given search term. If one of the values is already
		/// included in the current selection, it is excluded from the resulting selection.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> ToggleSelectAsync([QixName("qMatch")] string match, [QixName("qSoftLock")] bool softLock = false, [QixName("qExcludedValuesMode")] int excludedValuesMode = 0);

		/// <summary>
		/// Selects values that match a given search term. If one of the values is already
		/// included in the current selection, it is excluded from the resulting selection.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> ToggleSelectAsync(AsyncHandle asyncHandle, [QixName("qMatch")] string match, [QixName("qSoftLock")] bool softLock = false, [QixName("qExcludedValuesMode")] int excludedValuesMode = 0);

		/// <summary>
		/// Selects values that match a given search term. If one of the values is already
		/// included in the current selection, it is excluded from the resulting selection.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<T> ToggleSelectAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qMatch")] string match, [QixName("qSoftLock")] bool softLock = false, [QixName("qExcludedValuesMode")] int excludedValuesMode = 0);
		#endregion
		#region ClearAllButThis
		/// <summary>
		/// Clears all selections in all the fields, except in the field on which the method
		/// is invoked.
		/// </summary>
		/// <returns>boolean</returns>
		bool ClearAllButThis([QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Clears all selections in all the fields, except in the field on which the method
		/// is invoked.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> ClearAllButThisAsync([QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Clears all selections in all the fields, except in the field on which the method
		/// is invoked.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> ClearAllButThisAsync(AsyncHandle asyncHandle, [QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Clears all selections in all the fields, except in the field on which the method
		/// is invoked.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<T> ClearAllButThisAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qSoftLock")] bool softLock = false);
		#endregion
		#region SelectPossible
		/// <summary>
		/// Selects all values that are not excluded in the current selections.
		/// </summary>
		/// <returns>boolean</returns>
		bool SelectPossible([QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Selects all values that are not excluded in the current selections.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> SelectPossibleAsync([QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Selects all values that are not excluded in the current selections.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> SelectPossibleAsync(AsyncHandle asyncHandle, [QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Selects all values that are not excluded in the current selections.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<T> SelectPossibleAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qSoftLock")] bool softLock = false);
		#endregion
		#region SelectExcluded
		/// <summary>
		/// Reverts selections of all the excluded values when there are inverse selections
		/// in the field.
		/// </summary>
		/// <returns>boolean</returns>
		bool SelectExcluded([QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Reverts selections of all the excluded values when there are inverse selections
		/// in the field.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> SelectExcludedAsync([QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Reverts selections of all the excluded values when there are inverse selections
		/// in the field.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> SelectExcludedAsync(AsyncHandle asyncHandle, [QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Reverts selections of all the excluded values when there are inverse selections
		/// in the field.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<T> SelectExcludedAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qSoftLock")] bool softLock = false);
		#endregion
		#region SelectAll
		/// <summary>
		/// Selects all values in a field. If
		/// the selection is made in a single field, the field becomes the selection source.
		/// </summary>
		/// <returns>boolean</returns>
		bool SelectAll([QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Selects all values in a field. If
		/// the selection is made in a single field, the field becomes the selection source.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> SelectAllAsync([QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Selects all values in a field. If
		/// the selection is made in a single field, the field becomes the selection source.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> SelectAllAsync(AsyncHandle asyncHandle, [QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Selects all values in a field. If
		/// the selection is made in a single field, the field becomes the selection source.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<T> SelectAllAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qSoftLock")] bool softLock = false);
		#endregion
		#region Lock
		/// <summary>
		/// Locks the selected values in the field.
		/// </summary>
		/// <returns>boolean</returns>
		bool Lock();

		/// <summary>
		/// Locks the selected values in the field.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> LockAsync();

		/// <summary>
		/// Locks the selected values in the field.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> LockAsync(AsyncHandle asyncHandle);

		/// <summary>
		/// Locks the selected values in the field.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<T> LockAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
		#endregion
		#region Unlock
		/// <summary>
		/// Unlocks the locked values in the field.
		/// </summary>
		/// <returns>boolean</returns>
		bool Unlock();

		/// <summary>
		/// Unlocks the locked values in the field.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> UnlockAsync();

		/// <summary>
		/// Unlocks the locked values in the field.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> UnlockAsync(AsyncHandle asyncHandle);

		/// <summary>
		/// Unlocks the locked values in the field.
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<T> UnlockAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
		#endregion
		#region GetNxProperties
		/// <summary>
		/// Reads the field's properties. Field takes them from the "qProperties" key of the reply,
		/// not "qReturn".
		/// </summary>
		NxFieldProperties GetNxProperties();

		/// <summary>
		/// Same as the handle overload with a null async handle.
		/// </summary>
		System.Threading.Tasks.Task<NxFieldProperties> GetNxPropertiesAsync();

		/// <summary>
		/// The handle is passed through; the result comes from the overridable default reader.
		/// </summary>
		System.Threading.Tasks.Task<NxFieldProperties> GetNxPropertiesAsync(AsyncHandle asyncHandle);

		/// <summary>
		/// The caller's reader sees the whole Response and replaces the "qProperties" reader for
		/// this call.
		/// </summary>
		System.Threading.Tasks.Task<T> GetNxPropertiesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
		#endregion
		#region SetNxProperties
		/// <summary>
		/// Writes the field's properties. Nothing is returned; the blocking form only waits for
		/// completion.
		/// </summary>
		void SetNxProperties([QixName("qProperties")] NxFieldProperties properties);

		/// <summary>
		/// Resolves with no value once the request completes; same as passing a null async handle.
		/// </summary>
		System.Threading.Tasks.Task SetNxPropertiesAsync([QixName("qProperties")] NxFieldProperties properties);

		/// <summary>
		/// There is no generic overload with a reader, so the content of the reply is never
		/// exposed.
		/// </summary>
		System.Threading.Tasks.Task SetNxPropertiesAsync(AsyncHandle asyncHandle, [QixName("qProperties")] NxFieldProperties properties);
		#endregion
		#region SetAndMode
		/// <summary>
		/// Sets the field's and-mode. andMode has no default, so it must always be given;
		/// GetAndMode reads it back.
		/// </summary>
		void SetAndMode([QixName("qAndMode")] bool andMode);

		/// <summary>
		/// Same as the handle overload with a null async handle.
		/// </summary>
		System.Threading.Tasks.Task SetAndModeAsync([QixName("qAndMode")] bool andMode);

		/// <summary>
		/// Completes without a value; no reader is applied to the reply.
		/// </summary>
		System.Threading.Tasks.Task SetAndModeAsync(AsyncHandle asyncHandle, [QixName("qAndMode")] bool andMode);
		#endregion
		#region SelectAlternative
		/// <summary>
		/// Invert selection state in the field
		/// </summary>
		/// <returns>boolean</returns>
		bool SelectAlternative([QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Invert selection state in the field
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> SelectAlternativeAsync([QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Invert selection state in the field
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<bool> SelectAlternativeAsync(AsyncHandle asyncHandle, [QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Invert selection state in the field
		/// </summary>
		/// <returns>boolean</returns>
		System.Threading.Tasks.Task<T> SelectAlternativeAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qSoftLock")] bool softLock = false);
		#endregion
		#region LowLevelSelect
		/// <summary>
		/// Selects all specified elements in a field list widget object. If toggle mode
		/// is false or not specified, the existing selections are removed first. Set parameter
		/// qToggleMode to true to toggle the state of the selected values.
		///
		/// LowLevelSelect is only available on the Field object and can only have a
		/// maximum of 10240 values.
		/// </summary>
		/// <returns>boolean</returns>
		[QixName("LowLevelSelect")]
		bool LowLevelSelect([QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Selects all specified elements in a field list widget object. If toggle mode
		/// is false or not specified, the existing selections are removed first. Set parameter
		/// qToggleMode to true to toggle the state of the selected values.
		///
		/// LowLevelSelect is only available on the Field object and can only have a
		/// maximum of 10240 values.
		/// </summary>
		/// <returns>boolean</returns>
		[QixName("LowLevelSelect")]
		System.Threading.Tasks.Task<bool> LowLevelSelectAsync([QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Selects all specified elements in a field list widget object. If toggle mode
		/// is false or not specified, the existing selections are removed first. Set parameter
		/// qToggleMode to true to toggle the state of the selected values.
		///
		/// LowLevelSelect is only available on the Field object and can only have a
		/// maximum of 10240 values.
		/// </summary>
		/// <returns>boolean</returns>
		[QixName("LowLevelSelect")]
		System.Threading.Tasks.Task<bool> LowLevelSelectAsync(AsyncHandle asyncHandle, [QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false);

		/// <summary>
		/// Selects all specified elements in a field list widget object. If toggle mode
		/// is false or not specified, the existing selections are removed first. Set parameter
		/// qToggleMode to true to toggle the state of the selected values.
		///
		/// LowLevelSelect is only available on the Field object and can only have a
		/// maximum of 10240 values.
		/// </summary>
		/// <returns>boolean</returns>
		[QixName("LowLevelSelect")]
		System.Threading.Tasks.Task<T> LowLevelSelectAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false);
		#endregion
		#region Clear
		/// <summary>
		/// Clears all selections in the field. Make sure that the qv_optimized flow property is defined for large data tables before doing the selection.
		/// </summary>
		/// <returns>boolean</returns>
		[QixName("Clear")]
		bool Clear();

		/// <summary>
		/// Clears all selections in the field. Make sure that the qv_optimized flow property is defined for large data tables before doing the selection.
		/// </summary>
		/// <returns>boolean</returns>
		[QixName("Clear")]
		System.Threading.Tasks.Task<bool> ClearAsync();

		/// <summary>
		/// Clears all selections in the field. Make sure that the qv_optimized flow property is defined for large data tables before doing the selection.
		/// </summary>
		/// <returns>boolean</returns>
		[QixName("Clear")]
		System.Threading.Tasks.Task<bool> ClearAsync(AsyncHandle asyncHandle);

		/// <summary>
		/// Clears all selections in the field. Make sure that the qv_optimized flow property is defined for large data tables before doing the selection.
		/// </summary>
		/// <returns>boolean</returns>
		[QixName("Clear")]
		System.Threading.Tasks.Task<T> ClearAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
		#endregion
	}
}

#pragma warning restore IDE1006 // Benennungsstile
