/*
 * Wraps a native Windows Runtime status-type filter so .NET code can create and read it. The
 * public constructor asks a shared activation factory to build the native object from a
 * RemoteSystemStatusType and keeps the returned reference in _inner. The internal constructor
 * instead adopts an existing object reference. Reads of RemoteSystemStatusType go through _inner,
 * and the IRemoteSystemFilter view is queried from the native object only the first time it is
 * needed. Equality and hashing compare the native interface pointer, and interface queries
 * arriving through ICustomQueryInterface are tried against the wrapped native object first.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'null'
#pragma warning disable 0419 // Ambiguous reference in cref attribute
#nullable enable
namespace Windows.System.RemoteSystems
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteSystems.RemoteSystemStatusTypeFilter))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IRemoteSystemStatusTypeFilter))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    internal sealed class RemoteSystemStatusTypeFilter : 
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<RemoteSystemStatusTypeFilter>, IRemoteSystemFilter
    {
        /// <summary>
        /// Reference to the native object's status-type filter interface; either constructor
        /// assigns it, and it serves as NativeObject, as the source of ThisPtr and as the target of
        /// every property read.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null!;
        /// <summary>
        /// Raw pointer of the wrapped interface, used as the identity for equality, hashing and
        /// ComWrappers registration.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Lazily filled cache for the IRemoteSystemFilter view; volatile so a reference published
        /// by one thread is seen by readers on other threads.
        /// </summary>
        private volatile global::WinRT.IObjectReference? ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter => ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter ?? Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter();

        [global::System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter))]
        private global::WinRT.IObjectReference Make___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter()
        {
            // CompareExchange stores the new reference only while the field is still null, so when
            // two threads race, the first stored reference is kept and both callers return that
            // same one.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IRemoteSystemFilter)))), null);
            return ___objRef_global__Windows_System_RemoteSystems_IRemoteSystemFilter!;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatusTypeFilter => _inner;
        private IRemoteSystemStatusTypeFilter? _default => null;
        public RemoteSystemStatusTypeFilter(RemoteSystemStatusType remoteSystemStatusType)
        {
            var __remoteSystemStatusType = remoteSystemStatusType;
            // Instance is a single static factory shared by every construction, so each new filter
            // costs one native Create call and no extra factory lookup.
            var ____retval = _IRemoteSystemStatusTypeFilterFactory.Instance.Create(__remoteSystemStatusType);
            try
            {
                // The wrapper obtains its own reference from the raw pointer, and the finally
                // block releases the pointer Create returned even if wrapping throws, so the
                // native object keeps exactly the references the wrapper holds.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(____retval);
            }
            // Registration must come after _inner is assigned, because ThisPtr reads _inner to get
            // the pointer being registered.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer maps to null; any other pointer is handed to MarshalInspectable, which
        /// produces the managed wrapper for that native object.
        /// </summary>
        public static RemoteSystemStatusTypeFilter FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<RemoteSystemStatusTypeFilter>.FromAbi(thisPtr);

        internal RemoteSystemStatusTypeFilter(global::WinRT.IObjectReference objRef)
        {
            // Queries the supplied reference for the filter interface identified by the IID of the
            // helper type, so _inner always refers to that interface rather than to whatever
            // interface objRef held.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IRemoteSystemStatusTypeFilter))));
        }

        /// <summary>
        /// A null side counts as IntPtr.Zero, so two nulls are equal, and a null compared with a
        /// live wrapper is unequal because the live wrapper has a nonzero pointer.
        /// </summary>
        public static bool operator ==(RemoteSystemStatusTypeFilter x, RemoteSystemStatusTypeFilter y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(RemoteSystemStatusTypeFilter x, RemoteSystemStatusTypeFilter y) => !(x == y);
        public bool Equals(RemoteSystemStatusTypeFilter other) => this == other;
        public override bool Equals(object obj) => obj is RemoteSystemStatusTypeFilter that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares, so wrappers that are equal also hash
        /// alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Per-instance caches used by the WinRT runtime layer; each is created on first access,
        /// and CompareExchange keeps a single dictionary even if several threads ask at once.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        [global::System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(_queryInterfaceCache))]
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return this._queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => this._queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        [global::System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(_additionalTypeData))]
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return this._additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => this._additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each read calls into the native object through _inner; the value is not cached on the
        /// managed side.
        /// </summary>
        public RemoteSystemStatusType RemoteSystemStatusType => global::ABI.Windows.System.RemoteSystems.IRemoteSystemStatusTypeFilterMethods.get_RemoteSystemStatusType(_objRef_global__Windows_System_RemoteSystems_IRemoteSystemStatusTypeFilter);

        /// <summary>
        /// Always false, so the first branch of GetInterface is decided by the IInspectable test
        /// alone.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Set before any return so that every NotHandled result leaves a zero pointer.
            ppv = global::System.IntPtr.Zero;

            // If the implementing type is overriding any interfaces, delegate to default implementation
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Since C#/WinRT types can aggregate native WinRT components and other .NET types,
            // all interface requests are initially directed to the native object. If the interface
            // is not available, the query is passed to the default implementation for handling.
            // This allows custom types to provide implementations of WinRT interfaces, override
            // interfaces, etc.

            // Use the actual native object (pseudo-aggregation)
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // TryAs returns an HRESULT, and a non-negative value means success, in which case
                // ppv already holds the requested interface pointer.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // Let the standard .NET specified behavior take over
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class _IRemoteSystemStatusTypeFilterFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Reference to the native activation factory viewed as the filter factory interface;
            /// assigned once in the constructor.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private nint ThisPtr => _obj.ThisPtr;
            public _IRemoteSystemStatusTypeFilterFactory()
            {
                // Gets the activation factory for the filter class and queries it for the factory
                // interface whose IID comes from that interface's helper type.
                _obj = global::WinRT.ActivationFactory<global::Windows.System.RemoteSystems.RemoteSystemStatusTypeFilter>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IRemoteSystemStatusTypeFilterFactory))));
            }
            /// <summary>
            /// Returns the static instance created at type initialization, so the factory lookup
            /// runs once and is shared by all constructor calls.
            /// </summary>
            internal static RemoteSystemStatusTypeFilter._IRemoteSystemStatusTypeFilterFactory Instance => _instance;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike the filter wrapper itself, the factory reports false here.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            [global::System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(_queryInterfaceCache))]
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return this._queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => this._queryInterfaceCache ?? MakeQueryInterfaceCache();

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            [global::System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(_additionalTypeData))]
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return this._additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => this._additionalTypeData ?? MakeAdditionalTypeData();

            /// <summary>
            /// Created in the static initializer, so the factory is acquired the first time the
            /// nested type is used.
            /// </summary>
            private static RemoteSystemStatusTypeFilter._IRemoteSystemStatusTypeFilterFactory _instance = new();
        }
    }
}
#pragma warning restore 0419 // Ambiguous reference in cref attribute
#pragma warning restore 0169 // The field 'xxx' is never used
#pragma warning restore 0649 // Field 'xxx' is never assigned to, and will always have its default value 'null'
