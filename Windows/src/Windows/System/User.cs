/*
 * Wraps a native user object and also offers static lookups that return such wrappers. The class
 * has no public constructor. Instances come from FromAbi, from the internal constructor, or from
 * static members that call through interfaces fetched lazily from the activation factory of User.
 * Each instance holds its IUser reference in _inner for the instance members. It queries IUser2
 * from the same native object only when CheckUserAgeConsentGroupAsync first needs it. Equality and
 * hashing use the native pointer, while GetInterface and two lazily created dictionaries serve the
 * interop layer.
 */
using System;
using WinRT;

namespace Windows.System
{
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.User))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IUser))]
    internal sealed class User : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<User>
    {
        /// <summary>
        /// IUser reference set once by the internal constructor. The IUser2 reference and the casts
        /// in GetInterface are all derived from the native object it holds.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Pointer of the IUser interface, compared by == and hashed by GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_System_IUser => _inner;

        /// <summary>
        /// Queries the object behind NativeObject, which is _inner, for IUser2. CompareExchange
        /// stores the result only while the field is still null, and the field is read back, so
        /// concurrent first calls agree on one reference.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_System_IUser2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IUser2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IUser2).GetHelperType())), default);
            return ___objRef_global__Windows_System_IUser2;
        }
        /// <summary>
        /// Per-instance cache, null until CheckUserAgeConsentGroupAsync first runs; volatile so the
        /// stored reference is visible across threads.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IUser2;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_IUser2 => ___objRef_global__Windows_System_IUser2 ?? Make___objRef_global__Windows_System_IUser2();

        private global::Windows.System.IUser _default => default;
        public static I As<I>() => global::WinRT.ActivationFactory<User>.AsInterface<I>();
        /// <summary>
        /// Static counterpart of the IUser2 cache. The IUserStatics reference comes from the
        /// activation factory rather than from an instance, and all static members except
        /// GetDefault share it.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_IUserStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IUserStatics, global::WinRT.ActivationFactory<User>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IUserStatics).GetHelperType())), default);
            return ___objRef_global__Windows_System_IUserStatics;
        }
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IUserStatics;
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_IUserStatics => ___objRef_global__Windows_System_IUserStatics ?? Make___objRef_global__Windows_System_IUserStatics();
        /// <summary>
        /// Fetched only when GetDefault is first called, so the other static members do not depend
        /// on IUserStatics2.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_IUserStatics2()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IUserStatics2, global::WinRT.ActivationFactory<User>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IUserStatics2).GetHelperType())), default);
            return ___objRef_global__Windows_System_IUserStatics2;
        }
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IUserStatics2;
        private static global::WinRT.IObjectReference _objRef_global__Windows_System_IUserStatics2 => ___objRef_global__Windows_System_IUserStatics2 ?? Make___objRef_global__Windows_System_IUserStatics2();
        /// <inheritdoc cref="global::Windows.System.IUserStatics.CreateWatcher()"/>
        public static global::Windows.System.UserWatcher CreateWatcher()
        {
            return global::ABI.Windows.System.IUserStaticsMethods.CreateWatcher(_objRef_global__Windows_System_IUserStatics);
        }
        /// <inheritdoc cref="global::Windows.System.IUserStatics.FindAllAsync()"/>
        public static global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.System.User>> FindAllAsync()
        {
            // The three FindAllAsync overloads differ only in the filters they pass on. Each
            // returns the native asynchronous operation, which the caller must await to get the
            // list.
            return global::ABI.Windows.System.IUserStaticsMethods.FindAllAsync(_objRef_global__Windows_System_IUserStatics);
        }
        /// <inheritdoc cref="global::Windows.System.IUserStatics.FindAllAsync(global::Windows.System.UserType)"/>
        public static global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.System.User>> FindAllAsync(global::Windows.System.UserType type)
        {
            return global::ABI.Windows.System.IUserStaticsMethods.FindAllAsync(_objRef_global__Windows_System_IUserStatics, type);
        }
        /// <inheritdoc cref="global::Windows.System.IUserStatics.FindAllAsync(global::Windows.System.UserType, global::Windows.System.UserAuthenticationStatus)"/>
        public static global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.System.User>> FindAllAsync(global::Windows.System.UserType type, global::Windows.System.UserAuthenticationStatus status)
        {
            return global::ABI.Windows.System.IUserStaticsMethods.FindAllAsync(_objRef_global__Windows_System_IUserStatics, type, status);
        }
        /// <inheritdoc cref="global::Windows.System.IUserStatics.GetFromId(string)"/>
        public static global::Windows.System.User GetFromId(string nonRoamableId)
        {
            // nonRoamableId is passed unchanged; this wrapper does not check it.
            return global::ABI.Windows.System.IUserStaticsMethods.GetFromId(_objRef_global__Windows_System_IUserStatics, nonRoamableId);
        }
        /// <inheritdoc cref="global::Windows.System.IUserStatics2.GetDefault()"/>
        public static global::Windows.System.User GetDefault()
        {
            return global::ABI.Windows.System.IUserStatics2Methods.GetDefault(_objRef_global__Windows_System_IUserStatics2);
        }

        /// <summary>
        /// A zero pointer maps to null; any other pointer is handed to MarshalInspectable to
        /// produce a User wrapper.
        /// </summary>
        public static User FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.System.User>.FromAbi(thisPtr);

        internal User(global::WinRT.IObjectReference objRef)
        {
            // Narrows the given reference to IUser by querying for that interface's IID, which is
            // derived from its helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IUser).GetHelperType()));
        }
        /// <summary>
        /// Two wrappers are equal when their IUser pointers match. A null operand counts as pointer
        /// zero, so two nulls compare equal.
        /// </summary>
        public static bool operator ==(User x, User y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(User x, User y) => !(x == y);
        public bool Equals(User other) => this == other;
        public override bool Equals(object obj) => obj is User that && this == that;
        /// <summary>
        /// Uses the same pointer as ==, so equal wrappers produce equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0030:Do not use banned APIs", Justification = "We need it because arbitrary WinRT types can be returned.")]
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazily creates the query-interface cache. If two threads race, only the dictionary
        /// stored first by CompareExchange is kept and returned to both.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), default);
            return _queryInterfaceCache;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;[global::System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0030:Do not use banned APIs", Justification = "We are implementing the cache accessor.")]
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Uses the same first-store-wins creation for the additional type data dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), default);
            return _additionalTypeData;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <inheritdoc cref="global::Windows.System.IUser.GetPropertyAsync(string)"/>
        public global::Windows.Foundation.IAsyncOperation<object> GetPropertyAsync(string value)
        {
            return global::ABI.Windows.System.IUserMethods.GetPropertyAsync(_objRef_global__Windows_System_IUser, value);
        }
        /// <inheritdoc cref="global::Windows.System.IUser.GetPropertiesAsync(global::System.Collections.Generic.IReadOnlyList&lt;global::System.String&gt;)"/>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Foundation.Collections.IPropertySet> GetPropertiesAsync(global::System.Collections.Generic.IReadOnlyList<string> values)
        {
            return global::ABI.Windows.System.IUserMethods.GetPropertiesAsync(_objRef_global__Windows_System_IUser, values);
        }
        /// <inheritdoc cref="global::Windows.System.IUser.GetPictureAsync(global::Windows.System.UserPictureSize)"/>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IRandomAccessStreamReference> GetPictureAsync(global::Windows.System.UserPictureSize desiredSize)
        {
            return global::ABI.Windows.System.IUserMethods.GetPictureAsync(_objRef_global__Windows_System_IUser, desiredSize);
        }
        /// <inheritdoc cref="global::Windows.System.IUser2.CheckUserAgeConsentGroupAsync(global::Windows.System.UserAgeConsentGroup)"/>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.System.UserAgeConsentResult> CheckUserAgeConsentGroupAsync(global::Windows.System.UserAgeConsentGroup consentGroup)
        {
            // The first call here triggers the IUser2 query on the native object; later calls
            // reuse the stored reference.
            return global::ABI.Windows.System.IUser2Methods.CheckUserAgeConsentGroupAsync(_objRef_global__Windows_System_IUser2, consentGroup);
        }
        /// <inheritdoc cref="global::Windows.System.IUser.AuthenticationStatus"/>
        public global::Windows.System.UserAuthenticationStatus AuthenticationStatus
        {
            get
            {
                // AuthenticationStatus, NonRoamableId and Type have no backing fields, so each
                // read calls the native getter again.
                return global::ABI.Windows.System.IUserMethods.get_AuthenticationStatus(_objRef_global__Windows_System_IUser);
            }
        }
        /// <inheritdoc cref="global::Windows.System.IUser.NonRoamableId"/>
        public string NonRoamableId
        {
            get
            {
                return global::ABI.Windows.System.IUserMethods.get_NonRoamableId(_objRef_global__Windows_System_IUser);
            }
        }
        /// <inheritdoc cref="global::Windows.System.IUser.Type"/>
        public global::Windows.System.UserType Type
        {
            get
            {
                return global::ABI.Windows.System.IUserMethods.get_Type(_objRef_global__Windows_System_IUser);
            }
        }

        // IDynamicInterfaceCastable is supported only for projected interfaces, so default to false for any other calls
        private bool IsOverridableInterface(Guid iid) => false;
        /// <summary>
        /// Handles native interface queries for this wrapper. Because IsOverridableInterface always
        /// returns false, IInspectable is the only IID sent straight back as NotHandled, leaving it
        /// to the runtime. Other IIDs go to TryAs on the native object. A non-negative HRESULT
        /// gives Handled with ppv set to the interface, and a failure gives NotHandled.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0030:Do not use banned APIs", Justification = "We are implementing the interface that lets us avoid calling other banned APIs.")]

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // ppv is zeroed before any branch so it is assigned on every return path.
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, where zero and positive values are success codes.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
