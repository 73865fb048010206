/*
 * Wraps a Windows Runtime app instance object in a .NET class. Static members share one statics
 * interface, which is fetched lazily from the activation factory and cached. Instance members
 * forward to the native IAppInstance reference held in _inner. Equality and hashing use the native
 * interface pointer, so two wrappers around the same native object compare equal. Two lazily built
 * dictionaries and the GetInterface hook let the interop runtime query and cast the object to
 * further interfaces when it needs them.
 */
using ABI.Windows.ApplicationModel;
using ABI.Windows.ApplicationModel.Activation;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Runtime.Versioning;
using System.Threading;
using System.Linq.Expressions;
using WinRT;
using Windows.ApplicationModel.Activation;
using WinRT.Interop;
using Windows.Foundation.Metadata;
#pragma warning disable 0169 // The field 'x' is never used
#pragma warning disable 0649 // Field 'x' is never assigned to, and will always have its default value null
namespace Windows.ApplicationModel
{
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.AppInstance))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IAppInstance))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    internal sealed class AppInstance : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<AppInstance>
    {
        /// <summary>
        /// Native IAppInstance reference, set once by the constructor; every instance member,
        /// equality check and interface query reads it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Shared statics reference, null until first use; volatile so a value one thread stores is
        /// seen by the others without a lock.
        /// </summary>
        private volatile static WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IAppInstanceStatics;
        public static I As<I>() => global::WinRT.ActivationFactory<AppInstance>.AsInterface<I>();
        /// <summary>
        /// CompareExchange stores the fetched reference only while the field is still null, so when
        /// threads race the first store wins and any later fetch is discarded; the `is var _` test
        /// always matches, so the method always returns whatever the field now holds.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IAppInstanceStatics() => System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IAppInstanceStatics, global::WinRT.ActivationFactory<AppInstance>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IAppInstanceStatics)))), null) is var _ ? ___objRef_global__Windows_ApplicationModel_IAppInstanceStatics : null;
        /// <summary>
        /// Reads the cached field first and takes the factory path only while the field is still
        /// null.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IAppInstanceStatics => ___objRef_global__Windows_ApplicationModel_IAppInstanceStatics ?? Make___objRef_global__Windows_ApplicationModel_IAppInstanceStatics();
        /// <summary>
        /// Each static member passes the shared statics reference to the matching ABI helper, so
        /// whichever of them is called first triggers the factory lookup.
        /// </summary>
        public static global::Windows.ApplicationModel.Activation.IActivatedEventArgs GetActivatedEventArgs() => IAppInstanceStaticsMethods.GetActivatedEventArgs(_objRef_global__Windows_ApplicationModel_IAppInstanceStatics);
        public static global::Windows.ApplicationModel.AppInstance FindOrRegisterInstanceForKey(string key) => IAppInstanceStaticsMethods.FindOrRegisterInstanceForKey(_objRef_global__Windows_ApplicationModel_IAppInstanceStatics, key);
        public static void Unregister() => IAppInstanceStaticsMethods.Unregister(_objRef_global__Windows_ApplicationModel_IAppInstanceStatics);
        public static global::System.Collections.Generic.IList<global::Windows.ApplicationModel.AppInstance> GetInstances() => IAppInstanceStaticsMethods.GetInstances(_objRef_global__Windows_ApplicationModel_IAppInstanceStatics);
        public static global::Windows.ApplicationModel.AppInstance RecommendedInstance => global::ABI.Windows.ApplicationModel.IAppInstanceStaticsMethods.get_RecommendedInstance(_objRef_global__Windows_ApplicationModel_IAppInstanceStatics);
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IAppInstance => _inner;
        private global::Windows.ApplicationModel.IAppInstance _default => null;
        /// <summary>
        /// A zero pointer maps to null instead of a wrapper; any other pointer goes to
        /// MarshalInspectable to get the managed object for it.
        /// </summary>
        public static global::Windows.ApplicationModel.AppInstance FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.AppInstance>.FromAbi(thisPtr);
        internal AppInstance(global::WinRT.IObjectReference objRef)
        {
            // Queries objRef for the interface ID derived from the IAppInstance helper type, so
            // _inner points at that interface rather than at whatever interface objRef held.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IAppInstance))));
        }
        /// <summary>
        /// Compares native pointers, with a null operand counting as zero: two nulls are equal, and
        /// null never equals a wrapper whose pointer is non-zero.
        /// </summary>
        public static bool operator ==(AppInstance x, AppInstance y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(AppInstance x, AppInstance y) => !(x == y);
        public bool Equals(AppInstance other) => this == other;
        public override bool Equals(object obj) => obj is AppInstance other && this == other;
        /// <summary>
        /// Hashes the same pointer the equality operators compare, so equal wrappers give equal
        /// hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// CompareExchange returns the previous value: null means this call installed the new
        /// dictionary, which is then read back from the field; otherwise the dictionary another
        /// thread installed first is returned and the new one is dropped.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Per-type data the interop layer attaches to this object, created on first access in the
        /// same way as the query-interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Instance members forward to the native object through _inner; Key and IsCurrentInstance
        /// are read from it again on each access and are not cached.
        /// </summary>
        public void RedirectActivationTo() => global::ABI.Windows.ApplicationModel.IAppInstanceMethods.RedirectActivationTo(_objRef_global__Windows_ApplicationModel_IAppInstance);
        public bool IsCurrentInstance => global::ABI.Windows.ApplicationModel.IAppInstanceMethods.get_IsCurrentInstance(_objRef_global__Windows_ApplicationModel_IAppInstance);
        public string Key => global::ABI.Windows.ApplicationModel.IAppInstanceMethods.get_Key(_objRef_global__Windows_ApplicationModel_IAppInstance);
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// Called by the runtime when native code asks this wrapper for an interface.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left to the runtime's default handling, and IsOverridableInterface
            // is false for every ID, so no interface is overridden here.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT; zero or above means the native object supports the
            // interface and ppv holds its pointer, otherwise the request is reported as not
            // handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
