/*
 * Wraps a native Windows Runtime error-details object so managed code can read its Description,
 * HelpUri and LongDescription. Each read goes through the ABI helpers against the interface
 * reference held in _inner. Instances come from FromAbi, which marshals a raw pointer, or from the
 * internal constructor, which queries an existing reference for IErrorDetails. The static
 * CreateFromHResultAsync instead uses a statics reference fetched lazily from the activation
 * factory. Identity, equality and hashing all rest on the native pointer, and the interop caches
 * and query-interface hook let the runtime cast and query this wrapper as the native object.
 */
#pragma warning disable CS0169 // The field 'XxxMethods.ObjRef_<interface_name>' is never used
#pragma warning disable CS0649 // Field 'field' is never assigned to, and will always have its default value 'value'
#pragma warning disable CS0169 // Field '_xxx' is never used

using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading;
using Windows.Foundation;
using WinRT;

namespace Windows.Foundation.Diagnostics
{
    /// <summary>
    /// Provides helpers to project specified class/interface <see cref="global::Windows.Foundation.Diagnostics.ErrorDetails"/>.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Foundation.Diagnostics.ErrorDetails))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Foundation.Diagnostics.IErrorDetails))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    internal sealed class ErrorDetails : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Foundation.Diagnostics.ErrorDetails>
    {
        /// <summary>
        /// Reference to the native object for the IErrorDetails interface; every property read and
        /// the identity pointer go through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw native pointer that ==, Equals and GetHashCode compare, so two wrappers over the
        /// same native object count as equal.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Alias used by the property getters below; it returns the same reference as _inner.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_Windows_Foundation_Diagnostics_IErrorDetails => _inner;
        private global::Windows.Foundation.Diagnostics.IErrorDetails _default => null;

        /// <summary>
        /// Get the activation factory for <see cref="global::Windows.Foundation.Diagnostics.ErrorDetails"/>.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<global::Windows.Foundation.Diagnostics.ErrorDetails>.AsInterface<I>();

        /// <summary>
        /// Shared by all instances and filled at most once; volatile so a thread that sees a
        /// non-null value also sees the finished reference.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_Windows_Foundation_Diagnostics_IErrorDetailsStatics;
        private static global::WinRT.IObjectReference Make___objRef_Windows_Foundation_Diagnostics_IErrorDetailsStatics()
        {
            // CompareExchange stores the new factory reference only if the field is still null, so
            // when two threads race the loser's reference is dropped and both return whatever the
            // winner stored by reading the field again.
            Interlocked.CompareExchange(ref ___objRef_Windows_Foundation_Diagnostics_IErrorDetailsStatics, global::WinRT.ActivationFactory<global::Windows.Foundation.Diagnostics.ErrorDetails>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Foundation.Diagnostics.IErrorDetailsStatics).GetHelperType())), null);
            return ___objRef_Windows_Foundation_Diagnostics_IErrorDetailsStatics;
        }
        /// <summary>
        /// The fast path reads the cached field and calls the maker only on first use.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_Windows_Foundation_Diagnostics_IErrorDetailsStatics => ___objRef_Windows_Foundation_Diagnostics_IErrorDetailsStatics ?? Make___objRef_Windows_Foundation_Diagnostics_IErrorDetailsStatics();

        /// <summary>
        /// The first call triggers the lazy statics lookup, and later calls reuse the cached
        /// reference.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<Windows.Foundation.Diagnostics.ErrorDetails> CreateFromHResultAsync(int errorCode)
            => global::ABI.Windows.Foundation.Diagnostics.IErrorDetailsStaticsMethods.CreateFromHResultAsync(_objRef_Windows_Foundation_Diagnostics_IErrorDetailsStatics, errorCode);

        /// <summary>
        /// Creates a <see cref="global::Windows.Foundation.Diagnostics.ErrorDetails"/> from the provided pointer to a native object with an specified interface iid.
        /// </summary>
        public static global::Windows.Foundation.Diagnostics.ErrorDetails FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Foundation.Diagnostics.ErrorDetails>.FromAbi(thisPtr);
        /// <summary>
        /// Creates a <see cref="global::Windows.Foundation.Diagnostics.ErrorDetails"/> from the provided <see cref="global::Windows.Foundation.Diagnostics.IErrorDetails"/> object when the interface is not statically projected.
        /// </summary>
        /// <param name="objRef">An instance of the interface.</param>
        internal ErrorDetails(global::WinRT.IObjectReference objRef) => _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.Foundation.Diagnostics.IErrorDetails).GetHelperType()));

        /// <summary>
        /// Compares native pointers with null mapped to zero: two nulls are equal, a null and a
        /// live wrapper are not, and two different managed wrappers for one native object are
        /// equal.
        /// </summary>
        public static bool operator ==(global::Windows.Foundation.Diagnostics.ErrorDetails x, global::Windows.Foundation.Diagnostics.ErrorDetails y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(global::Windows.Foundation.Diagnostics.ErrorDetails x, global::Windows.Foundation.Diagnostics.ErrorDetails y) => !(x == y);

        /// <inheritdoc />
        public bool Equals(global::Windows.Foundation.Diagnostics.ErrorDetails other) => this == other;
        /// <inheritdoc />
        public override bool Equals(object obj) => obj is global::Windows.Foundation.Diagnostics.ErrorDetails other && this == other;
        /// <inheritdoc />
        public override int GetHashCode() => this.ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Created on demand by the runtime's cast machinery, using the same compare-and-swap
        /// pattern as the statics reference so each instance ends up with one dictionary.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// If this thread wins the swap, CompareExchange returns null and the ?? reads back the
        /// dictionary just stored; if it loses, the winner's dictionary is returned and the new one
        /// is dropped.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Per-instance store keyed by type handle, built lazily in the same way as the query
        /// cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() => Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each access calls into the native object; nothing is cached here.
        /// </summary>
        public string Description => global::ABI.Windows.Foundation.Diagnostics.IErrorDetailsMethods.get_Description(_objRef_Windows_Foundation_Diagnostics_IErrorDetails);

        public global::System.Uri HelpUri => global::ABI.Windows.Foundation.Diagnostics.IErrorDetailsMethods.get_HelpUri(_objRef_Windows_Foundation_Diagnostics_IErrorDetails);

        public string LongDescription => global::ABI.Windows.Foundation.Diagnostics.IErrorDetailsMethods.get_LongDescription(_objRef_Windows_Foundation_Diagnostics_IErrorDetails);

        /// <summary>
        /// Always false, so the only interface this wrapper declines outright is IInspectable.
        /// </summary>
        private bool IsOverridableInterface(in Guid iid) => false;

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is left to the runtime's default handling rather than forwarded to the
            // native object.
            if (this.IsOverridableInterface(iid) || iid == InterfaceIIDs.IInspectable_IID)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is queried on the native object; a non-negative HRESULT means success,
            // and ppv then carries the native interface pointer back to the caller.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            // The native object lacks the interface, so the runtime is left to answer the query.
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
