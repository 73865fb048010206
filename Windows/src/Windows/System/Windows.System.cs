/*
 * Wraps three Windows Runtime classes for app diagnostics as managed objects that each hold a
 * native object reference: per-app diagnostic info, a watcher that reports apps being added and
 * removed, and the watcher's event arguments. Each wrapper stores the reference for its default
 * interface in _inner, which the constructor sets once. Every property, method and event is
 * forwarded to static helpers in the ABI namespace, and those helpers make the native call. Extra
 * interfaces and the static factory interfaces are looked up lazily on first use and cached with a
 * compare-exchange, so concurrent callers share one reference. Equality, hashing and custom
 * interface queries all go through the native pointer, so two wrappers over the same native
 * pointer compare equal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT.Interop;
using Windows.Foundation.Collections;
using ABI.Windows.System;
using ABI.System.Collections.Generic;
using Windows.ApplicationModel;
using Windows.Foundation;
using WinRT;
using ABI.Windows.ApplicationModel;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null
#pragma warning disable 8305 // Type is for evaluation purposes only and is subject to change or removal in future updates.

namespace Windows.System
{
    /// <summary>
    /// Managed view of one app's diagnostic information. Static members reach the class's
    /// activation factory, and instance members reach the wrapped native object. The second and
    /// third interfaces are queried only when a member that needs them is first called.
    /// </summary>
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.AppDiagnosticInfo))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IAppDiagnosticInfo))]
    internal sealed unsafe class AppDiagnosticInfo :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<AppDiagnosticInfo>
    {
            /// <summary>
            /// Reference to the default interface, assigned only in the constructor. The other
            /// instance interface references and the native object exposed to the interop layer are
            /// derived from it.
            /// </summary>
            private global::WinRT.IObjectReference _inner = null;
            /// <summary>
            /// Native interface pointer used by ==, != and GetHashCode.
            /// </summary>
            private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            /// <summary>
            /// Cache for the second interface. It is volatile so that a reference published by one
            /// thread is seen by other threads without locking.
            /// </summary>
            private volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IAppDiagnosticInfo2;
            private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppDiagnosticInfo => _inner;
            /// <summary>
            /// Queries the native object for the second interface and stores the result only if the
            /// cache is still null. CompareExchange returns the previous value: if this thread won,
            /// that value is null and the ?? rereads the field it just filled; if another thread
            /// won first, its stored reference is returned. Either way every caller ends up with
            /// the same stored reference.
            /// </summary>
            private global::WinRT.IObjectReference Make___objRef_global__Windows_System_IAppDiagnosticInfo2() =>
                global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IAppDiagnosticInfo2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppDiagnosticInfo2).GetHelperType())), null) ?? ___objRef_global__Windows_System_IAppDiagnosticInfo2;

            /// <summary>
            /// Lazy accessor: reads the cache first and calls the factory method only while the
            /// cache is still null.
            /// </summary>
            private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppDiagnosticInfo2 => ___objRef_global__Windows_System_IAppDiagnosticInfo2 ?? Make___objRef_global__Windows_System_IAppDiagnosticInfo2();
            private volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IAppDiagnosticInfo3;
            /// <summary>
            /// Same lazy pattern as the second interface, used for the third interface that
            /// LaunchAsync needs.
            /// </summary>
            private global::WinRT.IObjectReference Make___objRef_global__Windows_System_IAppDiagnosticInfo3() =>
                global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IAppDiagnosticInfo3, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppDiagnosticInfo3).GetHelperType())), null) ?? ___objRef_global__Windows_System_IAppDiagnosticInfo3;

            private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppDiagnosticInfo3 => ___objRef_global__Windows_System_IAppDiagnosticInfo3 ?? Make___objRef_global__Windows_System_IAppDiagnosticInfo3();
            private IAppDiagnosticInfo _default => null;
        
        /// <summary>
        /// Returns the class's activation factory cast to interface I.
        /// </summary>
        public static I As<I>()
        {
            return global::WinRT.ActivationFactory<AppDiagnosticInfo>.AsInterface<I>();
        }

        /// <summary>
        /// Static-interface references are cached per type rather than per instance, so all
        /// instances and static calls share one factory query.
        /// </summary>
        private volatile static global::WinRT.IObjectReference ___objRef_global__Windows_System_IAppDiagnosticInfoStatics;
        /// <summary>
        /// Asks the activation factory for the statics interface and keeps the first stored result,
        /// using the same compare-exchange rule as the instance caches.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_IAppDiagnosticInfoStatics() =>
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IAppDiagnosticInfoStatics, global::WinRT.ActivationFactory<AppDiagnosticInfo>.As(global::WinRT.GuidGenerator.GetIID(typeof(Windows.System.IAppDiagnosticInfoStatics).GetHelperType())), null) ?? ___objRef_global__Windows_System_IAppDiagnosticInfoStatics;
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_IAppDiagnosticInfoStatics => ___objRef_global__Windows_System_IAppDiagnosticInfoStatics ?? Make___objRef_global__Windows_System_IAppDiagnosticInfoStatics();

        /// <summary>
        /// Second statics interface, which backs CreateWatcher, RequestAccessAsync and the
        /// per-package and per-app requests below.
        /// </summary>
        private volatile static global::WinRT.IObjectReference ___objRef_global__Windows_System_IAppDiagnosticInfoStatics2;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_IAppDiagnosticInfoStatics2() =>
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IAppDiagnosticInfoStatics2, global::WinRT.ActivationFactory<AppDiagnosticInfo>.As(global::WinRT.GuidGenerator.GetIID(typeof(Windows.System.IAppDiagnosticInfoStatics2).GetHelperType())), null) ?? ___objRef_global__Windows_System_IAppDiagnosticInfoStatics2;
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_IAppDiagnosticInfoStatics2 => ___objRef_global__Windows_System_IAppDiagnosticInfoStatics2 ?? Make___objRef_global__Windows_System_IAppDiagnosticInfoStatics2();
        /// <summary>
        /// Asynchronously yields a list of diagnostic-info wrappers, using the first statics
        /// interface.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IList<global::Windows.System.AppDiagnosticInfo>> RequestInfoAsync() =>
            global::ABI.Windows.System.IAppDiagnosticInfoStaticsMethods.RequestInfoAsync(_objRef_global__Windows_System_IAppDiagnosticInfoStatics);

        /// <summary>
        /// Creates an AppDiagnosticInfoWatcher through the second statics interface; the ABI helper
        /// produces the watcher's wrapper.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public static global::Windows.System.AppDiagnosticInfoWatcher CreateWatcher() =>
            global::ABI.Windows.System.IAppDiagnosticInfoStatics2Methods.CreateWatcher(_objRef_global__Windows_System_IAppDiagnosticInfoStatics2);


        /// <summary>
        /// Asks for diagnostic access and completes with a DiagnosticAccessStatus value.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.System.DiagnosticAccessStatus> RequestAccessAsync() =>
            global::ABI.Windows.System.IAppDiagnosticInfoStatics2Methods.RequestAccessAsync(_objRef_global__Windows_System_IAppDiagnosticInfoStatics2);


        /// <summary>
        /// Narrows the request to the package family named by packageFamilyName, passing the string
        /// unchanged to the native call.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public static global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IList<global::Windows.System.AppDiagnosticInfo>> RequestInfoForPackageAsync(string packageFamilyName) =>
            global::ABI.Windows.System.IAppDiagnosticInfoStatics2Methods.RequestInfoForPackageAsync(_objRef_global__Windows_System_IAppDiagnosticInfoStatics2, packageFamilyName);


        /// <summary>
        /// Parameterless overload, forwarded to the helper overload that takes only the object
        /// reference.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public static global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IList<global::Windows.System.AppDiagnosticInfo>> RequestInfoForAppAsync() =>
            global::ABI.Windows.System.IAppDiagnosticInfoStatics2Methods.RequestInfoForAppAsync(_objRef_global__Windows_System_IAppDiagnosticInfoStatics2);


        /// <summary>
        /// Overload that selects apps by appUserModelId, using the same statics interface as the
        /// parameterless one.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public static global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IList<global::Windows.System.AppDiagnosticInfo>> RequestInfoForAppAsync(string appUserModelId) =>
            global::ABI.Windows.System.IAppDiagnosticInfoStatics2Methods.RequestInfoForAppAsync(_objRef_global__Windows_System_IAppDiagnosticInfoStatics2, appUserModelId);

        /// <summary>
        /// A zero pointer maps to null without calling the marshaler; any other pointer is turned
        /// into a wrapper by MarshalInspectable.
        /// </summary>
        public static global::Windows.System.AppDiagnosticInfo FromAbi(nint thisPtr) =>
            thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.System.AppDiagnosticInfo>.FromAbi(thisPtr);

        /// <summary>
        /// Queries objRef for the default interface and stores that result rather than objRef
        /// itself, so _inner always refers to the default interface.
        /// </summary>
        internal AppDiagnosticInfo(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppDiagnosticInfo).GetHelperType()));
        }

        /// <summary>
        /// Compares native pointers, treating a null wrapper as pointer zero. Two nulls are equal,
        /// and null against a live wrapper is not. Two distinct managed wrappers over the same
        /// pointer are equal.
        /// </summary>
        public static bool operator ==(AppDiagnosticInfo x, AppDiagnosticInfo y)
        {
            var (xPtr, yPtr) = (x is not null ? x.ThisPtr : default, y is not null ? y.ThisPtr : default);
            return xPtr == yPtr;
        }

        /// <summary>
        /// Defined as the negation of ==, so the two operators cannot disagree.
        /// </summary>
        public static bool operator !=(AppDiagnosticInfo x, AppDiagnosticInfo y) => !(x == y);
        public bool Equals(AppDiagnosticInfo other)
        {
            return this == other;
        }

        /// <summary>
        /// Any object that is not an AppDiagnosticInfo, including null, gives false before the
        /// pointer test.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is AppDiagnosticInfo that && this == that;
        }

        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers produce equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }

        /// <summary>
        /// Tells the interop layer it may take the native object out of this wrapper when passing
        /// it back to native code.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// The interop layer reaches the native object through _inner; the lazily created second
        /// and third interface references are also queried from here.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Per-instance cache from managed type to native interface reference, used by the
        /// IWinRTObject casting support and created on first access.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Installs a new dictionary only if none is stored yet, then returns whatever is stored,
        /// so concurrent first calls all get the same dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Per-instance store of extra data keyed by type, created lazily in the same way.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Reads the app's resource groups through the second interface, which is queried the first
        /// time this method or CreateResourceGroupWatcher runs.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public global::System.Collections.Generic.IList<global::Windows.System.AppResourceGroupInfo> GetResourceGroups() =>
            global::ABI.Windows.System.IAppDiagnosticInfo2Methods.GetResourceGroups(_objRef_global__Windows_System_IAppDiagnosticInfo2);


        /// <summary>
        /// Creates a watcher for resource groups, sharing the cached second-interface reference
        /// with GetResourceGroups.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
        public global::Windows.System.AppResourceGroupInfoWatcher CreateResourceGroupWatcher() =>
            global::ABI.Windows.System.IAppDiagnosticInfo2Methods.CreateResourceGroupWatcher(_objRef_global__Windows_System_IAppDiagnosticInfo2);



        /// <summary>
        /// Launches the app through the third interface and completes with an AppActivationResult.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public global::Windows.Foundation.IAsyncOperation<global::Windows.System.AppActivationResult> LaunchAsync() =>
            global::ABI.Windows.System.IAppDiagnosticInfo3Methods.LaunchAsync(_objRef_global__Windows_System_IAppDiagnosticInfo3);

        /// <summary>
        /// Read from the default interface on every access; the value is not cached here.
        /// </summary>
        public global::Windows.ApplicationModel.AppInfo AppInfo =>
            global::ABI.Windows.System.IAppDiagnosticInfoMethods.get_AppInfo(_objRef_global__Windows_System_IAppDiagnosticInfo);

        /// <summary>
        /// Always false, so in GetInterface only the IInspectable test can skip the native lookup.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
    

        /// <summary>
        /// Answers a runtime interface query for this wrapper. IInspectable is left to the runtime
        /// by returning NotHandled. Any other IID is asked of the native object, where a
        /// non-negative HRESULT from TryAs means success and ppv holds the interface pointer.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // ppv is an out parameter, so it must be assigned before any return.
            ppv = default;
            if (this.IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // NotHandled lets the runtime continue with its own lookup rather than treating the
            // query as answered.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    /// <summary>
    /// Wraps a native watcher for app diagnostic info. Start and Stop control it, Status reads its
    /// state, and four events report added apps, removed apps, the end of enumeration and stopping.
    /// It uses a single interface, so it has no lazy interface caches.
    /// </summary>
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.AppDiagnosticInfoWatcher))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IAppDiagnosticInfoWatcher))]
    internal sealed unsafe class AppDiagnosticInfoWatcher :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<AppDiagnosticInfoWatcher>
    {
            /// <summary>
            /// Default interface reference, set once in the constructor and used by every member.
            /// </summary>
            private global::WinRT.IObjectReference _inner = null;
            private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppDiagnosticInfoWatcher => _inner;
            private IAppDiagnosticInfoWatcher _default => null;
        
        /// <summary>
        /// Null for a zero pointer, otherwise the wrapper produced by the marshaler.
        /// </summary>
        public static global::Windows.System.AppDiagnosticInfoWatcher FromAbi(nint thisPtr) =>
            thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.System.AppDiagnosticInfoWatcher>.FromAbi(thisPtr);

        /// <summary>
        /// Stores the default-interface view of objRef rather than objRef itself.
        /// </summary>
        internal AppDiagnosticInfoWatcher(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppDiagnosticInfoWatcher).GetHelperType()));
        }

        /// <summary>
        /// Same pointer-based equality as AppDiagnosticInfo, with null counted as pointer zero.
        /// </summary>
        public static bool operator ==(AppDiagnosticInfoWatcher x, AppDiagnosticInfoWatcher y)
        {
            var (xPtr, yPtr) = (x is not null ? x.ThisPtr : default, y is not null ? y.ThisPtr : default);
            return xPtr == yPtr;
        }

        public static bool operator !=(AppDiagnosticInfoWatcher x, AppDiagnosticInfoWatcher y) => !(x == y);
        public bool Equals(AppDiagnosticInfoWatcher other)
        {
            return this == other;
        }

        /// <summary>
        /// Non-watcher objects and null give false before the pointers are compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is AppDiagnosticInfoWatcher that && this == that;
        }

        /// <summary>
        /// Consistent with == because it hashes the same pointer.
        /// </summary>
        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Lazy per-instance interface cache, created by the compare-exchange in the method below.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first stored dictionary survives; a losing call's new dictionary is not
            // stored, and the stored one is returned.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Makes one native call and keeps no managed state.
        /// </summary>
        public void Start() =>
            global::ABI.Windows.System.IAppDiagnosticInfoWatcherMethods.Start(_objRef_global__Windows_System_IAppDiagnosticInfoWatcher);

        /// <summary>
        /// Makes one native call and keeps no managed state.
        /// </summary>
        public void Stop() =>
            global::ABI.Windows.System.IAppDiagnosticInfoWatcherMethods.Stop(_objRef_global__Windows_System_IAppDiagnosticInfoWatcher);

        /// <summary>
        /// Each add or remove fetches the event's add and remove pair from the helper, passing this
        /// along with the reference. Item1 subscribes the handler and Item2 unsubscribes it.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.AppDiagnosticInfoWatcher, global::Windows.System.AppDiagnosticInfoWatcherEventArgs> Added
        {
            add => global::ABI.Windows.System.IAppDiagnosticInfoWatcherMethods.Get_Added(_objRef_global__Windows_System_IAppDiagnosticInfoWatcher, this).Item1(value);
            remove => global::ABI.Windows.System.IAppDiagnosticInfoWatcherMethods.Get_Added(_objRef_global__Windows_System_IAppDiagnosticInfoWatcher, this).Item2(value);
        }

        /// <summary>
        /// Carries a plain object argument rather than a typed event-args wrapper.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.AppDiagnosticInfoWatcher, object> EnumerationCompleted
        {
            add => global::ABI.Windows.System.IAppDiagnosticInfoWatcherMethods.Get_EnumerationCompleted(_objRef_global__Windows_System_IAppDiagnosticInfoWatcher, this).Item1(value);
            remove => global::ABI.Windows.System.IAppDiagnosticInfoWatcherMethods.Get_EnumerationCompleted(_objRef_global__Windows_System_IAppDiagnosticInfoWatcher, this).Item2(value);
        }

        /// <summary>
        /// Uses the same event-args type as Added, so handlers can read the affected
        /// AppDiagnosticInfo from either event.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.AppDiagnosticInfoWatcher, global::Windows.System.AppDiagnosticInfoWatcherEventArgs> Removed
        {
            add => global::ABI.Windows.System.IAppDiagnosticInfoWatcherMethods.Get_Removed(_objRef_global__Windows_System_IAppDiagnosticInfoWatcher, this).Item1(value);
            remove => global::ABI.Windows.System.IAppDiagnosticInfoWatcherMethods.Get_Removed(_objRef_global__Windows_System_IAppDiagnosticInfoWatcher, this).Item2(value);
        }

        /// <summary>
        /// Like EnumerationCompleted, passes an object argument.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.System.AppDiagnosticInfoWatcher, object> Stopped
        {
            add => global::ABI.Windows.System.IAppDiagnosticInfoWatcherMethods.Get_Stopped(_objRef_global__Windows_System_IAppDiagnosticInfoWatcher, this).Item1(value);
            remove => global::ABI.Windows.System.IAppDiagnosticInfoWatcherMethods.Get_Stopped(_objRef_global__Windows_System_IAppDiagnosticInfoWatcher, this).Item2(value);
        }

        /// <summary>
        /// Read from the native watcher on each access; no value is cached.
        /// </summary>
        public global::Windows.System.AppDiagnosticInfoWatcherStatus Status =>
            global::ABI.Windows.System.IAppDiagnosticInfoWatcherMethods.get_Status(_objRef_global__Windows_System_IAppDiagnosticInfoWatcher);
        /// <summary>
        /// Always false, so GetInterface only hands IInspectable back to the runtime.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
    

        /// <summary>
        /// Same query routing as AppDiagnosticInfo: IInspectable is left to the runtime, and other
        /// IIDs go to the native object through TryAs.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (this.IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    /// <summary>
    /// Wraps the argument object raised by the watcher's Added and Removed events; the only data it
    /// exposes is the AppDiagnosticInfo it carries.
    /// </summary>
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.AppDiagnosticInfoWatcherEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IAppDiagnosticInfoWatcherEventArgs))]
    internal sealed unsafe class AppDiagnosticInfoWatcherEventArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<AppDiagnosticInfoWatcherEventArgs>
    {
            /// <summary>
            /// Default interface reference, fixed after construction.
            /// </summary>
            private global::WinRT.IObjectReference _inner = null;
            private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppDiagnosticInfoWatcherEventArgs => _inner;
            private IAppDiagnosticInfoWatcherEventArgs _default => null;
        
        /// <summary>
        /// A zero pointer yields null; otherwise the marshaler supplies the wrapper.
        /// </summary>
        public static global::Windows.System.AppDiagnosticInfoWatcherEventArgs FromAbi(nint thisPtr) =>
            thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.System.AppDiagnosticInfoWatcherEventArgs>.FromAbi(thisPtr);

        /// <summary>
        /// Converts objRef to the default interface before storing it.
        /// </summary>
        internal AppDiagnosticInfoWatcherEventArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppDiagnosticInfoWatcherEventArgs).GetHelperType()));
        }

        /// <summary>
        /// Wrappers are equal when their native pointers match, and two nulls are equal.
        /// </summary>
        public static bool operator ==(AppDiagnosticInfoWatcherEventArgs x, AppDiagnosticInfoWatcherEventArgs y)
        {
            var (xPtr, yPtr) = (x is not null ? x.ThisPtr : default, y is not null ? y.ThisPtr : default);
            return xPtr == yPtr;
        }

        public static bool operator !=(AppDiagnosticInfoWatcherEventArgs x, AppDiagnosticInfoWatcherEventArgs y) => !(x == y);
        public bool Equals(AppDiagnosticInfoWatcherEventArgs other)
        {
            return this == other;
        }

        public override bool Equals(object obj)
        {
            return obj is AppDiagnosticInfoWatcherEventArgs that && this == that;
        }

        /// <summary>
        /// Hashes the pointer that == compares.
        /// </summary>
        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Lazy per-instance interface cache, shared by concurrent callers through the
        /// compare-exchange below.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Read from the native object on every access. Compare results with == or Equals, which
        /// test native pointers rather than managed identity.
        /// </summary>
        public global::Windows.System.AppDiagnosticInfo AppDiagnosticInfo =>
            global::ABI.Windows.System.IAppDiagnosticInfoWatcherEventArgsMethods.get_AppDiagnosticInfo(_objRef_global__Windows_System_IAppDiagnosticInfoWatcherEventArgs);
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
    

        /// <summary>
        /// Routes interface queries the same way as the other two wrappers.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (this.IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
