/*
 * Wraps a native Windows Runtime LAN identifier and exposes its infrastructure and port data plus
 * the adapter GUID. The constructor narrows the given reference to ILanIdentifier and stores it in
 * _inner; every getter forwards to the native method through that reference, and the two data
 * getters return LanIdentifierData wrappers. Equality and hashing compare the native pointer, and
 * two lazily built dictionaries give the WinRT runtime per-type storage.
 */
#pragma warning disable
namespace Windows.Networking.Connectivity
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Networking.Connectivity.ILanIdentifier))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.LanIdentifier))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    internal sealed class LanIdentifier :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<LanIdentifier>
    {
        /// <summary>
        /// The ILanIdentifier reference obtained in the constructor; all property reads and
        /// identity checks go through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Native pointer that serves as the object's identity for ==, Equals and GetHashCode.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        private global::WinRT.IObjectReference _objRef_Windows_Networking_Connectivity_ILanIdentifier
        {
            get => _inner;
        }

        private global::Windows.Networking.Connectivity.ILanIdentifier _default
        {
            get => null;
        }

        /// <summary>
        /// Maps a zero pointer to null; a non-zero pointer is passed to MarshalInspectable, which
        /// supplies the managed LanIdentifier.
        /// </summary>
        public static global::Windows.Networking.Connectivity.LanIdentifier FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.Networking.Connectivity.LanIdentifier>.FromAbi(thisPtr);
        }

        /// <summary>
        /// A projection constructor that creates managed object from unmanaged pointer
        /// </summary>
        internal LanIdentifier(
            global::WinRT.IObjectReference objRef)
        {
            // Queries objRef for the IID derived from the ILanIdentifier helper type and keeps
            // only that result, so property calls use it.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Networking.Connectivity.ILanIdentifier))));
        }

        /// <summary>
        /// Null counts as pointer 0, so null == null holds and null never equals a wrapper whose
        /// native pointer is non-zero.
        /// </summary>
        public static bool operator ==(LanIdentifier x, LanIdentifier y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(LanIdentifier x, LanIdentifier y) => !(x == y);
        public bool Equals(LanIdentifier other) => this == other;
        /// <summary>
        /// Objects of any other type, and null, give false before any pointer comparison happens.
        /// </summary>
        public override bool Equals(object obj) => obj is LanIdentifier other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();


        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // A thread that loses the race drops its new dictionary and returns the one already
            // stored, so every caller shares one cache.
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same lazy publication as the query cache: only the first dictionary stored survives,
            // and the field read afterwards returns it.
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returns a LanIdentifierData wrapper read from the native object on each access; its Type
        /// and Value are fetched separately.
        /// </summary>
        public global::Windows.Networking.Connectivity.LanIdentifierData InfrastructureId
        {
            get => global::ABI.Windows.Networking.Connectivity.ILanIdentifierMethods.get_InfrastructureId(_objRef_Windows_Networking_Connectivity_ILanIdentifier);
        }

        public global::System.Guid NetworkAdapterId
        {
            // A Guid returned by value, so it needs no wrapper.
            get => global::ABI.Windows.Networking.Connectivity.ILanIdentifierMethods.get_NetworkAdapterId(_objRef_Windows_Networking_Connectivity_ILanIdentifier);
        }

        public global::Windows.Networking.Connectivity.LanIdentifierData PortId
        {
            get => global::ABI.Windows.Networking.Connectivity.ILanIdentifierMethods.get_PortId(_objRef_Windows_Networking_Connectivity_ILanIdentifier);
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Overridable interfaces defer to others to try to find it.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                ppv = default;
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means the native object supplied the interface in ppv; a
            // failure code leads to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
