/*
 * Wraps a native Windows Runtime object for a request for a target file, and exposes the file and
 * a deferral. The reference passed to the constructor is narrowed to the projected interface and
 * kept in _inner, and every member passes it to the ABI helper methods. TargetFile can be read and
 * written, and both directions go straight to the native object, so a value set here is stored
 * there rather than in this class. Equality and hashing use the native pointer, and interface
 * queries other than IInspectable are forwarded.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace Windows.Storage.Pickers.Provider
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Pickers.Provider.TargetFileRequest))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Pickers.Provider.ITargetFileRequest))]

    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    internal sealed unsafe class TargetFileRequest : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, IEquatable<TargetFileRequest>
    {
        /// <summary>
        /// Native reference shared by GetDeferral and TargetFile; it is assigned once, in the
        /// constructor.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_Provider_ITargetFileRequest => _inner;
        private global::Windows.Storage.Pickers.Provider.ITargetFileRequest _default => null;
        /// <summary>Returns an instance of <see cref="global::Windows.Storage.Pickers.Provider.TargetFileRequest" /> for the specified native COM object reference.</summary>
        public static global::Windows.Storage.Pickers.Provider.TargetFileRequest FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Storage.Pickers.Provider.TargetFileRequest>.FromAbi(thisPtr);
        /// <summary>
        /// Asks objRef for the interface identified by the helper type's IID, so _inner is typed to
        /// that interface.
        /// </summary>
        internal TargetFileRequest(global::WinRT.IObjectReference objRef) => _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.Storage.Pickers.Provider.ITargetFileRequest).GetHelperType()));
        /// <summary>
        /// Equality goes by native pointer with null mapped to zero, so two null operands are
        /// equal, and two managed wrappers over the same native object are equal too.
        /// </summary>
        public static bool operator ==(TargetFileRequest x, TargetFileRequest y) => (x is null ? (nint)0 : x.ThisPtr) == (y is null ? (nint)0 : y.ThisPtr);
        public static bool operator !=(TargetFileRequest x, TargetFileRequest y) => !(x == y);
        public bool Equals(TargetFileRequest other) => this == other;
        public override bool Equals(object obj) => obj is TargetFileRequest that && (this == that);
        /// <summary>
        /// Uses the pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => (ThisPtr).GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// CompareExchange publishes the new dictionary only if none exists yet and returns the
        /// previous value. When that value is null, ?? reads the field back, which returns the
        /// dictionary just stored.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Windows.Storage.Pickers.Provider.TargetFileRequestDeferral GetDeferral()
        {
            // Asks the native object for a deferral on every call; nothing is cached in this
            // wrapper.
            return global::ABI.Windows.Storage.Pickers.Provider.ITargetFileRequestMethods.GetDeferral(_objRef_global__Windows_Storage_Pickers_Provider_ITargetFileRequest);
        }
        public global::Windows.Storage.IStorageFile TargetFile
        {
            // Fetched from the native object on each read, so a value set through the setter, or
            // by native code, shows up here.
            get => global::ABI.Windows.Storage.Pickers.Provider.ITargetFileRequestMethods.get_TargetFile(_objRef_global__Windows_Storage_Pickers_Provider_ITargetFileRequest);
            // Passes the new file to the native setter; this wrapper keeps no copy.
            set => global::ABI.Windows.Storage.Pickers.Provider.ITargetFileRequestMethods.set_TargetFile(_objRef_global__Windows_Storage_Pickers_Provider_ITargetFileRequest, value);
        }



        /// <summary>
        /// Always false, so GetInterface only needs the IInspectable comparison to decide an early
        /// refusal.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;

            // IInspectable stays with the runtime's default handling and is not forwarded.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supports the IID, and ppv
            // carries its pointer back to the caller.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
