/*
 * Wraps a Windows Runtime object that hands out tile updaters tied to one user;
 * TileUpdateManager.GetForUser returns this type. Instances come only from FromAbi or the internal
 * constructor, which narrows a reference to ITileUpdateManagerForUser, since there is no public
 * constructor. Each member forwards the held reference to ITileUpdateManagerForUserMethods for the
 * native call. Equality and hashing use the native pointer, and interface queries other than
 * IInspectable are answered by the native object.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0162 // Unreachable code
#pragma warning disable 0219 // Variable is assigned but its value is never used
#pragma warning disable 0649 // Field is never assigned to
#nullable enable
namespace Windows.UI.Notifications
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.Reflection;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.Versioning;
    using global::WinRT;
    using global::WinRT.Interop;

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.UI.Notifications.TileUpdateManagerForUser))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.ITileUpdateManagerForUser))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [SupportedOSPlatform("Windows10.0.14393.0")]
    internal sealed class TileUpdateManagerForUser :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.UI.Notifications.TileUpdateManagerForUser>
    {
        /// <summary>
        /// The single native reference, assigned only in the internal constructor and read by every
        /// forwarding member.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_ITileUpdateManagerForUser => _inner;
        private global::Windows.UI.Notifications.ITileUpdateManagerForUser _default => null;
        /// <summary>
        /// A zero pointer yields null. Any other pointer is passed to MarshalInspectable to get the
        /// managed wrapper.
        /// </summary>
        public static global::Windows.UI.Notifications.TileUpdateManagerForUser FromAbi(nint thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return MarshalInspectable<global::Windows.UI.Notifications.TileUpdateManagerForUser>.FromAbi(thisPtr);
        }
        internal TileUpdateManagerForUser(global::WinRT.IObjectReference objRef)
        {
            // Narrows objRef to ITileUpdateManagerForUser before storing it, so each later call
            // targets that interface.
            _inner = objRef.As(GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Notifications.ITileUpdateManagerForUser))));
        }

        /// <summary>
        /// Null compares as pointer zero. Two wrappers are equal when their native pointers match,
        /// even if they are separate managed objects.
        /// </summary>
        public static bool operator ==(TileUpdateManagerForUser x, TileUpdateManagerForUser y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(TileUpdateManagerForUser x, TileUpdateManagerForUser y) => !(x == y);
        public bool Equals(TileUpdateManagerForUser other) => this == other;
        public override bool Equals(object obj) => obj is TileUpdateManagerForUser __other && this == __other;
        /// <summary>
        /// Hashes the pointer that equality compares, keeping the two consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Created on first request and shared afterward. Volatile so the published dictionary is
        /// visible across threads.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary stored survives a race, and all callers return it.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Second lazily created dictionary, published the same way as the cache above.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // CompareExchange leaves a dictionary already stored by another thread in place. The
            // method then returns whichever dictionary the field holds.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Asks the native object for a TileUpdater bound to this user's view of the calling
        /// application.
        /// </summary>
        public global::Windows.UI.Notifications.TileUpdater CreateTileUpdaterForApplicationForUser() => global::ABI.Windows.UI.Notifications.ITileUpdateManagerForUserMethods.CreateTileUpdaterForApplicationForUser(_objRef_global__Windows_UI_Notifications_ITileUpdateManagerForUser);

        /// <summary>
        /// The application ID and tile ID overloads forward their strings unchanged to the native
        /// call.
        /// </summary>
        public global::Windows.UI.Notifications.TileUpdater CreateTileUpdaterForApplication(string applicationId) => global::ABI.Windows.UI.Notifications.ITileUpdateManagerForUserMethods.CreateTileUpdaterForApplication(_objRef_global__Windows_UI_Notifications_ITileUpdateManagerForUser, applicationId);

        public global::Windows.UI.Notifications.TileUpdater CreateTileUpdaterForSecondaryTile(string tileId) => global::ABI.Windows.UI.Notifications.ITileUpdateManagerForUserMethods.CreateTileUpdaterForSecondaryTile(_objRef_global__Windows_UI_Notifications_ITileUpdateManagerForUser, tileId);

        /// <summary>
        /// Each read fetches the user from the native object, because nothing is stored locally.
        /// </summary>
        public global::Windows.System.User User => global::ABI.Windows.UI.Notifications.ITileUpdateManagerForUserMethods.get_User(_objRef_global__Windows_UI_Notifications_ITileUpdateManagerForUser);
        /// <summary>
        /// Returns false for any ID, so GetInterface only treats IInspectable specially.
        /// </summary>
        private bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        /// <summary>
        /// ppv starts at zero. IInspectable is left to the runtime's default handling, and any
        /// other ID is answered by TryAs on the native object, which succeeds on a non-negative
        /// HRESULT.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(in iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 0108
#pragma warning restore 0162
#pragma warning restore 0219
#pragma warning restore 0649
