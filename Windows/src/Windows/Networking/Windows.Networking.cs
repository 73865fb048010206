/*
 * Wraps two native Windows Runtime classes, a pair of local and remote network endpoints and a
 * host name, as managed classes. Each wrapper holds one native reference in _inner, either created
 * through a nested singleton activation factory by the public constructor or narrowed from an
 * existing reference by the internal one. Property getters and setters, IsEqual and the HostName
 * static Compare all forward to ABI helper methods with that reference. HostName also fetches an
 * IStringable reference on demand for ToString and a shared static reference to its statics
 * interface. Equality compares native pointers, and interface queries other than IInspectable are
 * forwarded to the native object.
 */
using WinRT;

namespace Windows.Networking
{
#pragma warning disable CA2256
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.EndpointPair))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Networking.IEndpointPair))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed partial class EndpointPair :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.Networking.EndpointPair>
    {
        /// <summary>
        /// The native reference narrowed to IEndpointPair; it must be set before ThisPtr,
        /// registration or any property is used.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native pointer used as the identity of this wrapper for ==, Equals and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_Networking_IEndpointPair => _inner;

        private global::Windows.Networking.IEndpointPair _default => null;

        /// <summary>
        /// Builds a new native endpoint pair through the factory, wraps the returned pointer, then
        /// registers this wrapper; the order matters because registration reads ThisPtr, which
        /// needs _inner to be set.
        /// </summary>
        public EndpointPair(global::Windows.Networking.HostName localHostName, string localServiceName, global::Windows.Networking.HostName remoteHostName, string remoteServiceName)
        {
            // The factory returns a raw pointer that this constructor is responsible for
            // releasing.
            var __params = _IEndpointPairFactory.Instance.CreateEndpointPair(localHostName, localServiceName, remoteHostName, remoteServiceName);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__params);
            }
            finally
            {
                // Runs even if wrapping throws, so the raw factory pointer is released on both
                // paths and _inner keeps its own reference.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__params);
            }

            // Associates this managed instance with its native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);

            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null; any other pointer goes to MarshalInspectable to obtain the
        /// managed wrapper.
        /// </summary>
        public static global::Windows.Networking.EndpointPair FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return default;
            }
            return global::WinRT.MarshalInspectable<global::Windows.Networking.EndpointPair>.FromAbi(thisPtr);
        }


        /// <summary>
        /// Narrows the given reference to the interface whose IID comes from the helper type of
        /// IEndpointPair and keeps it as _inner.
        /// </summary>
        internal EndpointPair(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Networking.IEndpointPair).GetHelperType()));
        }

        /// <summary>
        /// Null maps to pointer zero, so two nulls compare equal and a null never equals a live
        /// wrapper; wrappers over the same native pointer are equal even when they are distinct
        /// managed objects.
        /// </summary>
        public static bool operator ==(EndpointPair x, EndpointPair y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(EndpointPair x, EndpointPair y) => !(x == y);
        public bool Equals(EndpointPair other) => this == other;
        public override bool Equals(object obj) => obj is EndpointPair other && this == other;
        /// <summary>
        /// Uses the pointer compared by ==, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Thread-safe lazy creation: only the first CompareExchange against null stores its
        /// dictionary, and every caller returns the stored one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Volatile so readers see the dictionary only after it is fully published.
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
        /// Each get and set is a native call through the IEndpointPair reference; the managed
        /// wrapper keeps no copy, so a value set here is read back from the native object.
        /// </summary>
        public global::Windows.Networking.HostName LocalHostName
        {
            get => global::ABI.Windows.Networking.IEndpointPairMethods.get_LocalHostName(_objRef_global__Windows_Networking_IEndpointPair);
            set => global::ABI.Windows.Networking.IEndpointPairMethods.set_LocalHostName(_objRef_global__Windows_Networking_IEndpointPair, value);
        }
        public string LocalServiceName
        {
            get => global::ABI.Windows.Networking.IEndpointPairMethods.get_LocalServiceName(_objRef_global__Windows_Networking_IEndpointPair);
            set => global::ABI.Windows.Networking.IEndpointPairMethods.set_LocalServiceName(_objRef_global__Windows_Networking_IEndpointPair, value);
        }
        public global::Windows.Networking.HostName RemoteHostName
        {
            get => global::ABI.Windows.Networking.IEndpointPairMethods.get_RemoteHostName(_objRef_global__Windows_Networking_IEndpointPair);
            set => global::ABI.Windows.Networking.IEndpointPairMethods.set_RemoteHostName(_objRef_global__Windows_Networking_IEndpointPair, value);
        }
        public string RemoteServiceName
        {
            get => global::ABI.Windows.Networking.IEndpointPairMethods.get_RemoteServiceName(_objRef_global__Windows_Networking_IEndpointPair);
            set => global::ABI.Windows.Networking.IEndpointPairMethods.set_RemoteServiceName(_objRef_global__Windows_Networking_IEndpointPair, value);
        }

        /// <summary>
        /// Returns false for every IID, leaving IInspectable as the only interface GetInterface
        /// declines.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Forwards interface queries to the native object; ppv is zeroed first so every NotHandled
        /// return leaves it empty.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is left to the runtime by returning NotHandled.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supports the IID and ppv holds the
            // resulting pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class _IEndpointPairFactory :
            global::WinRT.IWinRTObject,
            global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Gets the runtime class's activation factory and narrows it to the
            /// IEndpointPairFactory interface; the EndpointPair constructor calls
            /// CreateEndpointPair on this singleton.
            /// </summary>
            public _IEndpointPairFactory()
            {
                _obj = global::WinRT.ActivationFactory<EndpointPair>.As(global::WinRT.GuidGenerator.GetIID(typeof(IEndpointPairFactory).GetHelperType()));
            }

            /// <summary>
            /// One shared factory for all EndpointPair constructions, created when _instance is
            /// initialized.
            /// </summary>
            internal static _IEndpointPairFactory Instance => _instance;

            private global::WinRT.IObjectReference _obj;

            private nint ThisPtr => _obj.ThisPtr;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False here, unlike the EndpointPair wrapper itself, which reports true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Same first-writer-wins lazy creation as the outer class, on the factory's own cache.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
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
            /// Built once when the nested type is initialized; any failure to get the activation
            /// factory surfaces at that point, on first use of Instance.
            /// </summary>
            private static _IEndpointPairFactory _instance = new _IEndpointPairFactory();
        }
    }
#pragma warning restore CA2256
}
namespace Windows.Networking
{
#pragma warning disable CA2256
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.HostName))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Networking.IHostName))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed partial class HostName :
        global::Windows.Foundation.IStringable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.Networking.HostName>
    {
        /// <summary>
        /// The native reference narrowed to IHostName; every IHostName property and IsEqual use it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_Networking_IHostName => _inner;
        /// <summary>
        /// Lazily obtained IStringable reference, kept apart from _inner because ToString needs a
        /// different interface on the same native object.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Foundation_IStringable;
        /// <summary>
        /// Queries the native object for IStringable on first use; when two threads race,
        /// CompareExchange keeps the first result and both return it.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Foundation_IStringable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Foundation_IStringable, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Foundation.IStringable).GetHelperType())), null);
            return ___objRef_global__Windows_Foundation_IStringable;
        }
        /// <summary>
        /// Reads the cached IStringable reference, creating it on the first call.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Foundation_IStringable => ___objRef_global__Windows_Foundation_IStringable ?? Make___objRef_global__Windows_Foundation_IStringable();

        private global::Windows.Networking.IHostName _default => null;

        /// <summary>
        /// Creates a native host name from the given string through the factory singleton, wraps
        /// the returned pointer, releases the raw pointer in finally, and only then registers this
        /// wrapper, since registration reads ThisPtr from _inner.
        /// </summary>
        public HostName(string hostName)
        {
            var __params = _IHostNameFactory.Instance.CreateHostName(hostName);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__params);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__params);
            }

            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);

            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Returns the class's activation factory viewed as interface I.
        /// </summary>
        public static I As<I>()
        {
            return global::WinRT.ActivationFactory<global::Windows.Networking.HostName>.AsInterface<I>();
        }
        /// <summary>
        /// Narrows the activation factory to IHostNameStatics on first use; the reference is
        /// static, so all HostName static calls share it.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Networking_IHostNameStatics()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Networking_IHostNameStatics, global::WinRT.ActivationFactory<global::Windows.Networking.HostName>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Networking.IHostNameStatics).GetHelperType())), null);
            return ___objRef_global__Windows_Networking_IHostNameStatics;
        }
        /// <summary>
        /// Static and volatile so every thread sees the same fully published statics reference.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Networking_IHostNameStatics;
        private static global::WinRT.IObjectReference _objRef_global__Windows_Networking_IHostNameStatics => ___objRef_global__Windows_Networking_IHostNameStatics ?? Make___objRef_global__Windows_Networking_IHostNameStatics();
        /// <summary>
        /// A static native call that works on two plain strings, so no HostName instance is needed;
        /// the result comes directly from the native Compare.
        /// </summary>
        public static int Compare(string value1, string value2)
        {
            return global::ABI.Windows.Networking.IHostNameStaticsMethods.Compare(_objRef_global__Windows_Networking_IHostNameStatics, value1, value2);
        }

        /// <summary>
        /// Zero pointer gives null; otherwise MarshalInspectable provides the managed wrapper.
        /// </summary>
        public static global::Windows.Networking.HostName FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                return default;
            }
            return global::WinRT.MarshalInspectable<global::Windows.Networking.HostName>.FromAbi(thisPtr);
        }


        /// <summary>
        /// Narrows the given reference to the interface whose IID comes from the helper type of
        /// IHostName.
        /// </summary>
        internal HostName(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Networking.IHostName).GetHelperType()));
        }

        /// <summary>
        /// Pointer identity, not name comparison: two distinct native host objects for the same
        /// name are unequal here even if IsEqual would call them equal; two nulls compare equal.
        /// </summary>
        public static bool operator ==(HostName x, HostName y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(HostName x, HostName y) => !(x == y);
        public bool Equals(HostName other) => this == other;
        public override bool Equals(object obj) => obj is HostName other && this == other;
        /// <summary>
        /// Hashes the pointer compared by ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// First-writer-wins lazy creation of the per-instance cache, shared by all callers.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Same lazy pattern for the second per-instance dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Asks the native object to compare host names, unlike ==, which only compares pointers.
        /// </summary>
        public bool IsEqual(global::Windows.Networking.HostName hostName)
        {
            return global::ABI.Windows.Networking.IHostNameMethods.IsEqual(_objRef_global__Windows_Networking_IHostName, hostName);
        }
        /// <summary>
        /// Goes through the lazily fetched IStringable reference, so the first call also performs
        /// the interface query.
        /// </summary>
        public override string ToString()
        {
            return global::ABI.Windows.Foundation.IStringableMethods.ToString(_objRef_global__Windows_Foundation_IStringable);
        }
        /// <summary>
        /// The explicit IStringable member forwards to the public override so both paths return the
        /// same text.
        /// </summary>
        string global::Windows.Foundation.IStringable.ToString() => ToString();
        /// <summary>
        /// Each property read is a separate native call through the IHostName reference; no value
        /// is cached.
        /// </summary>
        public string CanonicalName
        {
            get => global::ABI.Windows.Networking.IHostNameMethods.get_CanonicalName(_objRef_global__Windows_Networking_IHostName);
        }
        public string DisplayName
        {
            get => global::ABI.Windows.Networking.IHostNameMethods.get_DisplayName(_objRef_global__Windows_Networking_IHostName);
        }
        public global::Windows.Networking.Connectivity.IPInformation IPInformation
        {
            get => global::ABI.Windows.Networking.IHostNameMethods.get_IPInformation(_objRef_global__Windows_Networking_IHostName);
        }
        public string RawName
        {
            get => global::ABI.Windows.Networking.IHostNameMethods.get_RawName(_objRef_global__Windows_Networking_IHostName);
        }
        public global::Windows.Networking.HostNameType Type
        {
            get => global::ABI.Windows.Networking.IHostNameMethods.get_Type(_objRef_global__Windows_Networking_IHostName);
        }

        /// <summary>
        /// Returns false for every IID, so only IInspectable is declined by GetInterface.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Forwards interface queries to the native object after zeroing ppv.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is left to the runtime.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Non-negative HRESULT means the interface exists and ppv has been set.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class _IHostNameFactory :
            global::WinRT.IWinRTObject,
            global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Narrows the HostName activation factory to IHostNameFactory; the public HostName
            /// constructor calls CreateHostName on this singleton.
            /// </summary>
            public _IHostNameFactory()
            {
                _obj = global::WinRT.ActivationFactory<HostName>.As(global::WinRT.GuidGenerator.GetIID(typeof(IHostNameFactory).GetHelperType()));
            }

            internal static _IHostNameFactory Instance => _instance;

            private global::WinRT.IObjectReference _obj;

            private nint ThisPtr => _obj.ThisPtr;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, while the HostName wrapper reports true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// First-writer-wins lazy creation of the factory's own cache.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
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
            /// Single factory instance built when the nested type is initialized and shared by
            /// every HostName construction.
            /// </summary>
            private static _IHostNameFactory _instance = new _IHostNameFactory();
        }
    }
#pragma warning restore CA2256
}
