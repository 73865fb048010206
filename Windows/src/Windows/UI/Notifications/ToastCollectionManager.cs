/*
 * Wraps a native Windows Runtime toast-collection manager in a .NET class. Each async operation
 * and property hands the one interface reference held in _inner to a static ABI helper and returns
 * what the helper returns, so calls go from caller to helper to the native object. The constructor
 * obtains that reference once by querying the supplied object for the manager interface, and
 * equality and hashing both rest on the native pointer it holds. Two lazily created concurrent
 * dictionaries back the runtime's caching, and GetInterface passes COM interface queries on to the
 * native object.
 */
#nullable enable
namespace Windows.UI.Notifications
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.UI.Notifications.ToastCollectionManager))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.UI.Notifications.IToastCollectionManager))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
    internal sealed class ToastCollectionManager :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.UI.Notifications.ToastCollectionManager>
    {
        /// <summary>
        /// The reference to the manager interface, set once in the constructor; each forwarding
        /// call and the pointer used for equality come from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Created on first access by MakeQueryInterfaceCache; volatile, so a dictionary published
        /// by one thread is seen by the others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        /// <summary>
        /// Native pointer that serves as identity; whenever _inner is set, it is simply _inner's
        /// pointer.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_UI_Notifications_IToastCollectionManager => _inner;
        private global::Windows.UI.Notifications.IToastCollectionManager _default => null;

        /// <summary>
        /// A zero pointer yields null rather than a wrapper, so a native null reference maps to C#
        /// null; any other pointer goes to the marshaler, which produces the managed object.
        /// </summary>
        public static global::Windows.UI.Notifications.ToastCollectionManager? FromAbi(nint thisPtr)
            => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastCollectionManager>.FromAbi(thisPtr);

        internal ToastCollectionManager(global::WinRT.IObjectReference objRef)
        {
            // Queries objRef for the interface whose IID comes from the helper type of
            // IToastCollectionManager, so _inner points at that interface rather than whichever
            // one objRef held.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Notifications.IToastCollectionManager))));
        }

        public bool Equals(ToastCollectionManager other) => this == other;
        public override bool Equals(object obj) => obj is ToastCollectionManager that && this == that;

        /// <summary>
        /// Two wrappers are equal when their native pointers match, even if they are different .NET
        /// objects; a null side counts as pointer zero, so null == null is true.
        /// </summary>
        public static bool operator ==(ToastCollectionManager x, ToastCollectionManager y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(ToastCollectionManager x, ToastCollectionManager y) => !(x == y);

        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Publishes a new dictionary only if the field is still null. Example: two threads race,
        /// and the winner's CompareExchange returns null, so ?? re-reads the field and gets its own
        /// dictionary; the loser receives the winner's dictionary and discards its own, and both
        /// end up using one instance.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        /// <summary>
        /// Takes the lock-free read first; only a null field goes through the CompareExchange race.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();


        /// <summary>
        /// Returns the native async action without awaiting it; completion and errors of the save
        /// surface through the returned IAsyncAction.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction SaveToastCollectionAsync(global::Windows.UI.Notifications.ToastCollection collection)
        {
            return global::ABI.Windows.UI.Notifications.IToastCollectionManagerMethods.SaveToastCollectionAsync(_objRef_global__Windows_UI_Notifications_IToastCollectionManager, collection);
        }

        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.UI.Notifications.ToastCollection>> FindAllToastCollectionsAsync()
        {
            return global::ABI.Windows.UI.Notifications.IToastCollectionManagerMethods.FindAllToastCollectionsAsync(_objRef_global__Windows_UI_Notifications_IToastCollectionManager);
        }

        /// <summary>
        /// The operation's result is nullable, so awaiting it can yield null.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.UI.Notifications.ToastCollection?> GetToastCollectionAsync(string collectionId)
        {
            return global::ABI.Windows.UI.Notifications.IToastCollectionManagerMethods.GetToastCollectionAsync(_objRef_global__Windows_UI_Notifications_IToastCollectionManager, collectionId);
        }

        public global::Windows.Foundation.IAsyncAction RemoveToastCollectionAsync(string collectionId)
        {
            return global::ABI.Windows.UI.Notifications.IToastCollectionManagerMethods.RemoveToastCollectionAsync(_objRef_global__Windows_UI_Notifications_IToastCollectionManager, collectionId);
        }

        public global::Windows.Foundation.IAsyncAction RemoveAllToastCollectionsAsync()
        {
            return global::ABI.Windows.UI.Notifications.IToastCollectionManagerMethods.RemoveAllToastCollectionsAsync(_objRef_global__Windows_UI_Notifications_IToastCollectionManager);
        }

        public string AppId
        {
            get => global::ABI.Windows.UI.Notifications.IToastCollectionManagerMethods.get_AppId(_objRef_global__Windows_UI_Notifications_IToastCollectionManager);
        }

        public global::Windows.System.User? User
        {
            get => global::ABI.Windows.UI.Notifications.IToastCollectionManagerMethods.get_User(_objRef_global__Windows_UI_Notifications_IToastCollectionManager);
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Lets the runtime ask this wrapper for a native interface pointer by IID, and answers
        /// from the wrapped native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            // IsOverridableInterface is false for every IID, so only an IInspectable request skips
            // the native query and is left to the runtime's default handling.
            if (IsOverridableInterface(iid) ||
                    global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, and zero or above means success with ppv holding the
            // pointer; a negative code falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
