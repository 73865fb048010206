using global::System;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.Marshalling;
using global::System.Runtime.Versioning;
using global::WinRT;

#pragma warning disable CA1416
#nullable enable

namespace Windows.System
{
    /// <summary>
    /// Provides data for the <see cref="User.AuthenticationStatusChanging"/> event.
    /// </summary>
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(ABI.Windows.System.UserAuthenticationStatusChangingEventArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [ProjectedRuntimeClass(typeof(IUserAuthenticationStatusChangingEventArgs))]
    [ObjectReferenceWrapper("_inner")]
    internal sealed class UserAuthenticationStatusChangingEventArgs :
        ICustomQueryInterface, IWinRTObject, IEquatable<UserAuthenticationStatusChangingEventArgs>
    {
        global::WinRT.IObjectReference _objRef_Windows_System_IUserAuthenticationStatusChangingEventArgs { get => _inner; }
        IUserAuthenticationStatusChangingEventArgs _default => (IUserAuthenticationStatusChangingEventArgs)null!;
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// The pointer falls back to NativeObject when _inner is null. Equality and hashing both
        /// rely on this pointer, so two wrappers over the same native object compare equal and hash
        /// alike.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Gets a <c>UserAuthenticationStatusChangingEventArgs</c> object from a pointer to an unmanaged COM object.
        /// </summary>
        public static global::Windows.System.UserAuthenticationStatusChangingEventArgs? FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null instead of a wrapper. Callers must therefore handle a
            // null result whenever the native side passes no object.
            if (thisPtr == default)
            {
                return null;
            }

            return MarshalInspectable<global::Windows.System.UserAuthenticationStatusChangingEventArgs>.FromAbi(thisPtr);
        }


        /// <summary>
        /// The constructor queries for the default interface up front, so _inner always holds that
        /// interface. Every property then calls through it without any further cast.
        /// </summary>
        internal UserAuthenticationStatusChangingEventArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IUserAuthenticationStatusChangingEventArgs).GetHelperType()));

        /// <summary>
        /// Returns a value indicating whether two <see cref="UserAuthenticationStatusChangingEventArgs"/> instances point to the same underlying WinRT object instance.
        /// </summary>
        /// <param name="x">The first instance.</param>
        /// <param name="y">The second instance.</param>
        /// <returns><see langword="true"/> if <paramref name="x"/> and <paramref name="y"/> represent the same WinRT object instance, or both are <see langword="null"/> references; otherwise, <see langword="false"/>.</returns>
        public static bool operator ==(UserAuthenticationStatusChangingEventArgs? x, UserAuthenticationStatusChangingEventArgs? y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);

        /// <summary>
        /// Returns a value indicating whether two <see cref="UserAuthenticationStatusChangingEventArgs"/> instances point to different underlying WinRT object instances.
        /// </summary>
        /// <param name="x">The first instance.</param>
        /// <param name="y">The second instance.</param>
        /// <returns><see langword="true"/> if <paramref name="x"/> and <paramref name="y"/> do not represent the same WinRT object instance, and one is not a <see langword="null"/> reference; otherwise, <see langword="false"/>.</returns>
        public static bool operator !=(UserAuthenticationStatusChangingEventArgs? x, UserAuthenticationStatusChangingEventArgs? y) => !(x == y);

        /// <inheritdoc/>
        public bool Equals(UserAuthenticationStatusChangingEventArgs? other) => this == other;

        /// <inheritdoc/>
        public override bool Equals(object? obj) => obj is UserAuthenticationStatusChangingEventArgs that && this == that;

        /// <inheritdoc/>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;


        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange installs the new dictionary only while the field is still null. When
            // two threads race, the loser's dictionary is discarded and both threads return the
            // one that won, so cached entries are never split across two instances.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // This uses the same publish-once pattern as the query-interface cache. Only the first
            // dictionary stored survives, and the re-read of the volatile field returns that
            // winner.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Gets a deferral that prevents Windows from completing the authentication status change request until the deferral is released.
        /// </summary>
        /// <returns>Deferral object.</returns>
        public global::Windows.System.UserAuthenticationStatusChangeDeferral GetDeferral() => ABI.Windows.System.IUserAuthenticationStatusChangingEventArgsMethods.GetDeferral(_objRef_Windows_System_IUserAuthenticationStatusChangingEventArgs);

        /// <summary>
        /// Gets the current user authentication status.
        /// </summary>
        /// <value>Current authentication status.</value>
        public global::Windows.System.UserAuthenticationStatus CurrentStatus
        {
            get => ABI.Windows.System.IUserAuthenticationStatusChangingEventArgsMethods.get_CurrentStatus(_objRef_Windows_System_IUserAuthenticationStatusChangingEventArgs);
        }

        /// <summary>
        /// Gets the new user authentication status to update.
        /// </summary>
        /// <value>New authentication status.</value>
        public global::Windows.System.UserAuthenticationStatus NewStatus
        {
            get => ABI.Windows.System.IUserAuthenticationStatusChangingEventArgsMethods.get_NewStatus(_objRef_Windows_System_IUserAuthenticationStatusChangingEventArgs);
        }

        /// <summary>
        /// Gets the user that provides additional information about the authentication status change.
        /// </summary>
        /// <value>User object representing the user requesting this status change.</value>
        public global::Windows.System.User User
        {
            get => ABI.Windows.System.IUserAuthenticationStatusChangingEventArgsMethods.get_User(_objRef_Windows_System_IUserAuthenticationStatusChangingEventArgs);
        }

        private bool IsOverridableInterface(in global::System.Guid iid)
        {

            return false;
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // The out value is cleared first, so every NotHandled path returns a zero pointer.
            ppv = default;

            // IInspectable is left unhandled, which lets the runtime answer it from the managed
            // wrapper itself. Because IsOverridableInterface always returns false here, only that
            // IID takes this early path.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is forwarded to the native object. A negative HRESULT falls through to
            // NotHandled, with ppv still zero from the assignment above.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }

    /// <summary>
    /// Provides data for the <see cref="UserWatcher.Changed"/> event.
    /// </summary>
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(ABI.Windows.System.UserChangedEventArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [ProjectedRuntimeClass(typeof(IUserChangedEventArgs))]
    [ObjectReferenceWrapper("_inner")]
    internal sealed class UserChangedEventArgs :
        ICustomQueryInterface, IWinRTObject, IEquatable<UserChangedEventArgs>
    {
        global::WinRT.IObjectReference _objRef_Windows_System_IUserChangedEventArgs { get => _inner; }
        private volatile global::WinRT.IObjectReference ___objRef_Windows_System_IUserChangedEventArgs2;
        /// <summary>
        /// The IUserChangedEventArgs2 reference is fetched only on first use, so
        /// ChangedPropertyKinds is the only member that needs the newer interface. If two threads
        /// race, CompareExchange keeps whichever reference was stored first and the later one is
        /// dropped, so every caller sees a single shared reference.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_Windows_System_IUserChangedEventArgs2() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_Windows_System_IUserChangedEventArgs2, ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(IUserChangedEventArgs2).GetHelperType())), null) ?? ___objRef_Windows_System_IUserChangedEventArgs2!;
        private global::WinRT.IObjectReference _objRef_Windows_System_IUserChangedEventArgs2 => ___objRef_Windows_System_IUserChangedEventArgs2 ?? Make___objRef_Windows_System_IUserChangedEventArgs2();
        IUserChangedEventArgs _default => (IUserChangedEventArgs)null!;
        private global::WinRT.IObjectReference _inner;

        private nint ThisPtr => _inner?.ThisPtr ?? ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Gets a <c>UserChangedEventArgs</c> object from a pointer to an unmanaged COM object.
        /// </summary>
        public static global::Windows.System.UserChangedEventArgs? FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }

            return MarshalInspectable<global::Windows.System.UserChangedEventArgs>.FromAbi(thisPtr);
        }


        internal UserChangedEventArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IUserChangedEventArgs).GetHelperType()));
        /// <summary>
        /// Returns a value indicating whether two <see cref="UserChangedEventArgs"/> instances point to the same underlying WinRT object instance.
        /// </summary>
        /// <param name="x">The first instance.</param>
        /// <param name="y">The second instance.</param>
        /// <returns><see langword="true"/> if <paramref name="x"/> and <paramref name="y"/> represent the same WinRT object instance, or both are <see langword="null"/> references; otherwise, <see langword="false"/>.</returns>
        public static bool operator ==(UserChangedEventArgs? x, UserChangedEventArgs? y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);

        /// <summary>
        /// Returns a value indicating whether two <see cref="UserChangedEventArgs"/> instances point to different underlying WinRT object instances.
        /// </summary>
        /// <param name="x">The first instance.</param>
        /// <param name="y">The second instance.</param>
        /// <returns><see langword="true"/> if <paramref name="x"/> and <paramref name="y"/> do not represent the same WinRT object instance, and one is not a <see langword="null"/> reference; otherwise, <see langword="false"/>.</returns>
        public static bool operator !=(UserChangedEventArgs? x, UserChangedEventArgs? y) => !(x == y);

        /// <inheritdoc/>
        public bool Equals(UserChangedEventArgs? other) => this == other;

        /// <inheritdoc/>
        public override bool Equals(object? obj) => obj is UserChangedEventArgs that && this == that;

        /// <inheritdoc/>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;


        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Gets the list of properties that have been updated.
        /// </summary>
        /// <value>List of properties that have been updated.</value>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.19041.0")]
        public global::System.Collections.Generic.IReadOnlyList<global::Windows.System.UserWatcherUpdateKind> ChangedPropertyKinds
        {
            // This member reads through the lazily obtained second interface, not through _inner.
            // On an OS older than the attribute states, the interface query made on first access
            // can fail even though User still works.
            get => ABI.Windows.System.IUserChangedEventArgs2Methods.get_ChangedPropertyKinds(_objRef_Windows_System_IUserChangedEventArgs2);
        }

        /// <summary>
        /// Gets the user that provides additional information about the change.
        /// </summary>
        /// <value>User that provides additional information about the change.</value>
        public global::Windows.System.User User
        {
            get => ABI.Windows.System.IUserChangedEventArgsMethods.get_User(_objRef_Windows_System_IUserChangedEventArgs);
        }

        private bool IsOverridableInterface(in global::System.Guid iid)
        {

            return false;
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}

namespace Windows.System
{
    /// <summary>
    /// Represents an association between a user and a device.
    /// </summary>
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x30000u)]
    internal static class UserDeviceAssociation
    {
        private static volatile global::WinRT.IObjectReference ___objRef_Windows_System_IUserDeviceAssociationStatics;
        public static I As<I>()=> _factory.AsInterface<I>();
        /// <summary>
        /// The statics interface is resolved from the activation factory only once and then cached
        /// in a volatile field. As with the other lazy references, the first value stored wins a
        /// race.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_Windows_System_IUserDeviceAssociationStatics() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_Windows_System_IUserDeviceAssociationStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(IUserDeviceAssociationStatics).GetHelperType())), null) ?? ___objRef_Windows_System_IUserDeviceAssociationStatics!;
        private static global::WinRT.IObjectReference _objRef_Windows_System_IUserDeviceAssociationStatics => ___objRef_Windows_System_IUserDeviceAssociationStatics ?? Make___objRef_Windows_System_IUserDeviceAssociationStatics();

        /// <summary>
        /// Looks up the user previously associated with a specified device and returns the associated <see cref="User" /> object, if found.
        /// </summary>
        /// <param name="deviceId">The device ID to check.</param>
        /// <returns>The <see cref="User" /> object that corresponds to the <c>deviceId</c>.</returns>
        public static global::Windows.System.User FindUserFromDeviceId(string deviceId) => ABI.Windows.System.IUserDeviceAssociationStaticsMethods.FindUserFromDeviceId(_objRef_Windows_System_IUserDeviceAssociationStatics, deviceId);

        /// <summary>
        /// Occurs when there is a change in a user/device association.
        /// </summary>
        public static event global::System.EventHandler<global::Windows.System.UserDeviceAssociationChangedEventArgs> UserDeviceAssociationChanged
        {
            // Each add or remove looks up the event source pair through the statics reference.
            // Item1 subscribes the handler and Item2 unsubscribes it, so remove must receive the
            // same delegate instance that was passed to add.
            add => ABI.Windows.System.IUserDeviceAssociationStaticsMethods.Get_UserDeviceAssociationChanged(_objRef_Windows_System_IUserDeviceAssociationStatics, _objRef_Windows_System_IUserDeviceAssociationStatics).Item1(value);
            remove => ABI.Windows.System.IUserDeviceAssociationStaticsMethods.Get_UserDeviceAssociationChanged(_objRef_Windows_System_IUserDeviceAssociationStatics, _objRef_Windows_System_IUserDeviceAssociationStatics).Item2(value);
        }

        /// <summary>
        /// This static field initializer runs before the first statics lookup. It names the runtime
        /// class by namespace and full name, and that class must be registered on the OS for any
        /// static call to succeed.
        /// </summary>
        internal static global::WinRT.BaseActivationFactory _factory = new global::WinRT.BaseActivationFactory("Windows.System", "Windows.System.UserDeviceAssociation");
    }

    /// <summary>
    /// Provides data for the <see cref="UserDeviceAssociation.UserDeviceAssociationChanged"/> event.
    /// </summary>
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(ABI.Windows.System.UserDeviceAssociationChangedEventArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x30000u)]
    [ProjectedRuntimeClass(typeof(IUserDeviceAssociationChangedEventArgs))]
    [ObjectReferenceWrapper("_inner")]
    internal sealed class UserDeviceAssociationChangedEventArgs :
        ICustomQueryInterface, IWinRTObject, IEquatable<UserDeviceAssociationChangedEventArgs>
    {
        global::WinRT.IObjectReference _objRef_Windows_System_IUserDeviceAssociationChangedEventArgs { get => _inner; }
        IUserDeviceAssociationChangedEventArgs _default => (IUserDeviceAssociationChangedEventArgs)null!;
        private global::WinRT.IObjectReference _inner;

        private nint ThisPtr => _inner?.ThisPtr ?? ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Gets a <c>UserDeviceAssociationChangedEventArgs</c> object from a pointer to an unmanaged COM object.
        /// </summary>
        public static global::Windows.System.UserDeviceAssociationChangedEventArgs? FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }

            return MarshalInspectable<global::Windows.System.UserDeviceAssociationChangedEventArgs>.FromAbi(thisPtr);
        }


        internal UserDeviceAssociationChangedEventArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IUserDeviceAssociationChangedEventArgs).GetHelperType()));
        /// <summary>
        /// Returns a value indicating whether two <see cref="UserDeviceAssociationChangedEventArgs"/> instances point to the same underlying WinRT object instance.
        /// </summary>
        /// <param name="x">The first instance.</param>
        /// <param name="y">The second instance.</param>
        /// <returns><see langword="true"/> if <paramref name="x"/> and <paramref name="y"/> represent the same WinRT object instance, or both are <see langword="null"/> references; otherwise, <see langword="false"/>.</returns>
        public static bool operator ==(UserDeviceAssociationChangedEventArgs? x, UserDeviceAssociationChangedEventArgs? y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);

        /// <summary>
        /// Returns a value indicating whether two <see cref="UserDeviceAssociationChangedEventArgs"/> instances point to different underlying WinRT object instances.
        /// </summary>
        /// <param name="x">The first instance.</param>
        /// <param name="y">The second instance.</param>
        /// <returns><see langword="true"/> if <paramref name="x"/> and <paramref name="y"/> do not represent the same WinRT object instance, and one is not a <see langword="null"/> reference; otherwise, <see langword="false"/>.</returns>
        public static bool operator !=(UserDeviceAssociationChangedEventArgs? x, UserDeviceAssociationChangedEventArgs? y) => !(x == y);

        /// <inheritdoc/>
        public bool Equals(UserDeviceAssociationChangedEventArgs? other) => this == other;

        /// <inheritdoc/>
        public override bool Equals(object? obj) => obj is UserDeviceAssociationChangedEventArgs that && this == that;

        /// <inheritdoc/>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;


        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Gets the device ID that is in the association.
        /// </summary>
        /// <value>The device ID in the association.</value>
        public string DeviceId
        {
            get => ABI.Windows.System.IUserDeviceAssociationChangedEventArgsMethods.get_DeviceId(_objRef_Windows_System_IUserDeviceAssociationChangedEventArgs);
        }

        /// <summary>
        /// Gets the new user associated with the device.
        /// </summary>
        /// <value>The new user associated with the device.</value>
        public global::Windows.System.User NewUser
        {
            get => ABI.Windows.System.IUserDeviceAssociationChangedEventArgsMethods.get_NewUser(_objRef_Windows_System_IUserDeviceAssociationChangedEventArgs);
        }

        /// <summary>
        /// Gets the old user that was previously associated with the device.
        /// </summary>
        /// <value>The old user that was previously associated with the device.</value>
        public global::Windows.System.User OldUser
        {
            get => ABI.Windows.System.IUserDeviceAssociationChangedEventArgsMethods.get_OldUser(_objRef_Windows_System_IUserDeviceAssociationChangedEventArgs);
        }

        private bool IsOverridableInterface(in global::System.Guid iid)
        {

            return false;
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }

    /// <summary>
    /// Picks and returns a user selected from the user account UI.
    /// </summary>
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(ABI.Windows.System.UserPicker))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x30000u)]
    [ProjectedRuntimeClass(typeof(IUserPicker))]
    [ObjectReferenceWrapper("_inner")]
    internal sealed class UserPicker :
        ICustomQueryInterface, IWinRTObject, IEquatable<UserPicker>
    {
        global::WinRT.IObjectReference _objRef_Windows_System_IUserPicker { get => _inner; }
        private static volatile global::WinRT.IObjectReference ___objRef_Windows_System_IUserPickerStatics;
        IUserPicker _default => (IUserPicker)null!;
        private global::WinRT.IObjectReference _inner;

        private nint ThisPtr => _inner?.ThisPtr ?? ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserPicker"/> class.
        /// </summary>
        public UserPicker() : this(global::WinRT.ActivationFactory<global::Windows.System.UserPicker>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static I As<I>()=> global::WinRT.ActivationFactory<global::Windows.System.UserPicker>.AsInterface<I>();
        /// <summary>
        /// The statics reference used by IsSupported is cached per type and shared by every
        /// UserPicker. It is taken from the activation factory once, and the first value stored
        /// wins a race.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_Windows_System_IUserPickerStatics() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_Windows_System_IUserPickerStatics, global::WinRT.ActivationFactory<global::Windows.System.UserPicker>.As(global::WinRT.GuidGenerator.GetIID(typeof(IUserPickerStatics).GetHelperType())), null) ?? ___objRef_Windows_System_IUserPickerStatics!;
        private static global::WinRT.IObjectReference _objRef_Windows_System_IUserPickerStatics => ___objRef_Windows_System_IUserPickerStatics ?? Make___objRef_Windows_System_IUserPickerStatics();

        /// <summary>
        /// Gets a value that determines whether the <see cref="UserPicker" /> is supported on the current platform.
        /// </summary>
        /// <returns><c>true</c> if the <c>UserPicker</c> is supported on the current platform; <c>false</c> if it isn’t.</returns>
        public static bool IsSupported() => ABI.Windows.System.IUserPickerStaticsMethods.IsSupported(_objRef_Windows_System_IUserPickerStatics);

        /// <summary>
        /// Gets a <c>UserPicker</c> object from a pointer to an unmanaged COM object.
        /// </summary>
        public static global::Windows.System.UserPicker? FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == default)
            {
                return null;
            }

            return MarshalInspectable<global::Windows.System.UserPicker>.FromAbi(thisPtr);
        }


        internal UserPicker(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IUserPicker).GetHelperType()));

        /// <summary>
        /// Returns a value indicating whether two <see cref="UserPicker"/> instances point to the same underlying WinRT object instance.
        /// </summary>
        /// <param name="x">The first instance.</param>
        /// <param name="y">The second instance.</param>
        /// <returns><see langword="true"/> if <paramref name="x"/> and <paramref name="y"/> represent the same WinRT object instance, or both are <see langword="null"/> references; otherwise, <see langword="false"/>.</returns>
        public static bool operator ==(UserPicker? x, UserPicker? y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);

        /// <summary>
        /// Returns a value indicating whether two <see cref="UserPicker"/> instances point to different underlying WinRT object instances.
        /// </summary>
        /// <param name="x">The first instance.</param>
        /// <param name="y">The second instance.</param>
        /// <returns><see langword="true"/> if <paramref name="x"/> and <paramref name="y"/> do not represent the same WinRT object instance, and one is not a <see langword="null"/> reference; otherwise, <see langword="false"/>.</returns>
        public static bool operator !=(UserPicker? x, UserPicker? y) => !(x == y);

        /// <inheritdoc/>
        public bool Equals(UserPicker? other) => this == other;

        /// <inheritdoc/>
        public override bool Equals(object? obj) => obj is UserPicker that && this == that;

        /// <inheritdoc/>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;


        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Shows the user account UI picker so the user can choose which user account to use.
        /// </summary>
        /// <returns>
        /// Operation object that can be waited on and provides the selected user account.
        /// </returns>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.System.User> PickSingleUserAsync() => ABI.Windows.System.IUserPickerMethods.PickSingleUserAsync(_objRef_Windows_System_IUserPicker);

        /// <summary>
        /// Gets or sets whether the picker includes an option to start or continue as a guest user.
        /// </summary>
        /// <value>
        /// <c>true</c> if the picker includes an option to start or continue as a guest user; otherwise, <c>false</c>.
        /// </value>
        public bool AllowGuestAccounts
        {
            get => ABI.Windows.System.IUserPickerMethods.get_AllowGuestAccounts(_objRef_Windows_System_IUserPicker);
            // Set this before calling PickSingleUserAsync if the option should appear in the
            // picker the user sees.
            set => ABI.Windows.System.IUserPickerMethods.set_AllowGuestAccounts(_objRef_Windows_System_IUserPicker, value);
        }

        /// <summary>
        /// Gets or sets a user that provides context for what other users are allowed to be selected.
        /// </summary>
        /// <value>
        /// User that provides context for what other users are allowed to be selected.
        /// </value>
        public global::Windows.System.User SuggestedSelectedUser
        {
            get => ABI.Windows.System.IUserPickerMethods.get_SuggestedSelectedUser(_objRef_Windows_System_IUserPicker);
            // The value is handed to the native setter unchanged, with no local check for null.
            set => ABI.Windows.System.IUserPickerMethods.set_SuggestedSelectedUser(_objRef_Windows_System_IUserPicker, value);
        }

        private bool IsOverridableInterface(in global::System.Guid iid)
        {

            return false;
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
