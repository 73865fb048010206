/*
 * Wraps a Windows Runtime connection cost object for .NET code, exposing read-only cost and
 * data-limit values that each call into native code through ABI helper methods. Instances come
 * only from existing native references, through FromAbi or the internal constructor, since no
 * public constructor is defined. The primary interface is queried once and kept in _inner.
 * BackgroundDataUsageRestricted needs a second interface, which is queried lazily and cached with
 * a thread-safe publish-once step; the interop runtime's per-object dictionaries are created the
 * same way. Equality and hashing compare native pointers.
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
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Networking.Connectivity.ConnectionCost))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IConnectionCost))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class ConnectionCost : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ConnectionCost>
    {
        /// <summary>
        /// Holds the primary interface reference, set once by the internal constructor and used by
        /// every property except BackgroundDataUsageRestricted.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Stays null until BackgroundDataUsageRestricted is first read. It is volatile so a value
        /// published by another thread is visible without locking.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Networking_Connectivity_IConnectionCost2;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Prefers _inner's pointer and otherwise reads NativeObject, which in this class returns
        /// _inner as well.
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
        /// Maps a zero pointer to null; otherwise MarshalInspectable resolves the pointer to a
        /// ConnectionCost wrapper.
        /// </summary>
        public static ConnectionCost FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<ConnectionCost>.FromAbi(thisPtr);
        }

        internal ConnectionCost(global::WinRT.IObjectReference objRef)
        {
            // Stores the result of querying for the primary interface IID, not the incoming
            // reference itself.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Networking.Connectivity.IConnectionCost))));
        }

        private IObjectReference _objRef_global__Windows_Networking_Connectivity_IConnectionCost => _inner;
        /// <summary>
        /// CompareExchange keeps the first reference stored, so concurrent callers all return the
        /// same one and any extra query result is dropped.
        /// </summary>
        private IObjectReference Make___objRef_global__Windows_Networking_Connectivity_IConnectionCost2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Networking_Connectivity_IConnectionCost2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Networking.Connectivity.IConnectionCost2)))), null);
            return ___objRef_global__Windows_Networking_Connectivity_IConnectionCost2;
        }

        private IObjectReference _objRef_global__Windows_Networking_Connectivity_IConnectionCost2 => ___objRef_global__Windows_Networking_Connectivity_IConnectionCost2 ?? Make___objRef_global__Windows_Networking_Connectivity_IConnectionCost2();
        private IConnectionCost _default => null;

        /// <summary>
        /// Compares native pointers, with null treated as a zero pointer, so two wrappers for one
        /// native object are equal and two nulls are equal.
        /// </summary>
        public static bool operator ==(ConnectionCost x, ConnectionCost y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(ConnectionCost x, ConnectionCost y) => !(x == y);
        public bool Equals(ConnectionCost other) => this == other;
        public override bool Equals(object obj) => obj is ConnectionCost other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Publishes one shared dictionary even under concurrent first access; a dictionary built
        /// by a losing thread is thrown away.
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
        /// Each read is a fresh native call, so values can change between reads as the connection's
        /// cost state changes.
        /// </summary>
        public bool ApproachingDataLimit => ABI.Windows.Networking.Connectivity.IConnectionCostMethods.get_ApproachingDataLimit(_objRef_global__Windows_Networking_Connectivity_IConnectionCost);
        /// <summary>
        /// Reads through the second interface, so the first read triggers the lazy query for it.
        /// </summary>
        public bool BackgroundDataUsageRestricted => ABI.Windows.Networking.Connectivity.IConnectionCost2Methods.get_BackgroundDataUsageRestricted(_objRef_global__Windows_Networking_Connectivity_IConnectionCost2);
        public global::Windows.Networking.Connectivity.NetworkCostType NetworkCostType => ABI.Windows.Networking.Connectivity.IConnectionCostMethods.get_NetworkCostType(_objRef_global__Windows_Networking_Connectivity_IConnectionCost);
        public bool OverDataLimit => ABI.Windows.Networking.Connectivity.IConnectionCostMethods.get_OverDataLimit(_objRef_global__Windows_Networking_Connectivity_IConnectionCost);
        public bool Roaming => ABI.Windows.Networking.Connectivity.IConnectionCostMethods.get_Roaming(_objRef_global__Windows_Networking_Connectivity_IConnectionCost);
        /// <summary>
        /// Returns false for every IID, which leaves IInspectable as the only interface
        /// GetInterface declines up front.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Forwards any IID other than IInspectable to the native object and reports Handled only
        /// when TryAs returns a non-negative value.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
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
