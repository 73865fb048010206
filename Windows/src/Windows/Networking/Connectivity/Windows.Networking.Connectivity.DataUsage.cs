/*
 * Wraps a native Windows Runtime data-usage object so managed code can read its received and sent
 * byte counts. The constructor narrows the incoming reference to the IDataUsage interface and
 * keeps it in _inner, and the getters, equality, hashing and interface queries all work through
 * that one reference. Two lazily created dictionaries hold per-type data for the WinRT runtime,
 * and GetInterface passes COM interface queries on to the native object.
 */
#pragma warning disable
namespace Windows.Networking.Connectivity
{
    /// <summary>
    /// SupportedOSPlatform lets the platform analyzer warn on calls from targets older than Windows
    /// 10.0.10240.0, and ObjectReferenceWrapper names _inner as the field that holds the native
    /// reference.
    /// </summary>
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Networking.Connectivity.IDataUsage))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.DataUsage))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    internal sealed class DataUsage :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<DataUsage>
    {
        /// <summary>
        /// Set once in the constructor to the IDataUsage-typed reference; every getter and identity
        /// check below reads it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Raw native pointer, the only input to equality and hashing, so two wrappers around the
        /// same native pointer count as the same object.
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

        private global::WinRT.IObjectReference _objRef_Windows_Networking_Connectivity_IDataUsage
        {
            get => _inner;
        }

        private global::Windows.Networking.Connectivity.IDataUsage _default
        {
            get => null;
        }

        /// <summary>
        /// A zero pointer maps to null instead of a wrapper; any other pointer goes to
        /// MarshalInspectable to get the managed DataUsage.
        /// </summary>
        public static global::Windows.Networking.Connectivity.DataUsage FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.Networking.Connectivity.DataUsage>.FromAbi(thisPtr);
        }

        /// <summary>
        /// A projection constructor that creates managed object from unmanaged pointer
        /// </summary>
        internal DataUsage(
            global::WinRT.IObjectReference objRef)
        {
            // Stores the result of As, not objRef itself, so later calls use the reference
            // obtained for the IID that GuidGenerator derives from the IDataUsage helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Networking.Connectivity.IDataUsage))));
        }

        /// <summary>
        /// A null operand stands for pointer 0: two nulls give 0 == 0 and are equal, while null
        /// against a live wrapper compares 0 with its native pointer.
        /// </summary>
        public static bool operator ==(DataUsage x, DataUsage y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(DataUsage x, DataUsage y) => !(x == y);
        public bool Equals(DataUsage other) => this == other;
        public override bool Equals(object obj) => obj is DataUsage other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();


        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // If two threads race, each builds a dictionary but only the first CompareExchange
            // stores one; both then return the field, so they share the stored dictionary.
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// The ?? skips CompareExchange once the cache exists, and volatile keeps the newly stored
        /// dictionary visible to other threads.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public ulong BytesReceived
        {
            get => global::ABI.Windows.Networking.Connectivity.IDataUsageMethods.get_BytesReceived(_objRef_Windows_Networking_Connectivity_IDataUsage);
        }

        public ulong BytesSent
        {
            get => global::ABI.Windows.Networking.Connectivity.IDataUsageMethods.get_BytesSent(_objRef_Windows_Networking_Connectivity_IDataUsage);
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

            // A non-negative HRESULT from TryAs counts as success, with ppv holding the native
            // interface pointer; a negative one falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
