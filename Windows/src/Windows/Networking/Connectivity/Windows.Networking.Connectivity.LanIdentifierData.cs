/*
 * Wraps a native Windows Runtime LAN identifier data object and exposes its numeric type and its
 * byte value. The constructor narrows the given reference to ILanIdentifierData and stores it in
 * _inner; both getters forward to native methods through it, and identity is the native pointer.
 * Lazily created concurrent dictionaries give the WinRT runtime per-type storage, and GetInterface
 * passes interface queries on to the native object.
 */
#pragma warning disable
namespace Windows.Networking.Connectivity
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Networking.Connectivity.ILanIdentifierData))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.LanIdentifierData))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    internal sealed class LanIdentifierData :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<LanIdentifierData>
    {
        /// <summary>
        /// Reference to the ILanIdentifierData interface, assigned in the constructor and read by
        /// every member below.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// The native interface pointer; wrappers holding the same pointer compare equal and share
        /// a hash code.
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

        private global::WinRT.IObjectReference _objRef_Windows_Networking_Connectivity_ILanIdentifierData
        {
            get => _inner;
        }

        private global::Windows.Networking.Connectivity.ILanIdentifierData _default
        {
            get => null;
        }

        /// <summary>
        /// Zero yields null rather than a wrapper around nothing; any other pointer is turned into
        /// a LanIdentifierData by MarshalInspectable.
        /// </summary>
        public static global::Windows.Networking.Connectivity.LanIdentifierData FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.Networking.Connectivity.LanIdentifierData>.FromAbi(thisPtr);
        }

        /// <summary>
        /// A projection constructor that creates managed object from unmanaged pointer
        /// </summary>
        internal LanIdentifierData(
            global::WinRT.IObjectReference objRef)
        {
            // The reference kept is the one returned by As for the ILanIdentifierData IID, so
            // getters never use objRef directly.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Networking.Connectivity.ILanIdentifierData))));
        }

        /// <summary>
        /// Both sides reduce to a pointer, with null as 0: two nulls compare equal, and a wrapper
        /// equals another only if both wrap the same native pointer.
        /// </summary>
        public static bool operator ==(LanIdentifierData x, LanIdentifierData y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(LanIdentifierData x, LanIdentifierData y) => !(x == y);
        public bool Equals(LanIdentifierData other) => this == other;
        public override bool Equals(object obj) => obj is LanIdentifierData other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();


        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange stores the new dictionary only while the field is null; the return
            // reads the field, so a thread that loses the race still gets the shared cache.
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Once the field is set, ?? returns it directly and no further dictionaries are allocated.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public uint Type
        {
            // A plain uint read from the native object on each access and not interpreted here.
            get => global::ABI.Windows.Networking.Connectivity.ILanIdentifierDataMethods.get_Type(_objRef_Windows_Networking_Connectivity_ILanIdentifierData);
        }

        public global::System.Collections.Generic.IReadOnlyList<byte> Value
        {
            // Exposed as a read-only list of bytes and fetched from the native object again on
            // each read, so cache it if it is used repeatedly.
            get => global::ABI.Windows.Networking.Connectivity.ILanIdentifierDataMethods.get_Value(_objRef_Windows_Networking_Connectivity_ILanIdentifierData);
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
                // ppv is zeroed before the IInspectable query is declined so the out parameter is
                // never left unset.
                ppv = default;
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs reports success as an HRESULT of zero or above; only then does ppv hold an
            // interface pointer worth handing back.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
