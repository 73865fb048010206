/*
 * Wraps a native Windows Runtime IP-information object and exposes its network adapter and its
 * prefix length. The constructor queries the given reference for IIPInformation and stores it in
 * _inner, and the getters, the pointer-based equality and GetInterface all go through it.
 * Thread-safe lazy dictionaries give the WinRT runtime per-type storage, and interface queries
 * other than IInspectable are passed on to the native object.
 */
#pragma warning disable
namespace Windows.Networking.Connectivity
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Networking.Connectivity.IIPInformation))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.IPInformation))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    internal sealed class IPInformation :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<IPInformation>
    {
        /// <summary>
        /// Holds the IIPInformation reference produced in the constructor; ThisPtr, the getters and
        /// NativeObject all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Native pointer used as identity: ==, Equals and GetHashCode all rely on it, so equal
        /// wrappers always hash alike.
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

        private global::WinRT.IObjectReference _objRef_Windows_Networking_Connectivity_IIPInformation
        {
            get => _inner;
        }

        private global::Windows.Networking.Connectivity.IIPInformation _default
        {
            get => null;
        }

        /// <summary>
        /// Returns null for a zero pointer; otherwise MarshalInspectable produces the managed
        /// IPInformation for that pointer.
        /// </summary>
        public static global::Windows.Networking.Connectivity.IPInformation FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.Networking.Connectivity.IPInformation>.FromAbi(thisPtr);
        }

        /// <summary>
        /// A projection constructor that creates managed object from unmanaged pointer
        /// </summary>
        internal IPInformation(
            global::WinRT.IObjectReference objRef)
        {
            // The IID comes from the helper type of IIPInformation; the queried reference, not
            // objRef, is what the getters use later.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Networking.Connectivity.IIPInformation))));
        }

        /// <summary>
        /// Example: with x null and y wrapping pointer p, the test is 0 == p, which is false for
        /// any non-zero p; two nulls are equal.
        /// </summary>
        public static bool operator ==(IPInformation x, IPInformation y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(IPInformation x, IPInformation y) => !(x == y);
        public bool Equals(IPInformation other) => this == other;
        public override bool Equals(object obj) => obj is IPInformation other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();


        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publishes a new dictionary only if the field is still null, so concurrent callers
            // all return the one instance that was stored first.
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each read asks the native object again and returns a NetworkAdapter wrapper; compare
        /// results with ==, which checks native pointers.
        /// </summary>
        public global::Windows.Networking.Connectivity.NetworkAdapter NetworkAdapter
        {
            get => global::ABI.Windows.Networking.Connectivity.IIPInformationMethods.get_NetworkAdapter(_objRef_Windows_Networking_Connectivity_IIPInformation);
        }

        /// <summary>
        /// Nullable, so callers must handle a read that yields no prefix length.
        /// </summary>
        public byte? PrefixLength
        {
            get => global::ABI.Windows.Networking.Connectivity.IIPInformationMethods.get_PrefixLength(_objRef_Windows_Networking_Connectivity_IIPInformation);
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Always false, which leaves IInspectable as the only IID that GetInterface turns away
            // before asking the native object.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Overridable interfaces defer to others to try to find it.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                // Clearing ppv and returning NotHandled hands IInspectable back to the runtime's
                // default query handling.
                ppv = default;
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Success is any HRESULT of zero or above, in which case ppv carries the interface
            // pointer and the query counts as handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
