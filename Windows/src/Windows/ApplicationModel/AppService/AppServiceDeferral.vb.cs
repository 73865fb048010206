/*
 * AppServiceDeferral wraps a native Windows Runtime object whose only operation is Complete, which
 * is forwarded to a static helper with the stored reference. Instances are made only from an
 * existing reference, through FromAbi or the internal constructor, because the class has no public
 * constructor. Equality, hashing and interface queries follow the same pointer-based rules as the
 * other wrappers.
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
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Windows.ApplicationModel.AppService.AppServiceDeferral))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IAppServiceDeferral))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion((global::System.Type)typeof(global::Windows.Foundation.UniversalApiContract), (uint)65536)]
    internal sealed class AppServiceDeferral: global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<AppServiceDeferral>
    {
        /// <summary>
        /// Set once by the constructor to the reference narrowed to IAppServiceDeferral; Complete
        /// and every identity check read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_AppService_IAppServiceDeferral { get => _inner; }
        private IAppServiceDeferral _default => null;
        /// <summary>
        /// A zero pointer gives null; any other pointer goes through MarshalInspectable to get the
        /// managed wrapper.
        /// </summary>
        public static global::Windows.ApplicationModel.AppService.AppServiceDeferral FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : (global::Windows.ApplicationModel.AppService.AppServiceDeferral)global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.AppService.AppServiceDeferral>.FromAbi(thisPtr);
        internal AppServiceDeferral(global::WinRT.IObjectReference objRef)
        {
            // Narrows objRef to IAppServiceDeferral via the IID from the helper type before
            // storing it.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IAppServiceDeferral).GetHelperType()));
        }
        /// <summary>
        /// Compares native pointers with null treated as zero. So two wrappers over one native
        /// deferral are equal, and two nulls are equal.
        /// </summary>
        public static bool operator ==(AppServiceDeferral x, AppServiceDeferral y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(AppServiceDeferral x, AppServiceDeferral y) => !(x == y);
        public bool Equals(AppServiceDeferral other) => this == other;
        public override bool Equals(object obj) => obj is AppServiceDeferral other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The first CompareExchange that finds the field null wins, and every caller returns that
        /// same dictionary.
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
        /// IInspectable is left NotHandled for the runtime's default handling. Every other IID is
        /// tried on the native object, and a non-negative HRESULT means ppv is filled and the
        /// request is Handled.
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
        /// A single pass-through call on the stored reference; the wrapper keeps no state of its
        /// own about whether the deferral has been completed.
        /// </summary>
        public void Complete() => global::ABI.Windows.ApplicationModel.AppService.IAppServiceDeferralMethods.Complete(_objRef_global__Windows_ApplicationModel_AppService_IAppServiceDeferral);
    }
}
#pragma warning restore 0169
#pragma warning restore 0618
