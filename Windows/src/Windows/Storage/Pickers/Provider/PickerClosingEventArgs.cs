/*
 * Wraps a native Windows Runtime object that describes a picker that is closing, and exposes
 * whether the close was canceled and the operation tied to it. An instance comes from FromAbi or
 * from the internal constructor, and both paths end with one object reference stored in _inner.
 * Every property read passes that reference to the ABI helper methods, so no values are kept on
 * the managed side. Equality and hashing use the native pointer. COM interface queries other than
 * IInspectable go to the same native object.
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
    [WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Pickers.Provider.PickerClosingEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Pickers.Provider.IPickerClosingEventArgs))]

    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    internal sealed unsafe class PickerClosingEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, IEquatable<PickerClosingEventArgs>
    {
        /// <summary>
        /// The only link to the native object, already narrowed to the projected interface; nothing
        /// in this class assigns it after the constructor.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_Provider_IPickerClosingEventArgs => _inner;
        private global::Windows.Storage.Pickers.Provider.IPickerClosingEventArgs _default => null;
        /// <summary>Returns an instance of <see cref="global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs" /> for the specified native COM object reference.</summary>
        public static global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.Pickers.Provider.PickerClosingEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Requests from objRef the interface whose IID comes from the helper type, so _inner
        /// refers to that interface and not to whatever interface objRef held.
        /// </summary>
        internal PickerClosingEventArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.Storage.Pickers.Provider.IPickerClosingEventArgs).GetHelperType()));
        /// <summary>
        /// Compares native pointers, so two separate managed wrappers over the same native object
        /// are equal; a null operand counts as pointer zero, so null == null is true.
        /// </summary>
        public static bool operator ==(PickerClosingEventArgs x, PickerClosingEventArgs y) => (x is null ? (nint)0 : x.ThisPtr) == (y is null ? (nint)0 : y.ThisPtr);
        public static bool operator !=(PickerClosingEventArgs x, PickerClosingEventArgs y) => !(x == y);
        public bool Equals(PickerClosingEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is PickerClosingEventArgs that && (this == that);
        public override int GetHashCode() => (ThisPtr).GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// CompareExchange stores the new dictionary only while the field is still null and returns
        /// the old value. The winning thread gets null back and ?? rereads the field it just set; a
        /// losing thread gets the winner's dictionary and drops its own.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Windows.Storage.Pickers.Provider.PickerClosingOperation ClosingOperation
        {
            get => global::ABI.Windows.Storage.Pickers.Provider.IPickerClosingEventArgsMethods.get_ClosingOperation(_objRef_global__Windows_Storage_Pickers_Provider_IPickerClosingEventArgs);
        }
        public bool IsCanceled
        {
            // Read from the native object on every access, so it reflects the native state at that
            // moment.
            get => global::ABI.Windows.Storage.Pickers.Provider.IPickerClosingEventArgsMethods.get_IsCanceled(_objRef_global__Windows_Storage_Pickers_Provider_IPickerClosingEventArgs);
        }



        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;

            // IInspectable is declined so the runtime's default handling answers it instead of the
            // native object.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is forwarded to the native object. An HRESULT of zero or more means
            // success, and ppv then holds the pointer that TryAs produced.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
