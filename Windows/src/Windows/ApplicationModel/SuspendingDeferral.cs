/*
 * Wraps a native suspending deferral whose only operation is Complete, forwarded to the native
 * object through the ABI helper. The constructor queries the given reference for
 * ISuspendingDeferral and keeps it in _inner. Equality, hashing and interface queries all use that
 * reference's native pointer. The class also implements ISuspendingDeferral itself, so it can be
 * used through that interface without the interop layer.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // field is never used
#pragma warning disable 0649 // field is never assigned
namespace Windows.ApplicationModel
{
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.Windows.ApplicationModel.SuspendingDeferral))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.ProjectedRuntimeClass(typeof(ISuspendingDeferral))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    internal sealed class SuspendingDeferral : ISuspendingDeferral, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.ApplicationModel.SuspendingDeferral>
    {
        /// <summary>
        /// The only native reference, set once in the constructor, through which Complete is
        /// invoked.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_ISuspendingDeferral => _inner;
        private global::Windows.ApplicationModel.ISuspendingDeferral _default => null;
        public static global::Windows.ApplicationModel.SuspendingDeferral FromAbi(nint thisPtr)
        {
            // A zero pointer maps to null; any other pointer is wrapped by MarshalInspectable.
            return thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.SuspendingDeferral>.FromAbi(thisPtr);
        }

        internal SuspendingDeferral(global::WinRT.IObjectReference objRef)
        {
            // Queries for the deferral interface using the IID from its registered helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.ISuspendingDeferral))));
        }

        /// <summary>
        /// Wrappers compare by native pointer, so two wrappers over one deferral are equal. Null
        /// counts as IntPtr.Zero, so two nulls are equal.
        /// </summary>
        public static bool operator ==(SuspendingDeferral x, SuspendingDeferral y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(SuspendingDeferral x, SuspendingDeferral y) => !(x == y);
        public bool Equals(SuspendingDeferral other) => this == other;
        public override bool Equals(object obj) => obj is SuspendingDeferral that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject { get => true; }
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject { get => _inner; }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // If threads race, several dictionaries may be built, but only the first stored by
            // CompareExchange is kept and returned.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same lazy, first-one-wins creation for the per-type interop data.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each call goes straight to the native Complete, and nothing here tracks whether it was
        /// already called.
        /// </summary>
        public void Complete() => ABI.Windows.ApplicationModel.ISuspendingDeferralMethods.Complete(_objRef_global__Windows_ApplicationModel_ISuspendingDeferral);
        /// <summary>
        /// The explicit interface member forwards to the public Complete, so both paths run the
        /// same native call.
        /// </summary>
        void global::Windows.ApplicationModel.ISuspendingDeferral.Complete() => Complete();
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IsOverridableInterface is always false, which leaves IInspectable as the only IID
            // declined here.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other IIDs go to the native object, and a non-negative HRESULT reports the interface
            // in ppv as Handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
