/*
 * Wraps a native Windows Runtime object for a picker's closing operation, and exposes its deadline
 * and a way to get a deferral. The constructor narrows the incoming reference to the projected
 * interface and keeps it in _inner. GetDeferral and Deadline each call the ABI helper with that
 * reference, so every result comes straight from the native side. Two wrappers are equal when they
 * hold the same native pointer. Interface queries are either declined, for IInspectable, or
 * forwarded to the native object.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace Windows.Storage.Pickers.Provider
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Pickers.Provider.PickerClosingOperation))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Pickers.Provider.IPickerClosingOperation))]

    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    internal sealed unsafe class PickerClosingOperation : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, IEquatable<PickerClosingOperation>
    {
        /// <summary>
        /// Holds the native reference that every member below uses; only the constructor sets it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_Provider_IPickerClosingOperation => _inner;
        private global::Windows.Storage.Pickers.Provider.IPickerClosingOperation _default => null;
        /// <summary>Returns an instance of <see cref="global::Windows.Storage.Pickers.Provider.PickerClosingOperation" /> for the specified native COM object reference.</summary>
        public static global::Windows.Storage.Pickers.Provider.PickerClosingOperation FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.Pickers.Provider.PickerClosingOperation>.FromAbi(thisPtr);
        /// <summary>
        /// Queries objRef for the IID of the projected interface's helper type, so later calls go
        /// through that interface.
        /// </summary>
        internal PickerClosingOperation(global::WinRT.IObjectReference objRef) => _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.Storage.Pickers.Provider.IPickerClosingOperation).GetHelperType()));
        /// <summary>
        /// A null operand is treated as pointer zero. Example: wrappers a and b built over the same
        /// native pointer give a == b as true even though ReferenceEquals(a, b) is false.
        /// </summary>
        public static bool operator ==(PickerClosingOperation x, PickerClosingOperation y) => (x is null ? (nint)0 : x.ThisPtr) == (y is null ? (nint)0 : y.ThisPtr);
        public static bool operator !=(PickerClosingOperation x, PickerClosingOperation y) => !(x == y);
        public bool Equals(PickerClosingOperation other) => this == other;
        public override bool Equals(object obj) => obj is PickerClosingOperation that && (this == that);
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always share a hash code.
        /// </summary>
        public override int GetHashCode() => (ThisPtr).GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Creates the dictionary lazily without a lock. If two threads race, CompareExchange keeps
        /// the first dictionary stored and every caller gets that one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Windows.Storage.Pickers.Provider.PickerClosingDeferral GetDeferral()
        {
            // Each call asks the native object for a deferral; the returned wrapper is not stored
            // here.
            return global::ABI.Windows.Storage.Pickers.Provider.IPickerClosingOperationMethods.GetDeferral(_objRef_global__Windows_Storage_Pickers_Provider_IPickerClosingOperation);
        }
        public global::System.DateTimeOffset Deadline
        {
            // Read anew from the native object on each access; the DateTimeOffset is converted
            // from the native value by the helper.
            get => global::ABI.Windows.Storage.Pickers.Provider.IPickerClosingOperationMethods.get_Deadline(_objRef_global__Windows_Storage_Pickers_Provider_IPickerClosingOperation);
        }



        /// <summary>
        /// Returns false in every case, so in GetInterface only the IInspectable comparison can
        /// decline a query early.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Non-IInspectable IIDs go to the native object; a non-negative HRESULT means it
            // supplied the interface in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
