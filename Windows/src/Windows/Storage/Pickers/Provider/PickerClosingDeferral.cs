/*
 * Wraps a native deferral tied to the picker's closing step; Complete is its one operation and
 * forwards to an ABI helper with the reference narrowed in the constructor. Equality and hashing
 * go by the native interface pointer, interface queries are answered by the native object, and the
 * two caches are created only when first requested.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0162 // Unreachable code due to BOOL constants
#pragma warning disable 0219 // Variable assigned but never used.
#pragma warning disable 0414 // Private field assigned but not used.
#pragma warning disable 0649 // Field is never assigned to
#nullable enable
namespace Windows.Storage.Pickers.Provider
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Pickers.Provider.PickerClosingDeferral))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Pickers.Provider.IPickerClosingDeferral))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class PickerClosingDeferral :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<PickerClosingDeferral>
    {
        /// <summary>
        /// Narrowed deferral reference that Complete and the identity pointer use.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_Provider_IPickerClosingDeferral => _inner;
        private global::Windows.Storage.Pickers.Provider.IPickerClosingDeferral? _default => null;
        /// <summary>
        /// A zero pointer returns null; any other pointer goes through MarshalInspectable to
        /// produce the wrapper.
        /// </summary>
        public static global::Windows.Storage.Pickers.Provider.PickerClosingDeferral? FromAbi(nint thisPtr) =>
            thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.Storage.Pickers.Provider.PickerClosingDeferral>.FromAbi(thisPtr);
        internal PickerClosingDeferral(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the deferral interface by the IID of its helper
            // type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(Windows.Storage.Pickers.Provider.IPickerClosingDeferral))));
        }
        public static bool operator ==(PickerClosingDeferral x, PickerClosingDeferral y)
        {
            // Null counts as a zero pointer, so two nulls compare equal and a null never equals a
            // live deferral.
            return (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        }
        public static bool operator !=(PickerClosingDeferral x, PickerClosingDeferral y) => !(x == y);
        public bool Equals(PickerClosingDeferral? other) => this == other;
        public override bool Equals(object? obj) => obj is PickerClosingDeferral other && this == other;
        /// <summary>
        /// Hashes the same pointer that equality compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The exchange stores a new dictionary only if none is set yet; a thread that loses
            // the race returns the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache is not null ? _queryInterfaceCache : MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object?>? _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object?> MakeAdditionalTypeData()
        {
            // Same publish-once step, for the per-type data dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object?> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData is not null ? _additionalTypeData : MakeAdditionalTypeData();
        public void Complete()
        {
            // The wrapper keeps no completion flag, so every call reaches the native object.
            ABI.Windows.Storage.Pickers.Provider.IPickerClosingDeferralMethods.Complete(_objRef_global__Windows_Storage_Pickers_Provider_IPickerClosingDeferral);
        }
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Only IInspectable is handed back to the runtime, because IsOverridableInterface is
            // always false.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supplied the interface in ppv;
            // otherwise NotHandled is returned.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 0108
#pragma warning restore 0219
#pragma warning restore 0162
#pragma warning restore 0414
#pragma warning restore 0649
#nullable restore
