/*
 * Wraps a Windows Runtime cellular access point context for .NET code. Every property read and
 * write is forwarded to native calls through the ABI helper methods. A wrapper is made in one of
 * two ways: the public constructor activates a new native instance, or FromAbi and the internal
 * constructor wrap an existing reference. Both paths store the primary interface reference in
 * _inner. ProfileName needs a second interface, whose reference is obtained lazily on first use,
 * and the interop runtime's per-object dictionaries are also created lazily. Equality and hashing
 * use the native interface pointer, not the wrapper instance.
 */
using global::System;
using global::System.Collections.Concurrent;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Runtime.InteropServices;
using global::System.Runtime.Versioning;
using global::WinRT;

#pragma warning disable CS0169, CS0649, CS1591, CS8981, IDE0008, IDE0055, IDE1006
namespace Windows.Networking.Connectivity
{
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.CellularApnContext))]
    [global::WinRT.ProjectedRuntimeClass(typeof(ICellularApnContext))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class CellularApnContext : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<CellularApnContext>
    {
        /// <summary>
        /// Holds the primary interface reference. It is set once in the internal constructor and
        /// backs ThisPtr, NativeObject and every property except ProfileName.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Holds the second interface reference, which stays null until ProfileName is first used.
        /// It is volatile so a reference published by one thread through CompareExchange is seen by
        /// the others.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Networking_Connectivity_ICellularApnContext2;
        /// <summary>
        /// Backs the lazily created dictionaries that the interop runtime reads through
        /// IWinRTObject; both stay null until first requested.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Returns the raw native pointer used by equality and hashing. It reads _inner directly
        /// and otherwise falls back to NativeObject, which in this class also returns _inner.
        /// </summary>
        private IntPtr ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                else
                {
                    return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
                }
            }
        }

        /// <summary>
        /// Activates a new native instance through the activation factory and passes it to the
        /// internal constructor. That constructor queries for the primary interface before this
        /// body runs.
        /// </summary>
        public CellularApnContext() : this(global::WinRT.ActivationFactory<CellularApnContext>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Links this managed wrapper to its native pointer in the interop runtime. This
            // depends on _inner already being set by the chained constructor.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null instead of a wrapper; any other pointer is resolved to a
        /// CellularApnContext through MarshalInspectable.
        /// </summary>
        public static CellularApnContext FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<CellularApnContext>.FromAbi(thisPtr);
        }

        internal CellularApnContext(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the primary interface IID derived from the helper
            // type, so _inner holds that interface rather than the reference as passed.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Networking.Connectivity.ICellularApnContext))));
        }

        private IObjectReference _objRef_global__Windows_Networking_Connectivity_ICellularApnContext => _inner;
        /// <summary>
        /// Creates the second interface reference lazily and thread-safely. CompareExchange stores
        /// the new reference only if the field is still null, and the method returns whatever the
        /// field holds afterwards. When two threads race, both get the single winning reference and
        /// the loser's is dropped.
        /// </summary>
        private IObjectReference Make___objRef_global__Windows_Networking_Connectivity_ICellularApnContext2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Networking_Connectivity_ICellularApnContext2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Networking.Connectivity.ICellularApnContext2)))), null);
            return ___objRef_global__Windows_Networking_Connectivity_ICellularApnContext2;
        }

        /// <summary>
        /// Reads the cached reference without locking and takes the creation path only while the
        /// field is still null.
        /// </summary>
        private IObjectReference _objRef_global__Windows_Networking_Connectivity_ICellularApnContext2 => ___objRef_global__Windows_Networking_Connectivity_ICellularApnContext2 ?? Make___objRef_global__Windows_Networking_Connectivity_ICellularApnContext2();
        private ICellularApnContext _default => null;

        /// <summary>
        /// Two wrappers are equal when they carry the same native pointer, so two distinct wrappers
        /// over one native object compare equal. A null operand maps to a zero pointer, which makes
        /// null == null true.
        /// </summary>
        public static bool operator ==(CellularApnContext x, CellularApnContext y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(CellularApnContext x, CellularApnContext y) => !(x == y);
        public bool Equals(CellularApnContext other) => this == other;
        public override bool Equals(object obj) => obj is CellularApnContext other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps Equals and GetHashCode consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Uses the same publish-once CompareExchange step as the second interface reference; a
        /// dictionary built by a losing thread is discarded.
        /// </summary>
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each accessor calls into native code through _inner on every access, and nothing is
        /// cached on the managed side.
        /// </summary>
        public string AccessPointName { get => ABI.Windows.Networking.Connectivity.ICellularApnContextMethods.get_AccessPointName(_objRef_global__Windows_Networking_Connectivity_ICellularApnContext); set => ABI.Windows.Networking.Connectivity.ICellularApnContextMethods.set_AccessPointName(_objRef_global__Windows_Networking_Connectivity_ICellularApnContext, value); }
        public global::Windows.Networking.Connectivity.CellularApnAuthenticationType AuthenticationType { get => ABI.Windows.Networking.Connectivity.ICellularApnContextMethods.get_AuthenticationType(_objRef_global__Windows_Networking_Connectivity_ICellularApnContext); set => ABI.Windows.Networking.Connectivity.ICellularApnContextMethods.set_AuthenticationType(_objRef_global__Windows_Networking_Connectivity_ICellularApnContext, value); }
        public bool IsCompressionEnabled { get => ABI.Windows.Networking.Connectivity.ICellularApnContextMethods.get_IsCompressionEnabled(_objRef_global__Windows_Networking_Connectivity_ICellularApnContext); set => ABI.Windows.Networking.Connectivity.ICellularApnContextMethods.set_IsCompressionEnabled(_objRef_global__Windows_Networking_Connectivity_ICellularApnContext, value); }
        public string Password { get => ABI.Windows.Networking.Connectivity.ICellularApnContextMethods.get_Password(_objRef_global__Windows_Networking_Connectivity_ICellularApnContext); set => ABI.Windows.Networking.Connectivity.ICellularApnContextMethods.set_Password(_objRef_global__Windows_Networking_Connectivity_ICellularApnContext, value); }

        /// <summary>
        /// Goes through the second interface and carries a later platform version than the class.
        /// Its first access performs the interface query in
        /// Make___objRef_global__Windows_Networking_Connectivity_ICellularApnContext2.
        /// </summary>
        [SupportedOSPlatform("Windows10.0.17134.0")]
        public string ProfileName { get => ABI.Windows.Networking.Connectivity.ICellularApnContext2Methods.get_ProfileName(_objRef_global__Windows_Networking_Connectivity_ICellularApnContext2); set => ABI.Windows.Networking.Connectivity.ICellularApnContext2Methods.set_ProfileName(_objRef_global__Windows_Networking_Connectivity_ICellularApnContext2, value); }
        public string ProviderId { get => ABI.Windows.Networking.Connectivity.ICellularApnContextMethods.get_ProviderId(_objRef_global__Windows_Networking_Connectivity_ICellularApnContext); set => ABI.Windows.Networking.Connectivity.ICellularApnContextMethods.set_ProviderId(_objRef_global__Windows_Networking_Connectivity_ICellularApnContext, value); }
        public string UserName { get => ABI.Windows.Networking.Connectivity.ICellularApnContextMethods.get_UserName(_objRef_global__Windows_Networking_Connectivity_ICellularApnContext); set => ABI.Windows.Networking.Connectivity.ICellularApnContextMethods.set_UserName(_objRef_global__Windows_Networking_Connectivity_ICellularApnContext, value); }

        /// <summary>
        /// Returns false for every IID, so GetInterface declines only IInspectable itself.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers native QueryInterface calls made on the wrapper. IInspectable is left to default
        /// handling, and any other IID is forwarded to the native object. The result is Handled
        /// only when TryAs returns a non-negative value.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Starts ppv at zero so the early NotHandled return leaves no pointer behind.
            ppv = default;
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
