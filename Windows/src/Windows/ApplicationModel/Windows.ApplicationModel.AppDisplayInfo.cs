/*
 * Wraps a native Windows Runtime object in a managed class with a logo lookup and two text
 * properties. Each member forwards to an ABI helper method through the single interface reference
 * held in _inner. The constructor queries the incoming reference for that interface once, and
 * every later call reuses the result. Identity comes from the native pointer, so two wrappers over
 * the same native interface compare equal and hash alike. Two concurrent dictionaries used by the
 * runtime's dynamic casting are created only when first requested, and custom interface queries
 * are passed through to the native object.
 */
#pragma warning disable CA1416
namespace Windows.ApplicationModel
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.AppDisplayInfo))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.ApplicationModel.IAppDisplayInfo))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class AppDisplayInfo : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<AppDisplayInfo>
    {
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Created on first request by MakeQueryInterfaceCache and then shared; volatile so every
        /// thread reads the dictionary once it has been stored.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Native pointer that equality and hashing compare; once _inner is set, this is the
        /// pointer of the interface obtained in the constructor.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IAppDisplayInfo => _inner;
        private global::Windows.ApplicationModel.IAppDisplayInfo _default => default;

        /// <summary>
        /// A zero pointer maps to null without any marshaling; any other pointer goes to the
        /// runtime's inspectable marshaler, and the result is cast to this class.
        /// </summary>
        public static global::Windows.ApplicationModel.AppDisplayInfo FromAbi(nint thisPtr) => thisPtr == default ? default : (global::Windows.ApplicationModel.AppDisplayInfo)global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.AppDisplayInfo>.FromAbi(thisPtr);

        internal AppDisplayInfo(global::WinRT.IObjectReference objRef)
        {
            // The interface query runs once here, so the getters below reuse _inner and do no
            // lookup per call.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.ApplicationModel.IAppDisplayInfo).GetHelperType()));
        }
        /// <summary>
        /// A null operand counts as a zero pointer, so two nulls compare equal and a null never
        /// equals a wrapper whose pointer is nonzero.
        /// </summary>
        public static bool operator==(AppDisplayInfo x, AppDisplayInfo y) => ((x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default));
        public static bool operator!=(AppDisplayInfo x, AppDisplayInfo y) => !(x == y);
        public bool Equals(AppDisplayInfo other) => this == other;
        public override bool Equals(object obj) => obj is AppDisplayInfo that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// CompareExchange stores the new dictionary only while the field is still null, and it
        /// returns the earlier value. If this call stored it, that value is null and ?? rereads the
        /// field. If another thread stored one first, that thread's dictionary is returned. Either
        /// way every caller gets the same instance, and the losing dictionary is dropped.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Windows.Storage.Streams.RandomAccessStreamReference GetLogo(global::Windows.Foundation.Size size)
        {
            return global::ABI.Windows.ApplicationModel.IAppDisplayInfoMethods.GetLogo(_objRef_global__Windows_ApplicationModel_IAppDisplayInfo, size);
        }

        public string Description
        {
            get
            {
                return global::ABI.Windows.ApplicationModel.IAppDisplayInfoMethods.get_Description(_objRef_global__Windows_ApplicationModel_IAppDisplayInfo);
            }
        }

        public string DisplayName
        {
            get
            {
                return global::ABI.Windows.ApplicationModel.IAppDisplayInfoMethods.get_DisplayName(_objRef_global__Windows_ApplicationModel_IAppDisplayInfo);
            }
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable, and any overridable interface (none here, since IsOverridableInterface
            // returns false), is left to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from the native query means success, and ppv then holds the
            // interface pointer that is handed back to the caller.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore CA1416
