/*
 * Wraps a native deferral object whose only operation is Complete. There is no public constructor.
 * A wrapper is made by FromAbi from a native pointer or by the internal constructor from an
 * existing reference, and either way it holds that object, narrowed to
 * IUserAuthenticationStatusChangeDeferral, in _inner. Complete forwards through that reference and
 * equality and hashing use its pointer. GetInterface and two lazily created dictionaries let the
 * interop layer query and cache further interfaces of the same native object.
 */
using System;
using WinRT;

namespace Windows.System
{
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.UserAuthenticationStatusChangeDeferral))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IUserAuthenticationStatusChangeDeferral))]
    internal sealed class UserAuthenticationStatusChangeDeferral : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<UserAuthenticationStatusChangeDeferral>
    {
        /// <summary>
        /// Set once by the internal constructor and never reassigned; NativeObject and Complete
        /// both read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_System_IUserAuthenticationStatusChangeDeferral => _inner;

        private global::Windows.System.IUserAuthenticationStatusChangeDeferral _default => default;

        /// <summary>
        /// A zero pointer returns null, so it never becomes a wrapper; otherwise MarshalInspectable
        /// supplies the wrapper.
        /// </summary>
        public static UserAuthenticationStatusChangeDeferral FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.System.UserAuthenticationStatusChangeDeferral>.FromAbi(thisPtr);

        internal UserAuthenticationStatusChangeDeferral(global::WinRT.IObjectReference objRef)
        {
            // Queries objRef for the deferral interface by IID, so that _inner holds that
            // interface rather than whatever objRef referred to.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IUserAuthenticationStatusChangeDeferral).GetHelperType()));
        }
        /// <summary>
        /// Compares native pointers, not managed references, so two wrappers over the same pointer
        /// are equal. Null is treated as pointer zero.
        /// </summary>
        public static bool operator ==(UserAuthenticationStatusChangeDeferral x, UserAuthenticationStatusChangeDeferral y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(UserAuthenticationStatusChangeDeferral x, UserAuthenticationStatusChangeDeferral y) => !(x == y);
        public bool Equals(UserAuthenticationStatusChangeDeferral other) => this == other;
        public override bool Equals(object obj) => obj is UserAuthenticationStatusChangeDeferral that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, keeping Equals and GetHashCode consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0030:Do not use banned APIs", Justification = "We need it because arbitrary WinRT types can be returned.")]
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Creates the query-interface cache on first use. CompareExchange stores the new
        /// dictionary only into a null field and the field is re-read, so concurrent callers all
        /// get one dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), default);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// volatile so a dictionary published by one thread is seen by the null check in
        /// QueryInterfaceCache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;[global::System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0030:Do not use banned APIs", Justification = "We are implementing the cache accessor.")]
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), default);
            return _additionalTypeData;
        }
        /// <summary>
        /// Null until AdditionalTypeData is first read, then filled by MakeAdditionalTypeData under
        /// the same first-store-wins rule.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <inheritdoc cref="global::Windows.System.IUserAuthenticationStatusChangeDeferral.Complete()"/>
        public void Complete()
        {
            // Forwards straight to the native Complete with no local state, so this wrapper does
            // not track whether Complete has already been called.
            global::ABI.Windows.System.IUserAuthenticationStatusChangeDeferralMethods.Complete(_objRef_global__Windows_System_IUserAuthenticationStatusChangeDeferral);
        }

        // IDynamicInterfaceCastable is supported only for projected interfaces, so default to false for any other calls
        private bool IsOverridableInterface(Guid iid) => false;
        /// <summary>
        /// Handles native interface queries. ppv is cleared first so it is set on every path.
        /// Because IsOverridableInterface always returns false, only the IInspectable IID returns
        /// NotHandled at once and is left to the runtime. For any other IID, TryAs asks the native
        /// object. A non-negative HRESULT returns Handled with ppv pointing at that interface, and
        /// a failing one returns NotHandled.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0030:Do not use banned APIs", Justification = "We are implementing the interface that lets us avoid calling other banned APIs.")]

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
