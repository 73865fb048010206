/*
 * Wraps native Windows Runtime objects in four managed classes: three read-only wrappers for an
 * event-args object, a memory report and a state report, and one constructible host class. Each
 * wrapper keeps one object reference, _inner, narrowed to its default interface. Property
 * accessors pass that reference to static helper methods, so every read or write goes straight to
 * the native object. Equality and hashing compare raw native pointers, not managed identity.
 * Per-instance dictionaries for the interop layer are created lazily and race-free with
 * Interlocked.CompareExchange, and GetInterface answers COM interface queries by forwarding them
 * to the native object.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Threading;
using global::Windows.Foundation;
using global::Windows.System;
using global::WinRT;
#pragma warning disable 0169 // The field 'xxx' is never used

namespace Windows.System
{
    /// <summary>
    /// Wraps a native event-args object that carries an app resource group and its diagnostic
    /// infos. It has no public constructor, so instances come from FromAbi or from the internal
    /// constructor that takes an existing object reference.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IAppResourceGroupInfoWatcherExecutionStateChangedEventArgs))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    internal sealed class AppResourceGroupInfoWatcherExecutionStateChangedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<AppResourceGroupInfoWatcherExecutionStateChangedEventArgs>
    {
        /// <summary>
        /// The only native reference this wrapper holds. Properties, equality, hashing and
        /// GetInterface all reach the native object through it, and the constructor sets it before
        /// any of them can run.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw interface pointer behind _inner. Because _inner is narrowed to the default
        /// interface, two wrappers over the same native object yield the same value here, which is
        /// what equality and hashing depend on.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Reference handed to the property helpers below; it is _inner itself, typed to the
        /// default interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppResourceGroupInfoWatcherExecutionStateChangedEventArgs => _inner!;
        private global::Windows.System.IAppResourceGroupInfoWatcherExecutionStateChangedEventArgs? _default => default;
        
        /// <summary>
        /// A zero pointer maps to null without calling the marshaler. Any other pointer goes to
        /// MarshalInspectable, which produces the managed object for that native pointer.
        /// </summary>
        public static new global::Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs? FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs>.FromAbi(thisPtr);
        
        internal AppResourceGroupInfoWatcherExecutionStateChangedEventArgs(global::WinRT.IObjectReference objRef)
        {
            // As queries the supplied reference for the IID of the default interface's helper type
            // and keeps the result. ThisPtr is therefore always a default-interface pointer,
            // whatever interface objRef held.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IAppResourceGroupInfoWatcherExecutionStateChangedEventArgs))));
        }
        
        /// <summary>
        /// A null side counts as pointer zero. Two nulls compare equal (0 == 0), and null against a
        /// live wrapper is unequal. Two distinct managed wrappers over the same native interface
        /// pointer compare equal.
        /// </summary>
        public static bool operator ==(AppResourceGroupInfoWatcherExecutionStateChangedEventArgs? x, AppResourceGroupInfoWatcherExecutionStateChangedEventArgs? y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(AppResourceGroupInfoWatcherExecutionStateChangedEventArgs? x, AppResourceGroupInfoWatcherExecutionStateChangedEventArgs? y) => !(x == y);
        
        /// <summary>
        /// Delegates to operator ==, so IEquatable, Equals(object) and the operators all agree.
        /// </summary>
        public bool Equals(AppResourceGroupInfoWatcherExecutionStateChangedEventArgs? other) => this == other;
        /// <summary>
        /// Objects of any other type fail the pattern match and are never equal, even if they wrap
        /// the same native object.
        /// </summary>
        public override bool Equals(object? obj) => obj is AppResourceGroupInfoWatcherExecutionStateChangedEventArgs that && (this == that);
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers always produce equal
        /// hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports true, telling the interop layer that this wrapper's native object can be taken
        /// from it.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner!;
        /// <summary>
        /// Null until first read through QueryInterfaceCache. It is volatile so a thread that sees
        /// a non-null value also sees a fully built dictionary.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs a new dictionary only if the field is still null. If two threads race, the
            // loser's dictionary is dropped and both return the winner's, so callers never see two
            // caches.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Fast path returns the existing cache; only the first access, or a racing one, reaches
        /// MakeQueryInterfaceCache.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Second lazy store for per-type data. It follows the same null-until-first-use rule as
        /// the query-interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same compare-and-swap pattern: at most one dictionary is ever published into the
            // field.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        
        /// <summary>
        /// Each read makes a fresh native call through the default interface; nothing is cached on
        /// the managed side.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Windows.System.AppDiagnosticInfo> AppDiagnosticInfos => global::ABI.Windows.System.IAppResourceGroupInfoWatcherExecutionStateChangedEventArgsMethods.get_AppDiagnosticInfos(_objRef_global__Windows_System_IAppResourceGroupInfoWatcherExecutionStateChangedEventArgs);
        
        /// <summary>
        /// Also read live from the native object on every access.
        /// </summary>
        public global::Windows.System.AppResourceGroupInfo AppResourceGroupInfo => global::ABI.Windows.System.IAppResourceGroupInfoWatcherExecutionStateChangedEventArgsMethods.get_AppResourceGroupInfo(_objRef_global__Windows_System_IAppResourceGroupInfoWatcherExecutionStateChangedEventArgs);
        
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            
            return false;
        }

        /// <summary>
        /// Handles COM interface queries that reach this managed object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Set before any branch so the out parameter holds zero on every NotHandled path.
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // IInspectable is left NotHandled so the runtime's own handling supplies that
            // interface.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Asks the wrapped native object for the requested IID. The result is an HRESULT, and
            // ppv receives the interface pointer when it succeeds.
            int hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv);
            // HRESULT success codes are non-negative. For example, 0 gives Handled, while a
            // failure code such as 0x80004002 is negative as an int and gives NotHandled.
            bool success = hr >= 0;
            return success ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    
    /// <summary>
    /// Wraps a native memory report for an app resource group. It exposes one usage level and three
    /// unsigned 64-bit figures.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IAppResourceGroupMemoryReport))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.AppResourceGroupMemoryReport))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    internal sealed class AppResourceGroupMemoryReport : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<AppResourceGroupMemoryReport>
    {
        /// <summary>
        /// Sole native reference; it is narrowed to the report's default interface in the
        /// constructor.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Pointer used by ==, Equals and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Typed view of _inner that the four property getters pass to their helpers.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppResourceGroupMemoryReport => _inner!;
        private global::Windows.System.IAppResourceGroupMemoryReport? _default => default;
        
        /// <summary>
        /// Zero becomes null; any other pointer is resolved by MarshalInspectable.
        /// </summary>
        public static new global::Windows.System.AppResourceGroupMemoryReport? FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.System.AppResourceGroupMemoryReport>.FromAbi(thisPtr);
        
        internal AppResourceGroupMemoryReport(global::WinRT.IObjectReference objRef)
        {
            // Narrows the incoming reference to the IAppResourceGroupMemoryReport IID, so equality
            // compares default-interface pointers.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IAppResourceGroupMemoryReport))));
        }
        
        /// <summary>
        /// Null sides map to zero, so null == null is true and null == instance is false.
        /// </summary>
        public static bool operator ==(AppResourceGroupMemoryReport? x, AppResourceGroupMemoryReport? y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(AppResourceGroupMemoryReport? x, AppResourceGroupMemoryReport? y) => !(x == y);
        
        /// <summary>
        /// Shares operator == semantics, so all equality paths agree.
        /// </summary>
        public bool Equals(AppResourceGroupMemoryReport? other) => this == other;
        /// <summary>
        /// Requires the same managed type before comparing pointers.
        /// </summary>
        public override bool Equals(object? obj) => obj is AppResourceGroupMemoryReport that && (this == that);
        /// <summary>
        /// Built from the compared pointer, keeping hash codes consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Lets the interop layer unwrap this object to its native reference.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner!;
        /// <summary>
        /// Lazily created; volatile for safe publication across threads.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first successful swap publishes; later callers read that same dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Returns the published cache or creates it once.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Per-type data store, empty until first requested.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Compare-and-swap publish, identical to the cache above.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// Lazy accessor for the interop layer.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        
        /// <summary>
        /// Each of the four properties below is one native call per read, so two reads need not
        /// return the same value.
        /// </summary>
        public global::Windows.System.AppMemoryUsageLevel CommitUsageLevel => global::ABI.Windows.System.IAppResourceGroupMemoryReportMethods.get_CommitUsageLevel(_objRef_global__Windows_System_IAppResourceGroupMemoryReport);
        
        /// <summary>
        /// Read live from the native report through the default interface.
        /// </summary>
        public ulong CommitUsageLimit => global::ABI.Windows.System.IAppResourceGroupMemoryReportMethods.get_CommitUsageLimit(_objRef_global__Windows_System_IAppResourceGroupMemoryReport);
        
        /// <summary>
        /// Fetched on every access; no managed copy is kept.
        /// </summary>
        public ulong PrivateCommitUsage => global::ABI.Windows.System.IAppResourceGroupMemoryReportMethods.get_PrivateCommitUsage(_objRef_global__Windows_System_IAppResourceGroupMemoryReport);
        
        /// <summary>
        /// Also a direct native read on each access.
        /// </summary>
        public ulong TotalCommitUsage => global::ABI.Windows.System.IAppResourceGroupMemoryReportMethods.get_TotalCommitUsage(_objRef_global__Windows_System_IAppResourceGroupMemoryReport);
        
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            
            return false;
        }

        /// <summary>
        /// Forwards COM interface queries to the native report, except IInspectable.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Guarantees a zero pointer on every NotHandled return.
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // IInspectable stays with the runtime's default handling.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Queries the native object; ppv is filled only when the HRESULT indicates success.
            int hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv);
            // Any non-negative HRESULT counts as success.
            bool success = hr >= 0;
            return success ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    
    /// <summary>
    /// Wraps a native state report that exposes an energy quota state and an execution state.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IAppResourceGroupStateReport))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.AppResourceGroupStateReport))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    internal sealed class AppResourceGroupStateReport : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<AppResourceGroupStateReport>
    {
        /// <summary>
        /// Single native reference, narrowed to the default interface at construction.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Identity pointer for ==, Equals and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Reference passed to the two property helpers.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppResourceGroupStateReport => _inner!;
        private global::Windows.System.IAppResourceGroupStateReport? _default => default;
        
        /// <summary>
        /// Null for a zero pointer; otherwise resolved through MarshalInspectable.
        /// </summary>
        public static new global::Windows.System.AppResourceGroupStateReport? FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.System.AppResourceGroupStateReport>.FromAbi(thisPtr);
        
        internal AppResourceGroupStateReport(global::WinRT.IObjectReference objRef)
        {
            // Narrows the given reference to the IAppResourceGroupStateReport IID.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IAppResourceGroupStateReport))));
        }
        
        /// <summary>
        /// Pointer comparison in which null counts as zero, so two nulls are equal.
        /// </summary>
        public static bool operator ==(AppResourceGroupStateReport? x, AppResourceGroupStateReport? y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(AppResourceGroupStateReport? x, AppResourceGroupStateReport? y) => !(x == y);
        
        /// <summary>
        /// Defers to operator == for consistent results.
        /// </summary>
        public bool Equals(AppResourceGroupStateReport? other) => this == other;
        /// <summary>
        /// Only another AppResourceGroupStateReport can compare equal.
        /// </summary>
        public override bool Equals(object? obj) => obj is AppResourceGroupStateReport that && (this == that);
        /// <summary>
        /// Consistent with equality because it hashes the same pointer.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Allows the interop layer to unwrap to the native reference.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner!;
        /// <summary>
        /// Created on first use.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Race-free one-time publish of the dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Lazy accessor.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Per-type data store, created on demand.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same one-winner compare-and-swap.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// Lazy accessor for per-type data.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        
        /// <summary>
        /// Read from the native report on each access.
        /// </summary>
        public global::Windows.System.AppResourceGroupEnergyQuotaState EnergyQuotaState => global::ABI.Windows.System.IAppResourceGroupStateReportMethods.get_EnergyQuotaState(_objRef_global__Windows_System_IAppResourceGroupStateReport);
        
        /// <summary>
        /// Also a live native read on each access.
        /// </summary>
        public global::Windows.System.AppResourceGroupExecutionState ExecutionState => global::ABI.Windows.System.IAppResourceGroupStateReportMethods.get_ExecutionState(_objRef_global__Windows_System_IAppResourceGroupStateReport);
        
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            
            return false;
        }

        /// <summary>
        /// Forwards interface queries to the wrapped native report.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zero pointer for the NotHandled paths.
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Leaves IInspectable to the runtime.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Delegates the query to the native object.
            int hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv);
            // Non-negative HRESULT means the interface was found.
            bool success = hr >= 0;
            return success ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IAppUriHandlerHost))]
    [WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.AppUriHandlerHost))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    internal sealed partial class AppUriHandlerHost : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<AppUriHandlerHost>
    {
        /// <summary>
        /// Native reference for this host. The internal constructor narrows it to the default
        /// interface; the name constructor stores whatever reference GetObjectReferenceForInterface
        /// builds from the factory's pointer.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Pointer used for equality, hashing and registration with the interop layer in both
        /// public constructors.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Default-interface view used by the Name accessors.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppUriHandlerHost => _inner!;
        /// <summary>
        /// Reference to the second interface, needed only by IsEnabled. It is null until first use,
        /// so constructing a host never queries for that interface.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IAppUriHandlerHost2;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_System_IAppUriHandlerHost2()
        {
            // Queries the native object (_inner) for the IAppUriHandlerHost2 IID and publishes the
            // result only if the field is still null. If that interface is missing, the failure
            // shows up on the first IsEnabled access, not at construction.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IAppUriHandlerHost2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IAppUriHandlerHost2)))), null);
            return ___objRef_global__Windows_System_IAppUriHandlerHost2;
        }

        /// <summary>
        /// Returns the published second-interface reference, fetching it once on first access.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppUriHandlerHost2 => ___objRef_global__Windows_System_IAppUriHandlerHost2 ?? Make___objRef_global__Windows_System_IAppUriHandlerHost2();
        private global::Windows.System.IAppUriHandlerHost? _default => default;
        
        /// <summary>
        /// Activates a new native instance through the default activation factory and chains to the
        /// internal constructor, which narrows it. The body then registers this wrapper against
        /// ThisPtr and initializes the helper. Both steps need _inner already set, which the
        /// chained constructor guarantees.
        /// </summary>
        public AppUriHandlerHost() : this(global::WinRT.ActivationFactory<AppUriHandlerHost>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Maps the native pointer to this managed wrapper.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Creates the native host with an initial name through the factory interface instead of
        /// default activation.
        /// </summary>
        public AppUriHandlerHost(string name)
        {
            // Instance is a static singleton, so every call uses the same factory reference.
            nint ptr = _IAppUriHandlerHostFactory.Instance.CreateInstance(name);
            try
            {
                // Wraps the raw pointer in an object reference; the raw pointer itself is released
                // in the finally block.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Releases the pointer returned by CreateInstance whether wrapping succeeded or
                // threw.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Registration and helper setup run only after _inner is assigned, in the same order
            // as the parameterless constructor.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        
        /// <summary>
        /// Zero gives null; other pointers go through MarshalInspectable.
        /// </summary>
        public static new global::Windows.System.AppUriHandlerHost? FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.System.AppUriHandlerHost>.FromAbi(thisPtr);
        
        internal AppUriHandlerHost(global::WinRT.IObjectReference objRef)
        {
            // Narrows an existing reference to the IAppUriHandlerHost IID. The parameterless
            // constructor also passes through here.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IAppUriHandlerHost))));
        }
        
        /// <summary>
        /// Pointer comparison in which null counts as zero.
        /// </summary>
        public static bool operator ==(AppUriHandlerHost? x, AppUriHandlerHost? y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(AppUriHandlerHost? x, AppUriHandlerHost? y) => !(x == y);
        
        /// <summary>
        /// Same semantics as operator ==.
        /// </summary>
        public bool Equals(AppUriHandlerHost? other) => this == other;
        /// <summary>
        /// Only another AppUriHandlerHost can be equal.
        /// </summary>
        public override bool Equals(object? obj) => obj is AppUriHandlerHost that && (this == that);
        /// <summary>
        /// Hashes the compared pointer, consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Allows unwrapping to _inner.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner!;
        /// <summary>
        /// Lazily created query-interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // One-time publish via compare-and-swap.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Lazy accessor.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Per-type data store, created on demand.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same single-winner publish.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// Lazy accessor.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        
        /// <summary>
        /// Routed through the second interface. Unlike Name, the first get or set triggers the lazy
        /// query for IAppUriHandlerHost2.
        /// </summary>
        public bool IsEnabled
        {
            get => global::ABI.Windows.System.IAppUriHandlerHost2Methods.get_IsEnabled(_objRef_global__Windows_System_IAppUriHandlerHost2);
            set => global::ABI.Windows.System.IAppUriHandlerHost2Methods.set_IsEnabled(_objRef_global__Windows_System_IAppUriHandlerHost2, value);
        }

        /// <summary>
        /// Read and written through the default interface on every access.
        /// </summary>
        public string Name
        {
            get => global::ABI.Windows.System.IAppUriHandlerHostMethods.get_Name(_objRef_global__Windows_System_IAppUriHandlerHost);
            set => global::ABI.Windows.System.IAppUriHandlerHostMethods.set_Name(_objRef_global__Windows_System_IAppUriHandlerHost, value);
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            
            return false;
        }

        /// <summary>
        /// Forwards interface queries to the native host, except IInspectable.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zero pointer for NotHandled returns.
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // IInspectable is left to the runtime.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Delegates the query to the native object.
            int hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv);
            // Non-negative HRESULT maps to Handled.
            bool success = hr >= 0;
            return success ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class _IAppUriHandlerHostFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Activation factory reference narrowed to the factory interface, set once in the
            /// constructor.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Raw factory interface pointer.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;
            public _IAppUriHandlerHostFactory()
            {
                // Asks the host class's activation factory for the IAppUriHandlerHostFactory IID.
                _obj = global::WinRT.ActivationFactory<AppUriHandlerHost>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IAppUriHandlerHostFactory))));
            }
            /// <summary>
            /// Exposes the single shared factory wrapper created by the static initializer.
            /// </summary>
            internal static AppUriHandlerHost._IAppUriHandlerHostFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, so the interop layer does not unwrap this factory wrapper.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Lazily created cache, as in the outer classes.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Compare-and-swap so only one dictionary is ever published.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            /// <summary>
            /// Lazy accessor.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            /// <summary>
            /// Per-type data, created on demand.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Same single-winner publish.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            /// <summary>
            /// Lazy accessor.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            /// <summary>
            /// Static initializer that builds the factory once, before the nested type's first use.
            /// If acquiring the factory throws here, the exception surfaces wrapped in a
            /// TypeInitializationException at the first use of the type.
            /// </summary>
            private static AppUriHandlerHost._IAppUriHandlerHostFactory _instance = new(); 
        }
    }
}
