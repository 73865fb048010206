/*
 * Wraps a native event-argument object that exposes an activity id, an error, a completion flag, a
 * package and a progress value. The constructor narrows the given reference to
 * IPackageStagingEventArgs, and each property forwards that reference to a static
 * IPackageStagingEventArgsMethods helper for the native read. Equality and hashing compare native
 * pointers, and COM interface requests other than IInspectable are passed on to the native object.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // suppress unused field warnings
#pragma warning disable 0219 // suppress unused variable warnings
#nullable enable
namespace Windows.ApplicationModel
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.PackageStagingEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.ApplicationModel.IPackageStagingEventArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608)]
    internal sealed class PackageStagingEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<PackageStagingEventArgs>
    {
        /// <summary>
        /// Reference narrowed to IPackageStagingEventArgs by the constructor; the getters and
        /// NativeObject all rely on it being that interface.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native pointer that == compares and GetHashCode hashes, so identity follows the wrapped
        /// object.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_Windows_ApplicationModel_IPackageStagingEventArgs =>
            _inner;

        private global::Windows.ApplicationModel.IPackageStagingEventArgs _default => default;

        /// <summary>
        /// Gives null for a zero pointer instead of creating a wrapper; other pointers are resolved
        /// through MarshalInspectable.
        /// </summary>
        public static global::Windows.ApplicationModel.PackageStagingEventArgs FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.PackageStagingEventArgs>.FromAbi(thisPtr);

        internal PackageStagingEventArgs(global::WinRT.IObjectReference objRef)
        {
            // The IID is taken from the helper type of IPackageStagingEventArgs, matching what the
            // getter helpers expect.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IPackageStagingEventArgs))));
        }

        /// <summary>
        /// Null operands become pointer zero, so null equals null but not a wrapper whose pointer
        /// is non-zero.
        /// </summary>
        public static bool operator ==(PackageStagingEventArgs x, PackageStagingEventArgs y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(PackageStagingEventArgs x, PackageStagingEventArgs y) => !(x == y);
        public bool Equals(PackageStagingEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is PackageStagingEventArgs other && this == other;
        /// <summary>
        /// Hashes the pointer used by ==, so wrappers that compare equal share a hash.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Returns _inner, so runtime casts and GetInterface begin from the staging event-args
        /// interface.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Stores the new dictionary only if the field is still null; a racing thread's
            // dictionary is discarded and the stored one is returned.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Created with the same first-writer-wins swap, so one instance holds at most one
            // published store.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Every property read is a separate native call through the helper with no caching in this
        /// class.
        /// </summary>
        public global::System.Guid ActivityId => global::ABI.Windows.ApplicationModel.IPackageStagingEventArgsMethods.get_ActivityId(_objRef_Windows_ApplicationModel_IPackageStagingEventArgs);

        public global::System.Exception ErrorCode => global::ABI.Windows.ApplicationModel.IPackageStagingEventArgsMethods.get_ErrorCode(_objRef_Windows_ApplicationModel_IPackageStagingEventArgs);

        public bool IsComplete => global::ABI.Windows.ApplicationModel.IPackageStagingEventArgsMethods.get_IsComplete(_objRef_Windows_ApplicationModel_IPackageStagingEventArgs);

        public global::Windows.ApplicationModel.Package Package => global::ABI.Windows.ApplicationModel.IPackageStagingEventArgsMethods.get_Package(_objRef_Windows_ApplicationModel_IPackageStagingEventArgs);

        /// <summary>
        /// Read separately from IsComplete, so the two values come from different native calls.
        /// </summary>
        public double Progress => global::ABI.Windows.ApplicationModel.IPackageStagingEventArgsMethods.get_Progress(_objRef_Windows_ApplicationModel_IPackageStagingEventArgs);

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            // Returns NotHandled for IInspectable so the runtime answers it itself;
            // IsOverridableInterface returns false for every IID.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other IIDs are queried on the native object, and success, shown by a non-negative
            // HRESULT, returns Handled with the pointer in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // A failed query yields NotHandled, so the runtime carries on with its default lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 0108
#pragma warning restore 0169
#pragma warning restore 0219
#nullable restore
