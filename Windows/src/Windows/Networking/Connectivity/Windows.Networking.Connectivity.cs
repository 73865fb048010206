/*
 * Wraps a native Windows Runtime attributed-network-usage object so managed code can read its
 * attribution id, name, thumbnail and sent and received byte counts. A wrapper gets its native
 * reference either from FromAbi or from the internal constructor, which narrows the reference to
 * the IAttributedNetworkUsage interface and keeps it in _inner. Every property getter, the
 * equality members and the custom interface query then go through that one reference. Two
 * per-instance dictionaries are created lazily and thread-safely on first request through the
 * IWinRTObject members.
 */
using WinRT;

namespace Windows.Networking.Connectivity
{
#pragma warning disable CA2256
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.AttributedNetworkUsage))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Networking.Connectivity.IAttributedNetworkUsage))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class AttributedNetworkUsage :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.Networking.Connectivity.AttributedNetworkUsage>
    {
        /// <summary>
        /// The single native reference behind this wrapper, already narrowed to
        /// IAttributedNetworkUsage; every property call, ThisPtr and the interface query depend on
        /// it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw native interface pointer used for identity; it is read from _inner, so equality and
        /// hashing compare pointers of that interface, not managed references.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_Networking_Connectivity_IAttributedNetworkUsage => _inner;

        private global::Windows.Networking.Connectivity.IAttributedNetworkUsage _default => null;

        /// <summary>
        /// A zero pointer yields null instead of a wrapper, so callers must handle a null result;
        /// any other pointer is handed to MarshalInspectable to get the managed object.
        /// </summary>
        public static global::Windows.Networking.Connectivity.AttributedNetworkUsage FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return default;
            }
            return global::WinRT.MarshalInspectable<global::Windows.Networking.Connectivity.AttributedNetworkUsage>.FromAbi(thisPtr);
        }


        /// <summary>
        /// Queries objRef for the interface whose IID is taken from the helper type of
        /// IAttributedNetworkUsage and stores the result, so all later calls use that interface.
        /// </summary>
        internal AttributedNetworkUsage(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Networking.Connectivity.IAttributedNetworkUsage).GetHelperType()));
        }

        /// <summary>
        /// Equality compares native pointers, with null mapped to zero: two null wrappers are equal
        /// (0 == 0), and a null wrapper never equals a live one whose pointer is nonzero.
        /// </summary>
        public static bool operator ==(AttributedNetworkUsage x, AttributedNetworkUsage y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(AttributedNetworkUsage x, AttributedNetworkUsage y) => !(x == y);
        public bool Equals(AttributedNetworkUsage other) => this == other;
        public override bool Equals(object obj) => obj is AttributedNetworkUsage other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that are equal also have equal
        /// hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// The CompareExchange only stores the new dictionary if the field is still null; when two
        /// threads race, the loser's dictionary is dropped and both return the one stored, so every
        /// caller shares a single cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Volatile so a thread that sees a non-null value also sees the fully built dictionary
        /// published by CompareExchange.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each read calls the native getter again; nothing is cached on the managed side, so
        /// repeated reads may cost a native call each.
        /// </summary>
        public string AttributionId
        {
            get => global::ABI.Windows.Networking.Connectivity.IAttributedNetworkUsageMethods.get_AttributionId(_objRef_global__Windows_Networking_Connectivity_IAttributedNetworkUsage);
        }
        public string AttributionName
        {
            get => global::ABI.Windows.Networking.Connectivity.IAttributedNetworkUsageMethods.get_AttributionName(_objRef_global__Windows_Networking_Connectivity_IAttributedNetworkUsage);
        }
        public global::Windows.Storage.Streams.IRandomAccessStreamReference AttributionThumbnail
        {
            get => global::ABI.Windows.Networking.Connectivity.IAttributedNetworkUsageMethods.get_AttributionThumbnail(_objRef_global__Windows_Networking_Connectivity_IAttributedNetworkUsage);
        }
        /// <summary>
        /// Byte totals arrive as unsigned 64-bit values straight from the native object.
        /// </summary>
        public ulong BytesReceived
        {
            get => global::ABI.Windows.Networking.Connectivity.IAttributedNetworkUsageMethods.get_BytesReceived(_objRef_global__Windows_Networking_Connectivity_IAttributedNetworkUsage);
        }
        public ulong BytesSent
        {
            get => global::ABI.Windows.Networking.Connectivity.IAttributedNetworkUsageMethods.get_BytesSent(_objRef_global__Windows_Networking_Connectivity_IAttributedNetworkUsage);
        }

        /// <summary>
        /// Returns false for every IID, so the only interface that GetInterface refuses to resolve
        /// itself is IInspectable.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers interface queries made on this wrapper by forwarding them to the native object;
        /// ppv starts at zero so it is never left unset on a NotHandled path.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is passed back as NotHandled so the runtime answers it itself rather
            // than this method.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports the IID and ppv
            // now holds its pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
#pragma warning restore CA2256
}
