/*
 * Wraps a Windows Runtime adaptive notification text object in a .NET class, where every property
 * read or write forwards to the native object through an object reference. _inner holds the
 * reference for the IAdaptiveNotificationText interface, which serves Language and Text. Hints and
 * Kind need the IAdaptiveNotificationContent interface, which is queried from the native object on
 * first use and cached. A wrapper comes from activating a new native object, from FromAbi over an
 * existing pointer, or from the internal constructor. Two wrappers are equal when they hold the
 * same native pointer, and the lazy caches use CompareExchange so concurrent first callers end up
 * sharing one instance.
 */
namespace Windows.UI.Notifications
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.UI.Notifications.AdaptiveNotificationText))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.IAdaptiveNotificationText))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    internal sealed class AdaptiveNotificationText : global::Windows.UI.Notifications.IAdaptiveNotificationContent, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<AdaptiveNotificationText>
    {
        private global::WinRT.IObjectReference _inner;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_UI_Notifications_IAdaptiveNotificationContent;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native interface pointer that equality, hashing and registration are based on.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IAdaptiveNotificationText => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_UI_Notifications_IAdaptiveNotificationContent()
        {
            // Stores the queried reference only if the field is still null; if two threads race,
            // the losing thread's reference is not stored.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_UI_Notifications_IAdaptiveNotificationContent, ((global::WinRT.IWinRTObject) this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Notifications.IAdaptiveNotificationContent)))), null);
            // Reads the field again after the exchange, so every caller gets whichever reference
            // won the race.
            return ___objRef_global__Windows_UI_Notifications_IAdaptiveNotificationContent;
        }

        /// <summary>
        /// Fast path: after the first call, the cached reference is returned without another query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IAdaptiveNotificationContent => ___objRef_global__Windows_UI_Notifications_IAdaptiveNotificationContent ?? Make___objRef_global__Windows_UI_Notifications_IAdaptiveNotificationContent();

        private global::Windows.UI.Notifications.IAdaptiveNotificationText _default => null;

        // Standard activation
        public AdaptiveNotificationText() : this(global::WinRT.ActivationFactory<global::Windows.UI.Notifications.AdaptiveNotificationText>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>()) 
        { 
            // Registration reads ThisPtr, which needs _inner, so it can only run after the chained
            // constructor has stored the activated object.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }


        public static global::Windows.UI.Notifications.AdaptiveNotificationText FromAbi(nint thisPtr)
        {
            // A zero native pointer maps to a null wrapper instead of an exception.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                // Non-zero pointers are handed to the interop layer's marshaler for this type.
                return global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.AdaptiveNotificationText>.FromAbi(thisPtr);
            }
        }

        internal AdaptiveNotificationText(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for IAdaptiveNotificationText, identified by the IID
            // derived from its helper type, and keeps the result as _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Notifications.IAdaptiveNotificationText))));
        }



        /// <summary>
        /// Compares native pointers, with null standing for zero: two nulls are equal, null and a
        /// live wrapper are not, and two separate managed wrappers over the same native pointer are
        /// equal.
        /// </summary>
        public static bool operator ==(AdaptiveNotificationText x, AdaptiveNotificationText y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(AdaptiveNotificationText x, AdaptiveNotificationText y) => !(x == y);

        public bool Equals(AdaptiveNotificationText other) => this == other;
        /// <summary>
        /// Returns false for any object that is not an AdaptiveNotificationText, including null.
        /// </summary>
        public override bool Equals(object obj) => obj is AdaptiveNotificationText that && this == that;

        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that are equal hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// The interop layer reaches the native object through _inner, the same reference the
        /// Language and Text accessors use.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Same publish-once pattern as the content reference: a dictionary built by a losing
            // thread is not stored.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<
            global::System.RuntimeTypeHandle, 
            global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<
            global::System.RuntimeTypeHandle, 
            object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();




        /// <summary>
        /// The explicit interface member and the public Hints property make the same call, so both
        /// views return the same native data.
        /// </summary>
        global::System.Collections.Generic.IDictionary<string, string> global::Windows.UI.Notifications.IAdaptiveNotificationContent.Hints
        {
            get => global::ABI.Windows.UI.Notifications.IAdaptiveNotificationContentMethods.get_Hints(_objRef_global__Windows_UI_Notifications_IAdaptiveNotificationContent);
        }
        global::Windows.UI.Notifications.AdaptiveNotificationContentKind global::Windows.UI.Notifications.IAdaptiveNotificationContent.Kind
        {
            get => global::ABI.Windows.UI.Notifications.IAdaptiveNotificationContentMethods.get_Kind(_objRef_global__Windows_UI_Notifications_IAdaptiveNotificationContent);
        }
        public global::System.Collections.Generic.IDictionary<string, string> Hints
        {
            get => global::ABI.Windows.UI.Notifications.IAdaptiveNotificationContentMethods.get_Hints(_objRef_global__Windows_UI_Notifications_IAdaptiveNotificationContent);
        }
        public global::Windows.UI.Notifications.AdaptiveNotificationContentKind Kind
        {
            get => global::ABI.Windows.UI.Notifications.IAdaptiveNotificationContentMethods.get_Kind(_objRef_global__Windows_UI_Notifications_IAdaptiveNotificationContent);
        }
        /// <summary>
        /// Language and Text use _inner directly, with no lazy query, because it already is the
        /// IAdaptiveNotificationText reference.
        /// </summary>
        public string Language
        {
            get => global::ABI.Windows.UI.Notifications.IAdaptiveNotificationTextMethods.get_Language(_objRef_global__Windows_UI_Notifications_IAdaptiveNotificationText);
            set => global::ABI.Windows.UI.Notifications.IAdaptiveNotificationTextMethods.set_Language(_objRef_global__Windows_UI_Notifications_IAdaptiveNotificationText, value);
        }
        public string Text
        {
            get => global::ABI.Windows.UI.Notifications.IAdaptiveNotificationTextMethods.get_Text(_objRef_global__Windows_UI_Notifications_IAdaptiveNotificationText);
            set => global::ABI.Windows.UI.Notifications.IAdaptiveNotificationTextMethods.set_Text(_objRef_global__Windows_UI_Notifications_IAdaptiveNotificationText, value);
        }


        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // Always false, so in GetInterface only the IInspectable check can return early.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable requests are left unhandled, so the runtime answers them itself and
            // does not forward them to the native object.
            if (IsOverridableInterface(iid) ||
                global::WinRT.InterfaceIIDs.IInspectable_IID == iid) // We don't want to allow inspectable to get Do Override Dispatch
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is forwarded to the native object; a non-negative HRESULT from TryAs
            // means it supplied the interface in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }


    }
}
