/*
 * Declares operations on a field: reading an int cardinal and a bool and-mode, several selection
 * calls, Lock and Unlock, and reading and writing NxFieldProperties. Each method returning a value
 * has four overloads: blocking, Task, Task taking an AsyncHandle, and a generic Task<T> that also
 * takes onResult, a Func<Response, T>. Every parameter except asyncHandle and onResult carries a
 * QixName attribute with a q-prefixed name. Optional defaults are bound at each call site from
 * this declaration, as C# does for the static type used.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Engine;

/// <summary>
/// Extends IQixClassBase and IChangeNotifier and is IDisposable, so whoever obtains an IField owns
/// a disposable object and should dispose it when finished.
/// </summary>
public interface IField : IQixClassBase, IDisposable, IChangeNotifier
{
    /// <summary>
    /// Takes no arguments and returns an int; GetAndMode, Lock, Unlock and GetNxProperties share
    /// this argument-free shape across their four overloads.
    /// </summary>
    int GetCardinal();
    Task<int> GetCardinalAsync();
    Task<int> GetCardinalAsync(AsyncHandle asyncHandle);
    Task<T> GetCardinalAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
    bool GetAndMode();
    Task<bool> GetAndModeAsync();
    Task<bool> GetAndModeAsync(AsyncHandle asyncHandle);
    Task<T> GetAndModeAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
    /// <summary>
    /// Takes a FieldValue sequence; toggleMode and softLock default to false, so
    /// SelectValues(values) equals SelectValues(values, false, false). In the generic overload
    /// asyncHandle and onResult come first because C# requires optional parameters to follow
    /// required ones.
    /// </summary>
    bool SelectValues([QixName("qFieldValues")] IEnumerable<FieldValue> fieldValues, [QixName("qToggleMode")] bool toggleMode = false, [QixName("qSoftLock")] bool softLock = false);
    Task<bool> SelectValuesAsync([QixName("qFieldValues")] IEnumerable<FieldValue> fieldValues, [QixName("qToggleMode")] bool toggleMode = false, [QixName("qSoftLock")] bool softLock = false);
    Task<bool> SelectValuesAsync(AsyncHandle asyncHandle, [QixName("qFieldValues")] IEnumerable<FieldValue> fieldValues, [QixName("qToggleMode")] bool toggleMode = false, [QixName("qSoftLock")] bool softLock = false);
    Task<T> SelectValuesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qFieldValues")] IEnumerable<FieldValue> fieldValues, [QixName("qToggleMode")] bool toggleMode = false, [QixName("qSoftLock")] bool softLock = false);
    /// <summary>
    /// Select("x") binds to Select("x", false, 0), since softLock defaults to false and
    /// excludedValuesMode to 0.
    /// </summary>
    bool Select([QixName("qMatch")] string match, [QixName("qSoftLock")] bool softLock = false, [QixName("qExcludedValuesMode")] int excludedValuesMode = 0);
    Task<bool> SelectAsync([QixName("qMatch")] string match, [QixName("qSoftLock")] bool softLock = false, [QixName("qExcludedValuesMode")] int excludedValuesMode = 0);
    Task<bool> SelectAsync(AsyncHandle asyncHandle, [QixName("qMatch")] string match, [QixName("qSoftLock")] bool softLock = false, [QixName("qExcludedValuesMode")] int excludedValuesMode = 0);
    Task<T> SelectAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qMatch")] string match, [QixName("qSoftLock")] bool softLock = false, [QixName("qExcludedValuesMode")] int excludedValuesMode = 0);
    /// <summary>
    /// Shares Select's parameters and defaults exactly, so a call can switch between the two
    /// without changing its arguments.
    /// </summary>
    bool ToggleSelect([QixName("qMatch")] string match, [QixName("qSoftLock")] bool softLock = false, [QixName("qExcludedValuesMode")] int excludedValuesMode = 0);
    Task<bool> ToggleSelectAsync([QixName("qMatch")] string match, [QixName("qSoftLock")] bool softLock = false, [QixName("qExcludedValuesMode")] int excludedValuesMode = 0);
    Task<bool> ToggleSelectAsync(AsyncHandle asyncHandle, [QixName("qMatch")] string match, [QixName("qSoftLock")] bool softLock = false, [QixName("qExcludedValuesMode")] int excludedValuesMode = 0);
    Task<T> ToggleSelectAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qMatch")] string match, [QixName("qSoftLock")] bool softLock = false, [QixName("qExcludedValuesMode")] int excludedValuesMode = 0);
    /// <summary>
    /// Takes only softLock, defaulting to false; SelectPossible, SelectExcluded, SelectAll and
    /// SelectAlternative follow the same one-parameter shape.
    /// </summary>
    bool ClearAllButThis([QixName("qSoftLock")] bool softLock = false);
    Task<bool> ClearAllButThisAsync([QixName("qSoftLock")] bool softLock = false);
    Task<bool> ClearAllButThisAsync(AsyncHandle asyncHandle, [QixName("qSoftLock")] bool softLock = false);
    Task<T> ClearAllButThisAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qSoftLock")] bool softLock = false);
    bool SelectPossible([QixName("qSoftLock")] bool softLock = false);
    Task<bool> SelectPossibleAsync([QixName("qSoftLock")] bool softLock = false);
    Task<bool> SelectPossibleAsync(AsyncHandle asyncHandle, [QixName("qSoftLock")] bool softLock = false);
    Task<T> SelectPossibleAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qSoftLock")] bool softLock = false);
    bool SelectExcluded([QixName("qSoftLock")] bool softLock = false);
    Task<bool> SelectExcludedAsync([QixName("qSoftLock")] bool softLock = false);
    Task<bool> SelectExcludedAsync(AsyncHandle asyncHandle, [QixName("qSoftLock")] bool softLock = false);
    Task<T> SelectExcludedAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qSoftLock")] bool softLock = false);
    bool SelectAll([QixName("qSoftLock")] bool softLock = false);
    Task<bool> SelectAllAsync([QixName("qSoftLock")] bool softLock = false);
    Task<bool> SelectAllAsync(AsyncHandle asyncHandle, [QixName("qSoftLock")] bool softLock = false);
    Task<T> SelectAllAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qSoftLock")] bool softLock = false);
    bool Lock();
    Task<bool> LockAsync();
    Task<bool> LockAsync(AsyncHandle asyncHandle);
    Task<T> LockAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
    bool Unlock();
    Task<bool> UnlockAsync();
    Task<bool> UnlockAsync(AsyncHandle asyncHandle);
    Task<T> UnlockAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
    /// <summary>
    /// Returns the same NxFieldProperties type that SetNxProperties accepts, which allows a get,
    /// modify, set round trip on a field.
    /// </summary>
    NxFieldProperties GetNxProperties();
    Task<NxFieldProperties> GetNxPropertiesAsync();
    Task<NxFieldProperties> GetNxPropertiesAsync(AsyncHandle asyncHandle);
    Task<T> GetNxPropertiesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
    /// <summary>
    /// Returns void, so there are three overloads instead of four: with no value to convert, no
    /// onResult form exists, and the async forms return a plain Task. The properties argument has
    /// no default.
    /// </summary>
    void SetNxProperties([QixName("qProperties")] NxFieldProperties properties);
    Task SetNxPropertiesAsync([QixName("qProperties")] NxFieldProperties properties);
    Task SetNxPropertiesAsync(AsyncHandle asyncHandle, [QixName("qProperties")] NxFieldProperties properties);
    /// <summary>
    /// Also void with three overloads; andMode is required, unlike the bool flags on the selection
    /// methods.
    /// </summary>
    void SetAndMode([QixName("qAndMode")] bool andMode);
    Task SetAndModeAsync([QixName("qAndMode")] bool andMode);
    Task SetAndModeAsync(AsyncHandle asyncHandle, [QixName("qAndMode")] bool andMode);
    bool SelectAlternative([QixName("qSoftLock")] bool softLock = false);
    Task<bool> SelectAlternativeAsync([QixName("qSoftLock")] bool softLock = false);
    Task<bool> SelectAlternativeAsync(AsyncHandle asyncHandle, [QixName("qSoftLock")] bool softLock = false);
    Task<T> SelectAlternativeAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qSoftLock")] bool softLock = false);
    /// <summary>
    /// Takes int values instead of FieldValue objects, and here toggleMode has no default, so every
    /// call must pass it; only softLock is optional. Each of the four overloads carries
    /// QixName("LowLevelSelect"), giving the Async forms the same unsuffixed name as the blocking
    /// one.
    /// </summary>
    [QixName("LowLevelSelect")]
    bool LowLevelSelect([QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false);
    [QixName("LowLevelSelect")]
    Task<bool> LowLevelSelectAsync([QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false);
    [QixName("LowLevelSelect")]
    Task<bool> LowLevelSelectAsync(AsyncHandle asyncHandle, [QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false);
    [QixName("LowLevelSelect")]
    Task<T> LowLevelSelectAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qValues")] IEnumerable<int> values, [QixName("qToggleMode")] bool toggleMode, [QixName("qSoftLock")] bool softLock = false);
    /// <summary>
    /// Like LowLevelSelect, each overload names itself with QixName("Clear"); it takes no arguments
    /// and the blocking form returns bool.
    /// </summary>
    [QixName("Clear")]
    bool Clear();
    [QixName("Clear")]
    Task<bool> ClearAsync();
    [QixName("Clear")]
    Task<bool> ClearAsync(AsyncHandle asyncHandle);
    [QixName("Clear")]
    Task<T> ClearAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult);
}
