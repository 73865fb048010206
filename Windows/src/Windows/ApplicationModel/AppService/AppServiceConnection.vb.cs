/*
 * AppServiceConnection wraps a native Windows Runtime object and forwards each method, property
 * and event to static helpers that take an object reference. The public constructor creates a new
 * native instance through the activation factory. The internal constructor wraps an existing
 * reference, narrowed to IAppServiceConnection. The IAppServiceConnection2, IDisposable and
 * statics references are obtained only on first use and cached in volatile fields, so threads
 * racing on a first call end up sharing one cached value. Equality and hashing compare native
 * pointers, so two wrappers over the same native object count as equal.
 */
using WinRT;
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0618 // 'fastabiasclass' is obsolete: 'Use ProjectedRuntimeClass / GeneratedWinRTExposedClass instead.'
namespace Windows.ApplicationModel.AppService
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Dynamic;
    using global::System.Linq;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.InteropServices.Marshalling;
    using global::System.Runtime.Versioning;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Metadata;
    using global::Windows.Foundation.Collections;
    using global::WinRT;
    using global::WinRT.Interop;

    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Windows.ApplicationModel.AppService.AppServiceConnection))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IAppServiceConnection))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion((global::System.Type)typeof(global::Windows.Foundation.UniversalApiContract), (uint)65536)]
    internal sealed partial class AppServiceConnection: global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<AppServiceConnection>
    {
        /// <summary>
        /// The reference narrowed to IAppServiceConnection by the internal constructor; the primary
        /// interface property returns it as is, so members that use it need no further interface
        /// query.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Created only on first access through MakeQueryInterfaceCache, and read through the
        /// QueryInterfaceCache property rather than directly.
        /// </summary>
        private volatile ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The native pointer that equality, hashing and ComWrappers registration all key on; it
        /// must not change for the life of the wrapper.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private volatile global::System.IDisposable _lazy__global_System_IDisposable;
        /// <summary>
        /// CompareExchange stores the new wrapper only while the field is still null, and the
        /// method then re-reads the field. A thread that loses the race therefore returns the
        /// winner's object and drops its own.
        /// </summary>
        private global::System.IDisposable Make__lazy__global_System_IDisposable()
        {
          global::System.Threading.Interlocked.CompareExchange(ref _lazy__global_System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((IWinRTObject)this).NativeObject), null);
          return _lazy__global_System_IDisposable;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection { get => _inner; }
        /// <summary>
        /// Holds the IAppServiceConnection2 reference that OpenRemoteAsync and User need; it stays
        /// null until one of them is first used.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection2;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection2()
        {
          // The IID comes from the helper type of IAppServiceConnection2, and the query is made on
          // the native object each time the field is still null.
          global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection2, ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(IAppServiceConnection2).GetHelperType())), null);
          return ___objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection2;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection2 => ___objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection2 ?? Make___objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection2();
        private IAppServiceConnection _default => null;
        /// <summary>
        /// Activation yields a new native instance, and the chained internal constructor sets
        /// _inner before this body runs. That order matters, because ThisPtr and Init both read
        /// _inner. Registering the wrapper under ThisPtr lets the native pointer be mapped back to
        /// this instance.
        /// </summary>
        public AppServiceConnection() : this(global::WinRT.ActivationFactory<AppServiceConnection>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Queries the class's activation factory, not any instance, for interface I.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<AppServiceConnection>.AsInterface<I>();
        /// <summary>
        /// Static, so one statics reference is shared by every AppServiceConnection. It is filled
        /// with the same compare-and-swap pattern used for the instance fields.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnectionStatics;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnectionStatics()
        {
          global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnectionStatics, global::WinRT.ActivationFactory<AppServiceConnection>.As(global::WinRT.GuidGenerator.GetIID(typeof(IAppServiceConnectionStatics).GetHelperType())), null);
          return ___objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnectionStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnectionStatics => ___objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnectionStatics ?? Make___objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnectionStatics();
        /// <summary>
        /// Static call through the lazily obtained statics reference; the connection to use is
        /// passed in as an argument, not taken from an instance.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.ApplicationModel.AppService.StatelessAppServiceResponse> SendStatelessMessageAsync(global::Windows.ApplicationModel.AppService.AppServiceConnection connection, global::Windows.System.RemoteSystems.RemoteSystemConnectionRequest connectionRequest, global::Windows.Foundation.Collections.ValueSet message) => global::ABI.Windows.ApplicationModel.AppService.IAppServiceConnectionStaticsMethods.SendStatelessMessageAsync(_objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnectionStatics, connection, connectionRequest, message);
        /// <summary>
        /// A zero pointer maps to null without touching the marshaler; any other pointer is handed
        /// to MarshalInspectable to produce the wrapper.
        /// </summary>
        public static global::Windows.ApplicationModel.AppService.AppServiceConnection FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : (global::Windows.ApplicationModel.AppService.AppServiceConnection)global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.AppService.AppServiceConnection>.FromAbi(thisPtr);
        internal AppServiceConnection(global::WinRT.IObjectReference objRef)
        {
            // As queries objRef for IAppServiceConnection, so the stored reference is always that
            // interface, not whatever objRef pointed at.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IAppServiceConnection).GetHelperType()));
        }
        /// <summary>
        /// A null operand counts as a zero pointer. So null == null is true, while null against a
        /// live wrapper compares zero with its pointer. Two distinct wrapper instances over the
        /// same native object compare equal.
        /// </summary>
        public static bool operator ==(AppServiceConnection x, AppServiceConnection y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(AppServiceConnection x, AppServiceConnection y) => !(x == y);
        public bool Equals(AppServiceConnection other) => this == other;
        public override bool Equals(object obj) => obj is AppServiceConnection other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps the hash consistent with Equals.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Same race-tolerant pattern as the lazy interface fields: the first successful
        /// CompareExchange fixes the dictionary, and every caller gets that one.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache is null ? MakeQueryInterfaceCache() : _queryInterfaceCache;

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData is null ? MakeAdditionalTypeData() : _additionalTypeData;
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Requests for IInspectable, and for any IID IsOverridableInterface accepts (none, since
        /// it returns false), are left NotHandled for the runtime to resolve. Any other IID is
        /// passed to the native object, where a non-negative HRESULT from TryAs means ppv holds the
        /// interface. On each NotHandled path ppv stays zero.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

                if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// OpenAsync, SendMessageAsync and the two name properties all go through the primary
        /// reference held in _inner.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.ApplicationModel.AppService.AppServiceConnectionStatus> OpenAsync() => global::ABI.Windows.ApplicationModel.AppService.IAppServiceConnectionMethods.OpenAsync(_objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection);
        public global::Windows.Foundation.IAsyncOperation<global::Windows.ApplicationModel.AppService.AppServiceResponse> SendMessageAsync(global::Windows.Foundation.Collections.ValueSet message) => global::ABI.Windows.ApplicationModel.AppService.IAppServiceConnectionMethods.SendMessageAsync(_objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection, message);
        /// <summary>
        /// Each add or remove first calls Get_RequestReceived with this wrapper, which returns a
        /// pair of delegates. Item1 subscribes the handler and Item2 unsubscribes it.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.ApplicationModel.AppService.AppServiceConnection, global::Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs> RequestReceived { add => global::ABI.Windows.ApplicationModel.AppService.IAppServiceConnectionMethods.Get_RequestReceived(_objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection, this).Item1(value); remove => global::ABI.Windows.ApplicationModel.AppService.IAppServiceConnectionMethods.Get_RequestReceived(_objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection, this).Item2(value); }
        /// <summary>
        /// Handled the same way as RequestReceived: Item1 of the returned pair adds the handler and
        /// Item2 removes it.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.ApplicationModel.AppService.AppServiceConnection, global::Windows.ApplicationModel.AppService.AppServiceClosedEventArgs> ServiceClosed { add => global::ABI.Windows.ApplicationModel.AppService.IAppServiceConnectionMethods.Get_ServiceClosed(_objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection, this).Item1(value); remove => global::ABI.Windows.ApplicationModel.AppService.IAppServiceConnectionMethods.Get_ServiceClosed(_objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection, this).Item2(value); }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public global::Windows.Foundation.IAsyncOperation<global::Windows.ApplicationModel.AppService.AppServiceConnectionStatus> OpenRemoteAsync(global::Windows.System.RemoteSystems.RemoteSystemConnectionRequest remoteSystemConnectionRequest) => global::ABI.Windows.ApplicationModel.AppService.IAppServiceConnection2Methods.OpenRemoteAsync(_objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection2, remoteSystemConnectionRequest);
        /// <summary>
        /// Returns the cached IDisposable view, built on first use as a
        /// SingleInterfaceOptimizedObject over the native reference.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy__global_System_IDisposable ?? Make__lazy__global_System_IDisposable();
        /// <summary>
        /// Dispose is routed to the native object through that IDisposable view rather than
        /// releasing anything held by the wrapper itself.
        /// </summary>
        public void Dispose() => AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();
        public string AppServiceName { get => global::ABI.Windows.ApplicationModel.AppService.IAppServiceConnectionMethods.get_AppServiceName(_objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection); set => global::ABI.Windows.ApplicationModel.AppService.IAppServiceConnectionMethods.set_AppServiceName(_objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection, value); }
        public string PackageFamilyName { get => global::ABI.Windows.ApplicationModel.AppService.IAppServiceConnectionMethods.get_PackageFamilyName(_objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection); set => global::ABI.Windows.ApplicationModel.AppService.IAppServiceConnectionMethods.set_PackageFamilyName(_objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection, value); }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public global::Windows.System.User User { get => global::ABI.Windows.ApplicationModel.AppService.IAppServiceConnection2Methods.get_User(_objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection2); set => global::ABI.Windows.ApplicationModel.AppService.IAppServiceConnection2Methods.set_User(_objRef_global__Windows_ApplicationModel_AppService_IAppServiceConnection2, value); }
    }
}
#pragma warning restore 0169
#pragma warning restore 0618
