using System;
using System.Diagnostics.CodeAnalysis;
using WinRT;

namespace Windows.Storage
{
    /// <summary>
    /// Class implementing the following interfaces:
    /// <see cref="Windows.Storage.ISetVersionDeferral"/>
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.SetVersionDeferral))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.ISetVersionDeferral))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)][global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    internal sealed class SetVersionDeferral : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<SetVersionDeferral>
    {
        /// <summary>
        /// Holds the ISetVersionDeferral reference set in the constructor. Calls, equality, hashing
        /// and interface queries all go through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Created lazily by MakeQueryInterfaceCache. Volatile so that a dictionary published by
        /// one thread is seen whole by others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The native pointer that equality and GetHashCode rest on. Two wrappers around the same
        /// pointer compare equal, and a null wrapper counts as pointer zero.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_ISetVersionDeferral => _inner;

        private global::Windows.Storage.ISetVersionDeferral _default => _inner == null ? null : null;

        public static SetVersionDeferral FromAbi(nint thisPtr)
        {
            // A zero native pointer becomes null rather than a wrapper, so an absent object
            // reaches callers as null.
            if (thisPtr == default(nint))
            {
                return null;
            }

            return (SetVersionDeferral)global::WinRT.MarshalInspectable<Windows.Storage.SetVersionDeferral>.FromAbi(thisPtr);
        }

        internal SetVersionDeferral(global::WinRT.IObjectReference objRef) : base()
        {
            // Queries objRef for ISetVersionDeferral and keeps that result, not objRef itself.
            // Every later call needs this interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.ISetVersionDeferral).GetHelperType()));
        }

        /// <summary>
        /// Compares two <see cref="SetVersionDeferral"/> for equality.
        /// </summary>
        /// <param name="x">First <see cref="SetVersionDeferral"/>.</param>
        /// <param name="y">Second <see cref="SetVersionDeferral"/>.</param>
        /// <returns>True if the <see cref="SetVersionDeferral"/> are equal; otherwise, false.</returns>
        /// <remarks>
        /// This compares pointers since each coclass pointer is unique.
        /// </remarks>
        public static bool operator ==(SetVersionDeferral x, SetVersionDeferral y) => (x?.ThisPtr ?? default(nint)) == (y?.ThisPtr ?? default(nint));

        /// <summary>
        /// Compares two <see cref="SetVersionDeferral"/> for inequality.
        /// </summary>
        /// <param name="x">First <see cref="SetVersionDeferral"/>.</param>
        /// <param name="y">Second <see cref="SetVersionDeferral"/>.</param>
        /// <returns>True if the <see cref="SetVersionDeferral"/> are inequal; otherwise, false.</returns>
        /// <remarks>
        /// This compares pointers since each coclass pointer is unique.
        /// </remarks>
        public static bool operator !=(SetVersionDeferral x, SetVersionDeferral y) => !(x == y);

        /// <summary>
        /// Returns whether the current <see cref="SetVersionDeferral"/> is equal to the other <see cref="SetVersionDeferral"/>.
        /// </summary>
        /// <param name="other"><see cref="SetVersionDeferral"/> to compare to.</param>
        /// <returns>True if the <see cref="SetVersionDeferral"/> is equal; otherwise, false.</returns>
        public bool Equals(SetVersionDeferral other) => this == other;

        /// <summary>
        /// Returns whether the current <see cref="SetVersionDeferral"/> is equal to the other object.
        /// </summary>
        /// <param name="obj"><see cref="object"/> to compare to.</param>
        /// <returns>True if the <see cref="object"/> is equal; otherwise, false.</returns>
        public override bool Equals(object obj) => obj is SetVersionDeferral other && this == other;

        /// <summary>
        /// Gets a hash code representing this <see cref="SetVersionDeferral"/>.
        /// </summary>
        /// <returns>Hash code for this <see cref="SetVersionDeferral"/>.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports that the wrapped native reference can be taken back out when this object is
        /// passed to native code.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Same race rule as the statics reference. A dictionary built by a losing thread is
            // dropped, so all callers share one instance.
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
        ///  Indicates that the deferred operation that this object represents is complete.
        /// </summary>
        public void Complete()
        {
            // Forwarded with no state check here, so a repeated call reaches the native object
            // unchanged.
            global::ABI.Windows.Storage.ISetVersionDeferralMethods.Complete(_objRef_global__Windows_Storage_ISetVersionDeferral);
        }

        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // No interface is overridden on the managed side. Only the IInspectable test below can
            // short-circuit a query.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so that every NotHandled return leaves ppv zero.
            ppv = default;
            bool isOverridableInterface = IsOverridableInterface(iid);
            // IInspectable is left NotHandled so the runtime answers it itself rather than the
            // native object.
            if (isOverridableInterface || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is forwarded to the wrapped object. A non-negative HRESULT means
            // success, and ppv then holds the native interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // A failed native query reports NotHandled, leaving the runtime to try its own
            // interfaces.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    };
}
