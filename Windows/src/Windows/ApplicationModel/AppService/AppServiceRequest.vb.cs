/*
 * AppServiceRequest wraps a native Windows Runtime request object and exposes its Message and
 * SendResponseAsync by forwarding each to a static helper with the stored reference. The class has
 * no public constructor, so a wrapper exists only over an already existing native object, reached
 * through FromAbi or the internal constructor. Identity is the native pointer, and interface
 * queries other than IInspectable are passed on to the native object.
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
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Windows.ApplicationModel.AppService.AppServiceRequest))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IAppServiceRequest))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion((global::System.Type)typeof(global::Windows.Foundation.UniversalApiContract), (uint)65536)]
    internal sealed class AppServiceRequest: global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<AppServiceRequest>
    {
        /// <summary>
        /// The reference narrowed to IAppServiceRequest; both Message and SendResponseAsync use it
        /// directly, with no further query.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The pointer used for equality and hashing; it comes from _inner, which the constructor
        /// always sets.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_AppService_IAppServiceRequest { get => _inner; }
        private IAppServiceRequest _default => null;
        /// <summary>
        /// Null comes back only for a zero pointer. Any other value is resolved by
        /// MarshalInspectable into an AppServiceRequest.
        /// </summary>
        public static global::Windows.ApplicationModel.AppService.AppServiceRequest FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : (global::Windows.ApplicationModel.AppService.AppServiceRequest)global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.AppService.AppServiceRequest>.FromAbi(thisPtr);
        internal AppServiceRequest(global::WinRT.IObjectReference objRef)
        {
            // As queries objRef for IAppServiceRequest, so the stored reference is always that
            // interface even when objRef was a different one.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IAppServiceRequest).GetHelperType()));
        }
        /// <summary>
        /// Both sides become native pointers, with null as zero. Wrappers over the same native
        /// request are equal, null equals null, and null differs from a live request.
        /// </summary>
        public static bool operator ==(AppServiceRequest x, AppServiceRequest y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(AppServiceRequest x, AppServiceRequest y) => !(x == y);
        public bool Equals(AppServiceRequest other) => this == other;
        public override bool Equals(object obj) => obj is AppServiceRequest other && this == other;
        /// <summary>
        /// Hashes the same pointer the equality operator compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Built lazily; the compare-and-swap keeps the first dictionary stored, so a racing
        /// thread's extra dictionary is dropped.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache is null ? MakeQueryInterfaceCache() : _queryInterfaceCache;

        /// <summary>
        /// Same first-writer-wins pattern as the query-interface cache.
        /// </summary>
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
        /// IInspectable, and any IID IsOverridableInterface accepts (none, as it returns false),
        /// returns NotHandled with ppv zero. Other IIDs are tried on the native object via TryAs,
        /// and Handled is returned only when the HRESULT is non-negative.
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
        /// The reply ValueSet goes to the native request through the stored reference, and the
        /// returned operation reports a response status.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.ApplicationModel.AppService.AppServiceResponseStatus> SendResponseAsync(global::Windows.Foundation.Collections.ValueSet message) => global::ABI.Windows.ApplicationModel.AppService.IAppServiceRequestMethods.SendResponseAsync(_objRef_global__Windows_ApplicationModel_AppService_IAppServiceRequest, message);
        /// <summary>
        /// Read-only; each access calls the native getter again rather than returning a value
        /// cached in the wrapper.
        /// </summary>
        public global::Windows.Foundation.Collections.ValueSet Message { get => global::ABI.Windows.ApplicationModel.AppService.IAppServiceRequestMethods.get_Message(_objRef_global__Windows_ApplicationModel_AppService_IAppServiceRequest); }
    }
}
#pragma warning restore 0169
#pragma warning restore 0618
