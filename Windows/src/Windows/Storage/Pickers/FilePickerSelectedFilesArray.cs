/*
 * Presents a native Windows Runtime read-only list of StorageFile objects as a .NET
 * IReadOnlyList<StorageFile>. The constructor narrows the given object reference to the list
 * interface and keeps it in _inner, returned as NativeObject; the indexer and Count go through a
 * lazily built list reference and enumeration through a lazily built IEnumerable reference, both
 * derived from NativeObject by reflection. Equality and hashing compare native pointers, and
 * ICustomQueryInterface forwards interface queries to the native object.
 */
#pragma warning disable 0219, 0105, 1591

using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;
using System.Threading;
using Windows.Foundation;
using Windows.Foundation.Collections;
using WinRT;
using WinRT.Interop;
using global::Windows.Storage;

namespace Windows.Storage.Pickers
{
    /// <summary>
    /// ICustomQueryInterface and IDynamicInterfaceCastable let COM queries and casts reach
    /// interfaces the class does not list; no member here changes the list.
    /// </summary>
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    [WindowsRuntimeHelperType(typeof(ABI.Windows.Storage.Pickers.FilePickerSelectedFilesArray))]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass(typeof(global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFile>))]
    [ObjectReferenceWrapper(nameof(_inner))]
    internal sealed class FilePickerSelectedFilesArray :
        global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFile>,
        global::System.Collections.Generic.IEnumerable<global::Windows.Storage.StorageFile>,
        global::System.Collections.IEnumerable,
        global::System.Collections.Generic.IReadOnlyCollection<global::Windows.Storage.StorageFile>,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<FilePickerSelectedFilesArray>
    {
        /// <summary>
        /// List-interface reference assigned once in the constructor; all other references start
        /// from it.
        /// </summary>
        private WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Lazily filled list reference, volatile so a value published by CompareExchange is seen
        /// by other threads.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IReadOnlyList_global__Windows_Storage_StorageFile_ = null;
        private global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFile> _default => default;
        /// <summary>
        /// Enumerable reference, filled the same way and read only by GetEnumerator.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IEnumerable_global__Windows_Storage_StorageFile_ = null;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private WinRT.IObjectReference _objRef_global__System_Collections_Generic_IReadOnlyList_global__Windows_Storage_StorageFile_ => ___objRef_global__System_Collections_Generic_IReadOnlyList_global__Windows_Storage_StorageFile_ ?? Make___objRef_global__System_Collections_Generic_IReadOnlyList_global__Windows_Storage_StorageFile_();

/// <summary>
/// Builds the reference by reflection, invoking the parameterless generic As on NativeObject closed
/// over the vtable type of the list's helper type; CompareExchange keeps the first stored reference
/// if threads race, and the re-read returns it to every caller.
/// </summary>
private WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IReadOnlyList_global__Windows_Storage_StorageFile_()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IReadOnlyList_global__Windows_Storage_StorageFile_, ((WinRT.IObjectReference)typeof(WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(WinRT.TypeExtensions.FindVftblType(WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFile>)))).Invoke(((WinRT.IWinRTObject)this).NativeObject, null)), null);
            return ___objRef_global__System_Collections_Generic_IReadOnlyList_global__Windows_Storage_StorageFile_;
        }
        private WinRT.IObjectReference _objRef_global__System_Collections_Generic_IEnumerable_global__Windows_Storage_StorageFile_ => ___objRef_global__System_Collections_Generic_IEnumerable_global__Windows_Storage_StorageFile_ ?? Make___objRef_global__System_Collections_Generic_IEnumerable_global__Windows_Storage_StorageFile_();

/// <summary>
/// Same pattern for the IEnumerable&lt;StorageFile&gt; view.
/// </summary>
private WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IEnumerable_global__Windows_Storage_StorageFile_()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IEnumerable_global__Windows_Storage_StorageFile_, ((WinRT.IObjectReference)typeof(WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(WinRT.TypeExtensions.FindVftblType(WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.Storage.StorageFile>)))).Invoke(((WinRT.IWinRTObject)this).NativeObject, null)), null);
            return ___objRef_global__System_Collections_Generic_IEnumerable_global__Windows_Storage_StorageFile_;
        }

/// <summary>
/// Native pointer compared by equality and hashed by GetHashCode.
/// </summary>
private nint ThisPtr { get { if(_inner != null) return _inner.ThisPtr; return ((WinRT.IWinRTObject)this).NativeObject.ThisPtr; } }
        /// <summary>
        /// A zero pointer maps to null; any other pointer is wrapped by MarshalInspectable.
        /// </summary>
        public static FilePickerSelectedFilesArray FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }
            return MarshalInspectable<FilePickerSelectedFilesArray>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Queries objRef for the IID derived from the IReadOnlyList&lt;StorageFile&gt; helper type
        /// and keeps that reference.
        /// </summary>
        internal FilePickerSelectedFilesArray(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFile>))));
        }

        /// <summary>
        /// Wrappers over the same native pointer are equal; null counts as IntPtr.Zero, so two
        /// nulls are equal.
        /// </summary>
        public static bool operator ==(FilePickerSelectedFilesArray x, FilePickerSelectedFilesArray y)
        {
            return (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        }
    public static bool operator !=(FilePickerSelectedFilesArray x, FilePickerSelectedFilesArray y)
    {
        return !(x == y);
    }
    public bool Equals(FilePickerSelectedFilesArray other)
    {
        return this == other;
    }
    /// <summary>
    /// Any object that is not a FilePickerSelectedFilesArray, null included, is unequal without
    /// reading a pointer.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj is FilePickerSelectedFilesArray other)
        {
            return this == other;
        }
        return false;
    }
    /// <summary>
    /// Uses the compared pointer so equal instances hash alike.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();

    bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

    /// <summary>
    /// Installs a new cache only while the field is null and returns whatever instance the field
    /// then holds.
    /// </summary>
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
        return _queryInterfaceCache;
    }

    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
    /// <summary>
    /// Additional per-type data for IWinRTObject, created on demand the same way.
    /// </summary>
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
{
    global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
    return _additionalTypeData;
}
global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
/// <summary>
/// The interface indexer forwards to the public one below.
/// </summary>
global::Windows.Storage.StorageFile global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFile>.this[int index] => this[index];
/// <summary>
/// IndexerName makes the public indexer's metadata name ReadOnlyListItem instead of Item; each read
/// goes to the native list with the given index.
/// </summary>
[global::System.Runtime.CompilerServices.IndexerName("ReadOnlyListItem")]
public global::Windows.Storage.StorageFile this[int index] => ABI.System.Collections.Generic.IReadOnlyListMethods<global::Windows.Storage.StorageFile>.Indexer_Get(_objRef_global__System_Collections_Generic_IReadOnlyList_global__Windows_Storage_StorageFile_, index);
/// <summary>
/// Count is fetched from the native list on every access.
/// </summary>
public int Count => ABI.System.Collections.Generic.IReadOnlyListMethods<global::Windows.Storage.StorageFile>.get_Count(_objRef_global__System_Collections_Generic_IReadOnlyList_global__Windows_Storage_StorageFile_);
/// <summary>
/// Enumeration uses the IEnumerable reference, not the list reference.
/// </summary>
public global::System.Collections.Generic.IEnumerator<global::Windows.Storage.StorageFile> GetEnumerator() => ABI.System.Collections.Generic.IEnumerableMethods<global::Windows.Storage.StorageFile>.GetEnumerator(_objRef_global__System_Collections_Generic_IEnumerable_global__Windows_Storage_StorageFile_);
        /// <summary>
        /// Non-generic enumeration casts to the generic interface and reuses its enumerator.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
            return ((global::System.Collections.Generic.IEnumerable<global::Windows.Storage.StorageFile>) this).GetEnumerator();
        }
        /// <summary>
        /// False for every iid, leaving the IInspectable check as the only early exit in
        /// GetInterface.
        /// </summary>
        private bool IsOverridableInterface(
         Guid iid)
     {
         return
         false;
     }
        /// <summary>
        /// Asks the native object for iid; a non-negative HRESULT from TryAs means success and
        /// returns Handled with ppv set, anything else NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Assigned first so the early IInspectable return has ppv zero.
            ppv = default;
            // IInspectable is left to the runtime's default handling.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
