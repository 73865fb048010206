using System;
using System.Diagnostics.CodeAnalysis;
using WinRT;

namespace Windows.Storage
{
    /// <summary>
    /// Class implementing the following interfaces:
    /// <see cref="Windows.Storage.ISetVersionRequest"/>
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.SetVersionRequest))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.ISetVersionRequest))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)][global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    internal sealed class SetVersionRequest : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<SetVersionRequest>
    {
        /// <summary>
        /// Holds the ISetVersionRequest reference from the constructor. Version reads, GetDeferral,
        /// equality and interface queries all go through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Created lazily by MakeQueryInterfaceCache. Volatile so that a dictionary published by
        /// one thread is seen whole by others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The native pointer behind ==, Equals and GetHashCode. Wrappers over the same pointer are
        /// equal, and null compares as pointer zero.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_ISetVersionRequest => _inner;

        private global::Windows.Storage.ISetVersionRequest _default => _inner == null ? null : null;

        public static SetVersionRequest FromAbi(nint thisPtr)
        {
            // A zero pointer maps to null, so a missing request reaches callers as null rather
            // than as an empty wrapper.
            if (thisPtr == default(nint))
            {
                return null;
            }

            return (SetVersionRequest)global::WinRT.MarshalInspectable<Windows.Storage.SetVersionRequest>.FromAbi(thisPtr);
        }

        internal SetVersionRequest(global::WinRT.IObjectReference objRef) : base()
        {
            // Queries objRef for ISetVersionRequest and keeps the result. Every member below needs
            // that interface, not the reference passed in.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.ISetVersionRequest).GetHelperType()));
        }

        /// <summary>
        /// Compares two <see cref="SetVersionRequest"/> for equality.
        /// </summary>
        /// <param name="x">First <see cref="SetVersionRequest"/>.</param>
        /// <param name="y">Second <see cref="SetVersionRequest"/>.</param>
        /// <returns>True if the <see cref="SetVersionRequest"/> are equal; otherwise, false.</returns>
        /// <remarks>
        /// This compares pointers since each coclass pointer is unique.
        /// </remarks>
        public static bool operator ==(SetVersionRequest x, SetVersionRequest y) => (x?.ThisPtr ?? default(nint)) == (y?.ThisPtr ?? default(nint));

        /// <summary>
        /// Compares two <see cref="SetVersionRequest"/> for inequality.
        /// </summary>
        /// <param name="x">First <see cref="SetVersionRequest"/>.</param>
        /// <param name="y">Second <see cref="SetVersionRequest"/>.</param>
        /// <returns>True if the <see cref="SetVersionRequest"/> are inequal; otherwise, false.</returns>
        /// <remarks>
        /// This compares pointers since each coclass pointer is unique.
        /// </remarks>
        public static bool operator !=(SetVersionRequest x, SetVersionRequest y) => !(x == y);

        /// <summary>
        /// Returns whether the current <see cref="SetVersionRequest"/> is equal to the other <see cref="SetVersionRequest"/>.
        /// </summary>
        /// <param name="other"><see cref="SetVersionRequest"/> to compare to.</param>
        /// <returns>True if the <see cref="SetVersionRequest"/> is equal; otherwise, false.</returns>
        public bool Equals(SetVersionRequest other) => this == other;

        /// <summary>
        /// Returns whether the current <see cref="SetVersionRequest"/> is equal to the other object.
        /// </summary>
        /// <param name="obj"><see cref="object"/> to compare to.</param>
        /// <returns>True if the <see cref="object"/> is equal; otherwise, false.</returns>
        public override bool Equals(object obj) => obj is SetVersionRequest other && this == other;

        /// <summary>
        /// Gets a hash code representing this <see cref="SetVersionRequest"/>.
        /// </summary>
        /// <returns>Hash code for this <see cref="SetVersionRequest"/>.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports that the wrapped native reference can be taken back out when this object is
        /// passed to native code.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first stored dictionary survives a race. A losing thread's instance is
            // dropped, and both callers get the shared one.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        ///  Gets an object that provides a mechanism to defer version update to next time the app starts while keeping database at current version. Use this method to defer database version update.
        /// </summary>
        public global::Windows.Storage.SetVersionDeferral GetDeferral()
        {
            // Each call asks the native request for a new deferral. Complete on the returned
            // object is the only way shown to end it.
            global::Windows.Storage.SetVersionDeferral __retval = global::ABI.Windows.Storage.ISetVersionRequestMethods.GetDeferral(_objRef_global__Windows_Storage_ISetVersionRequest);
            return __retval;
        }

        /// <summary>
        /// Gets the version currently in use by the app.
        /// </summary>
        public uint CurrentVersion
        {
            get
            {
                // Read from the native object on every access and never cached, so each read
                // crosses the interop boundary.
                uint __retval = global::ABI.Windows.Storage.ISetVersionRequestMethods.get_CurrentVersion(_objRef_global__Windows_Storage_ISetVersionRequest);
                return __retval;
            }
        }

        /// <summary>
        /// Gets the requested version number.
        /// </summary>
        public uint DesiredVersion
        {
            get
            {
                // Unsigned, so both versions range from 0 to 4294967295. Comparing it with
                // CurrentVersion is a plain unsigned comparison, and for example 3 against 5 means
                // a higher version is wanted.
                uint __retval = global::ABI.Windows.Storage.ISetVersionRequestMethods.get_DesiredVersion(_objRef_global__Windows_Storage_ISetVersionRequest);
                return __retval;
            }
        }

        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // No interface is overridden on the managed side. Only the IInspectable test can
            // short-circuit a query.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so that every NotHandled return leaves ppv zero.
            ppv = default;
            bool isOverridableInterface = IsOverridableInterface(iid);
            // IInspectable is left NotHandled so the runtime answers it itself rather than the
            // native request.
            if (isOverridableInterface || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other IIDs are forwarded to the wrapped object. A non-negative HRESULT counts as
            // success, and ppv then holds the native interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // A failed native query reports NotHandled, so the runtime falls back to its own
            // interfaces.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    };
}
