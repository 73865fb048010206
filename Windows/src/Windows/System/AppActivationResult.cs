/*
 * AppActivationResult wraps a native Windows Runtime object and reads its two properties, the app
 * resource group info and the extended error, by passing the wrapped reference to ABI helper
 * methods. The constructor narrows the incoming reference to the IAppActivationResult interface
 * once. All later calls reuse that reference. Identity follows the native interface pointer, so
 * two wrappers around the same native object are equal. The interop layer gets two lazily created,
 * thread-shared dictionaries. Custom QueryInterface requests are answered by the native object.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
namespace Windows.System {
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.AppActivationResult))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IAppActivationResult))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    internal sealed class AppActivationResult :
        global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<AppActivationResult>
    {
        /// <summary>
        /// Holds the reference already narrowed to IAppActivationResult by the constructor; the
        /// property getters and the identity checks all read it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;


        /// <summary>
        /// The default interface is the one _inner was narrowed to, so this name resolves to _inner
        /// and no second reference is acquired.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppActivationResult { get => _inner; }
        private IAppActivationResult _default => null;

        /// <summary>
        /// This raw native pointer is what equality and hashing compare.
        /// </summary>
        private IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// A zero pointer yields null rather than a wrapper; any other pointer is handed to
        /// MarshalInspectable.
        /// </summary>
        public static AppActivationResult FromAbi(IntPtr thisPtr) => thisPtr == default ? default : (AppActivationResult)global::WinRT.MarshalInspectable<AppActivationResult>.FromAbi(thisPtr);

        /// <summary>
        /// Queries objRef for the IID computed from the interface's helper type, so _inner points
        /// at that interface rather than at whatever interface objRef held.
        /// </summary>
        internal AppActivationResult(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IAppActivationResult).GetHelperType()));

        /// <summary>
        /// A null side counts as IntPtr.Zero, so two nulls are equal and null never equals a live
        /// wrapper.
        /// </summary>
        public static bool operator ==(AppActivationResult x, AppActivationResult y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(AppActivationResult x, AppActivationResult y) => !(x == y);
        public bool Equals(AppActivationResult other) => this == other;
        public override bool Equals(object obj) => obj is AppActivationResult that && this == that;
        /// <summary>
        /// Hashing the same pointer that == compares keeps wrappers that are equal in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode() => this.ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        /// <summary>
        /// CompareExchange installs the new dictionary only while the field is still null; a thread
        /// that loses the race drops its own dictionary and returns the winner's, so every caller
        /// shares one instance.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new (), null) ?? _queryInterfaceCache;

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new (), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>Gets the app resource group info of the activated app.</summary>
        public Windows.System.AppResourceGroupInfo AppResourceGroupInfo => global::ABI.Windows.System.IAppActivationResultMethods.get_AppResourceGroupInfo(_objRef_global__Windows_System_IAppActivationResult);
        /// <summary>Gets the error that occurred if activation failed.</summary>
        public global::System.Exception ExtendedError => global::ABI.Windows.System.IAppActivationResultMethods.get_ExtendedError(_objRef_global__Windows_System_IAppActivationResult);
        private bool IsOverridableInterface(in global::System.Guid iid) =>
           false;

        /// <summary>
        /// An IInspectable request returns NotHandled, which leaves it to the runtime's default
        /// handling. Any other IID is tried on the native object, and a negative HRESULT from TryAs
        /// is reported as NotHandled.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            return (IsOverridableInterface(iid) || (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)) ? CustomQueryInterfaceResult.NotHandled :
                 ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? CustomQueryInterfaceResult.NotHandled : CustomQueryInterfaceResult.Handled;
        }
    }
}
