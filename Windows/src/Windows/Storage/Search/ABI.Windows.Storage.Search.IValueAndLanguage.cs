/*
 * Wraps a native Windows Runtime object that carries a read-write Language string and a Value
 * object, both forwarded to static helpers through the reference stored in _inner. Unlike the
 * wrappers that can only be built from an existing native reference, this class also has a public
 * constructor that creates a fresh native instance through the activation factory. Equality and
 * hashing use the native pointer. Caches for interface lookups and type data are created lazily,
 * and ICustomQueryInterface forwards COM interface requests, other than IInspectable, to the
 * native object.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using WinRT;
using Windows.Storage.Search;

namespace Windows.Storage.Search
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Search.ValueAndLanguage))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Search.IValueAndLanguage))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class ValueAndLanguage : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ValueAndLanguage>
    {
        /// <summary>
        /// Holds the narrowed native reference. Both constructors set it, directly or through
        /// chaining, and every property, ThisPtr and NativeObject read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Search_IValueAndLanguage => _inner;
        private IValueAndLanguage _default => null;
        /// <summary>
        /// Activates a new native instance and chains to the internal constructor. The chained
        /// constructor runs first, so _inner is already set when the body reads ThisPtr.
        /// </summary>
        public ValueAndLanguage() : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<ValueAndLanguage>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registers this wrapper against its native pointer, so that runtime lookups of that
            // pointer can resolve to this instance.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs after registration and receives the reference stored in _inner, not the raw
            // activation result.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static ValueAndLanguage FromAbi(IntPtr thisPtr)
        {
            // A zero native pointer gives null without calling the marshaler.
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<ValueAndLanguage>.FromAbi(thisPtr);
        }
        internal ValueAndLanguage(global::WinRT.IObjectReference objRef)
        {
            // Narrows objRef with As to this interface and keeps that result, so ThisPtr is this
            // interface's pointer.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Search.IValueAndLanguage))));
        }
        /// <summary>
        /// Null operands count as IntPtr.Zero. Two nulls are equal, a null and a live wrapper are
        /// not, and two live wrappers are equal only when they share a native pointer.
        /// </summary>
        public static unsafe bool operator ==(global::Windows.Storage.Search.ValueAndLanguage x, global::Windows.Storage.Search.ValueAndLanguage y) => (((object)x is not null) ? x.ThisPtr : IntPtr.Zero) == (((object)y is not null) ? y.ThisPtr : IntPtr.Zero);
        public static unsafe bool operator !=(global::Windows.Storage.Search.ValueAndLanguage x, global::Windows.Storage.Search.ValueAndLanguage y) => !(x == y);
        public unsafe bool Equals(global::Windows.Storage.Search.ValueAndLanguage other) => this == other;
        public override unsafe bool Equals(object obj) => obj is global::Windows.Storage.Search.ValueAndLanguage that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override unsafe int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange keeps only the first dictionary stored, so concurrent first callers
            // share one cache.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// The runtime uses this cache of interface references, which is built on first access.
        /// </summary>
        ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public unsafe string Language
        {
            // Both the getter and the setter call into the native object each time; no value is
            // held on the .NET side.
            get => global::ABI.Windows.Storage.Search.IValueAndLanguageMethods.get_Language(_objRef_global__Windows_Storage_Search_IValueAndLanguage);
            set => global::ABI.Windows.Storage.Search.IValueAndLanguageMethods.set_Language(_objRef_global__Windows_Storage_Search_IValueAndLanguage, value);
        }
        public unsafe object Value
        {
            // Value is typed as object, and the helpers marshal whatever is passed in or returned.
            get => global::ABI.Windows.Storage.Search.IValueAndLanguageMethods.get_Value(_objRef_global__Windows_Storage_Search_IValueAndLanguage);
            set => global::ABI.Windows.Storage.Search.IValueAndLanguageMethods.set_Value(_objRef_global__Windows_Storage_Search_IValueAndLanguage, value);
        }
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // Always false, so no IID is treated as overridable.
            return false;
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first, so the NotHandled paths return a null pointer.
            ppv = default;
            // IInspectable requests are declined here and left to the runtime's default handling.
            if (IsOverridableInterface(in iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs returns Handled with ppv set. A negative one falls
            // through to NotHandled.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
