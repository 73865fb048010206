/*
 * Wraps the native event arguments of a suspending event and exposes their SuspendingOperation
 * through the ABI helper. The constructor queries the given reference for ISuspendingEventArgs,
 * and every later call uses that stored reference. The operation is available both as a public
 * property and through the ISuspendingEventArgs interface the class implements, and both paths hit
 * the same native getter. Identity, hashing and interface queries follow the native-pointer scheme
 * shared by the wrappers in this namespace.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // field is never used
#pragma warning disable 0649 // field is never assigned
namespace Windows.ApplicationModel
{
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.Windows.ApplicationModel.SuspendingEventArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.ProjectedRuntimeClass(typeof(ISuspendingEventArgs))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    internal sealed class SuspendingEventArgs : ISuspendingEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.ApplicationModel.SuspendingEventArgs>
    {
        /// <summary>
        /// The native ISuspendingEventArgs reference, assigned once and used by both
        /// SuspendingOperation getters.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// The native pointer used as this object's identity for ==, Equals and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_ISuspendingEventArgs => _inner;
        private global::Windows.ApplicationModel.ISuspendingEventArgs _default => null;
        public static global::Windows.ApplicationModel.SuspendingEventArgs FromAbi(nint thisPtr)
        {
            // A zero pointer gives null; otherwise MarshalInspectable returns the managed wrapper
            // for the pointer.
            return thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.SuspendingEventArgs>.FromAbi(thisPtr);
        }

        internal SuspendingEventArgs(global::WinRT.IObjectReference objRef)
        {
            // The IID is taken from the helper type of ISuspendingEventArgs, so _inner points at
            // exactly the interface the getter needs.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.ISuspendingEventArgs))));
        }

        /// <summary>
        /// Equality by native pointer: wrappers over the same native args are equal, and null is
        /// treated as IntPtr.Zero.
        /// </summary>
        public static bool operator ==(SuspendingEventArgs x, SuspendingEventArgs y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(SuspendingEventArgs x, SuspendingEventArgs y) => !(x == y);
        public bool Equals(SuspendingEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is SuspendingEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject { get => true; }
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject { get => _inner; }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The first dictionary published by CompareExchange wins a race; the field is reread
            // so every caller shares it.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same first-one-wins lazy creation for the additional type data dictionary.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// The interface path makes the same native call as the public property, so callers get the
        /// same result whether or not they cast.
        /// </summary>
        global::Windows.ApplicationModel.SuspendingOperation global::Windows.ApplicationModel.ISuspendingEventArgs.SuspendingOperation => ABI.Windows.ApplicationModel.ISuspendingEventArgsMethods.get_SuspendingOperation(_objRef_global__Windows_ApplicationModel_ISuspendingEventArgs);
        /// <summary>
        /// Not cached: every read fetches the operation from the native object again.
        /// </summary>
        public global::Windows.ApplicationModel.SuspendingOperation SuspendingOperation => ABI.Windows.ApplicationModel.ISuspendingEventArgsMethods.get_SuspendingOperation(_objRef_global__Windows_ApplicationModel_ISuspendingEventArgs);
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Since IsOverridableInterface returns false, only a request for IInspectable is left
            // to the runtime.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other IIDs are resolved by the native object, and success, a non-negative HRESULT,
            // is reported as Handled with the pointer in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
