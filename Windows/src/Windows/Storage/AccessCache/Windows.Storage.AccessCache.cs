using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;

#pragma warning disable 
namespace Windows.Storage.AccessCache
{
    /// <summary>
    /// Class implementing the following interfaces:
    ///   Windows.Storage.AccessCache.IStorageApplicationPermissionsStatics
    ///   Windows.Storage.AccessCache.IStorageApplicationPermissionsStatics2
    /// </summary>
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    internal static class StorageApplicationPermissions
    {
        private static volatile global::WinRT.IObjectReference ___objRef_Windows_Storage_AccessCache_IStorageApplicationPermissionsStatics;
        private static volatile global::WinRT.IObjectReference ___objRef_Windows_Storage_AccessCache_IStorageApplicationPermissionsStatics2;

        public static I As<I>() => _factory.AsInterface<I>();

        private static global::WinRT.IObjectReference Make___objRef_Windows_Storage_AccessCache_IStorageApplicationPermissionsStatics()
        {
            // This is publish-once initialization. The first non-null reference stored wins, and a
            // thread that loses the race returns the winner's reference. Its own result is not
            // kept, so every caller shares one statics interface reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_Windows_Storage_AccessCache_IStorageApplicationPermissionsStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.AccessCache.IStorageApplicationPermissionsStatics).GetHelperType())), null);
            return ___objRef_Windows_Storage_AccessCache_IStorageApplicationPermissionsStatics;
        }
        /// <summary>
        /// The volatile field is read first so the common path takes no lock. Make is reached only
        /// while the field is still null, which means the first access to any member that uses this
        /// interface.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_Windows_Storage_AccessCache_IStorageApplicationPermissionsStatics => ___objRef_Windows_Storage_AccessCache_IStorageApplicationPermissionsStatics ?? Make___objRef_Windows_Storage_AccessCache_IStorageApplicationPermissionsStatics();

        private static global::WinRT.IObjectReference Make___objRef_Windows_Storage_AccessCache_IStorageApplicationPermissionsStatics2()
        {
            // This follows the same publish-once rule as the first statics interface. It is kept
            // separate because the per-user methods live on a second statics interface.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_Windows_Storage_AccessCache_IStorageApplicationPermissionsStatics2, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.AccessCache.IStorageApplicationPermissionsStatics2).GetHelperType())), null);
            return ___objRef_Windows_Storage_AccessCache_IStorageApplicationPermissionsStatics2;
        }
        /// <summary>
        /// This is resolved lazily, so the second statics interface is queried only when a per-user
        /// list is actually requested.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_Windows_Storage_AccessCache_IStorageApplicationPermissionsStatics2 => ___objRef_Windows_Storage_AccessCache_IStorageApplicationPermissionsStatics2 ?? Make___objRef_Windows_Storage_AccessCache_IStorageApplicationPermissionsStatics2();

        /// <summary>
        /// Gets the <see cref="global::Windows.Storage.AccessCache.StorageItemAccessList"/> for your app which gives you the ability to maintain a list of files and folders that your app can continue to access in the future.
        /// </summary>
        /// <remarks>
        /// To query the storage access list , the user must grant an app access to his/her my documents library, music library, pictures library, or video library. To request access to the aforementioned libraries, add the document library capability to your application’s app package manifest. For info about the document library capability, see [App capability declarations](/uwp/schemas/appxpackage/uapmanifestschema/element-capability).
        /// </remarks>
        public static global::Windows.Storage.AccessCache.StorageItemAccessList FutureAccessList => global::ABI.Windows.Storage.AccessCache.IStorageApplicationPermissionsStaticsMethods.get_FutureAccessList(_objRef_Windows_Storage_AccessCache_IStorageApplicationPermissionsStatics);
        /// <summary>
        /// Gets the <see cref="global::Windows.Storage.AccessCache.StorageItemMostRecentlyUsedList"/> for your app which gives you the ability to maintain a list of files and folders that your app can continue to access in the future.
        /// </summary>
        public static global::Windows.Storage.AccessCache.StorageItemMostRecentlyUsedList MostRecentlyUsedList => global::ABI.Windows.Storage.AccessCache.IStorageApplicationPermissionsStaticsMethods.get_MostRecentlyUsedList(_objRef_Windows_Storage_AccessCache_IStorageApplicationPermissionsStatics);
        /// <summary>
        /// When your app is launched, an implicit user is active. In a non-oneprocess multi-user scenario, this method lets you obtain a reference to an explicit user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns>
        /// The <see cref="global::Windows.Storage.AccessCache.StorageItemAccessList"/> object that gives an app the ability to access files and folders across app sessions.
        /// </returns>
        /// <remarks>
        /// To ensure backwards compatibility, your app is represented by an implicit user. In a non-oneprocess multi-user scenario, your app can obtain a reference to an explict user by calling [GetFutureAccessListForUser](storageapplicationpermissions_getfutureaccesslistforuser_474213803.md). Then, call [GetFutureAccessListForUser](storageapplicationpermissions_getfutureaccesslistforuser_474213803.md) to retrieve a storage access list using the explicit user’s storage access list, which is different from the implicit user’s storage access list.
        /// </remarks>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public static global::Windows.Storage.AccessCache.StorageItemAccessList GetFutureAccessListForUser(global::Windows.System.User user)
        {
            // The per-user lists come from the second statics interface. That interface is carried
            // by the 18362 platform attribute on this method, not by the 10240 attribute on the
            // class.
            return global::ABI.Windows.Storage.AccessCache.IStorageApplicationPermissionsStatics2Methods.GetFutureAccessListForUser(_objRef_Windows_Storage_AccessCache_IStorageApplicationPermissionsStatics2, user);
        }
        /// <summary>
        /// When your app is launched, an implicit user is active. In a non-oneprocess multi-user scenario, this method lets you obtain a reference to an explicit user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns>
        /// The <see cref="global::Windows.Storage.AccessCache.StorageItemMostRecentlyUsedList"/> object that gives an app the ability to maintain a list of files and folders that your app can continue to access in the future.
        /// </returns>
        /// <remarks>
        ///<format type="text/markdown"><![CDATA[
        ///## Remarks
        ///To ensure backwards compatibility, your app is represented by an implicit user. In a non-oneprocess multi-user scenario, your app can obtain a reference to an explicit user by calling [GetForUser](user_getforuser_816962749.md). Then, call GetMostRecentlyUsedListForUser to retrieve a storage access list using the explicit user’s storage access list, which is different from the implicit user’s storage access list.
        ///]]></format>
        /// </remarks>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public static global::Windows.Storage.AccessCache.StorageItemMostRecentlyUsedList GetMostRecentlyUsedListForUser(global::Windows.System.User user)
        {
            // This uses the same second statics interface as GetFutureAccessListForUser. Each user
            // supplied yields that user's own list, which is separate from the implicit user's
            // list.
            return global::ABI.Windows.Storage.AccessCache.IStorageApplicationPermissionsStatics2Methods.GetMostRecentlyUsedListForUser(_objRef_Windows_Storage_AccessCache_IStorageApplicationPermissionsStatics2, user);
        }
        /// <summary>
        /// The factory names the Windows.Storage.AccessCache module and the runtime class it
        /// activates. The lazy statics references in this class are all derived from this single
        /// factory.
        /// </summary>
        internal static global::WinRT.BaseActivationFactory _factory = new global::WinRT.BaseActivationFactory("Windows.Storage.AccessCache", "Windows.Storage.AccessCache.StorageApplicationPermissions");
    }

    /// <summary>
    /// A list of the entries in a storage access list.
    /// </summary>
    /// <example>
    /// This example performs the following:
    /// 
    /// * Adds a file to the future access list using <see cref="global::Windows.Storage.AccessCache.StorageItemAccessList.AddOrReplace(string,Windows.Storage.IStorageItem)"/>.
    /// * Retrieves all items in the list using <see cref="global::Windows.Storage.AccessCache.StorageItemAccessList.Entries"/> and iteratively accesses each entry using <see cref="AccessListEntryView"/>.
    /// * Clears the list using <see cref="global::Windows.Storage.AccessCache.StorageItemAccessList.Clear()"/>.
    /// 
    /// You can add a reference to a file to the future access list after accessing it using the <see cref="global::Windows.Storage.StorageFile"/> class. [!code-csharp[](./code/FileAccessSnippets/cs/Scenario2_AccessFiles.xaml.cs#snippet_futureaccesslist_add)] After you add a reference to a file to the future access list, the entire list is accessible using the <see cref="global::Windows.Storage.AccessCache.StorageItemAccessList.Entries"/> property of <see cref="global::Windows.Storage.AccessCache.StorageApplicationPermissions.FutureAccessList"/>. [!code-csharp[](./code/FileAccessSnippets/cs/Scenario2_AccessFiles.xaml.cs#snippet_futureaccesslist_display)] You can clear the entire future access list by calling <see cref="global::Windows.Storage.AccessCache.StorageItemAccessList.Clear()"/> . [!code-csharp[](./code/LifetimeManagementSnippets/cs/laupdateguidance.xaml.cs#snippet_useaccesslist)]
    /// </example>
    /// <remarks>
    /// <format type="text/markdown"><![CDATA[
    /// ## Remarks
    /// To retrieve all metadata strings stored in the <see cref="global::Windows.Storage.AccessCache.StorageItemMostRecentlyUsedList"/>, use the <see cref="global::Windows.Storage.AccessCache.StorageItemMostRecentlyUsedList.Entries"/> property of <see cref="global::Windows.Storage.AccessCache.StorageApplicationPermissions.MostRecentlyUsedList"/>. For more info and code examples, see [App lifecycle management support for file activations](/previous-versions/windows/apps/hh758314(v=win.10)).
    /// ]]></format>
    /// </remarks>
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.AccessCache.AccessListEntry>))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.AccessCache.AccessListEntryView))]
    internal sealed class AccessListEntryView : global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.AccessCache.AccessListEntry>, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<AccessListEntryView>
    {
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Pointer lookup prefers the stored reference and otherwise falls back to the object's
        /// NativeObject. Both paths yield the same pointer, because NativeObject returns _inner.
        /// </summary>
        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

#pragma warning disable CA1416 // https://github.com/dotnet/cswinrt/issues/508
        private volatile global::WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Storage_AccessCache_AccessListEntry_ = null;
        private global::WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Storage_AccessCache_AccessListEntry_()
        {
            // Interlocked.CompareExchange stores the new reference only if the field is still
            // null. If two threads race, both build an interface reference, but only the first one
            // stored is ever used, and both callers return that shared field rather than their own
            // result. The generic As<T> is resolved by reflection because the vtable type is only
            // known at run time, from the helper type of IReadOnlyList<AccessListEntry>.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Storage_AccessCache_AccessListEntry_, (global::WinRT.IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(global::WinRT.TypeExtensions.FindVftblType(typeof(global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.AccessCache.AccessListEntry>).GetHelperType())).Invoke(((global::WinRT.IWinRTObject)this).NativeObject, null), null);
            return ___objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Storage_AccessCache_AccessListEntry_;
        }
        private global::WinRT.IObjectReference _objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Storage_AccessCache_AccessListEntry_ => ___objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Storage_AccessCache_AccessListEntry_ ?? Make___objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Storage_AccessCache_AccessListEntry_();
#pragma warning restore CA1416

#pragma warning disable CA1416 // https://github.com/dotnet/cswinrt/issues/508
        private volatile global::WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IEnumerable_Windows_Storage_AccessCache_AccessListEntry_ = null;
        private global::WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IEnumerable_Windows_Storage_AccessCache_AccessListEntry_()
        {
            // This is the same publish-once pattern as the list reference, but for
            // IEnumerable<AccessListEntry>. Enumeration needs its own interface reference because
            // the native iterable interface is separate from the native read-only list interface.
            // Each of the two is queried only the first time it is used.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IEnumerable_Windows_Storage_AccessCache_AccessListEntry_, (global::WinRT.IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(global::WinRT.TypeExtensions.FindVftblType(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.Storage.AccessCache.AccessListEntry>).GetHelperType())).Invoke(((global::WinRT.IWinRTObject)this).NativeObject, null), null);
            return ___objRef_global__System_Collections_Generic_IEnumerable_Windows_Storage_AccessCache_AccessListEntry_;
        }
        private global::WinRT.IObjectReference _objRef_global__System_Collections_Generic_IEnumerable_Windows_Storage_AccessCache_AccessListEntry_ => ___objRef_global__System_Collections_Generic_IEnumerable_Windows_Storage_AccessCache_AccessListEntry_ ?? Make___objRef_global__System_Collections_Generic_IEnumerable_Windows_Storage_AccessCache_AccessListEntry_();
#pragma warning restore CA1416

        /// <summary>
        /// This always returns null. The wrapper holds no managed default implementation, and every
        /// member goes through the native interface references instead.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.AccessCache.AccessListEntry> _default => null;
        /// <summary>
        /// A zero pointer maps to null instead of a wrapper. Any other pointer is wrapped by the
        /// marshaler, so callers must handle a null result whenever the native side hands back
        /// nothing.
        /// </summary>
        public static AccessListEntryView FromAbi(IntPtr thisPtr) => thisPtr == default ? null : (AccessListEntryView)global::WinRT.MarshalInspectable<AccessListEntryView>.FromAbi(thisPtr);
        // Used only for Projections.CreateCCWForObject(object obj)
        internal AccessListEntryView(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.AccessCache.AccessListEntry>).GetHelperType()));
        /// <summary>
        /// Equality is identity of the native pointer, not a comparison of list contents. A null
        /// wrapper is treated as a zero pointer, so two null references compare equal. A null
        /// reference never equals a live wrapper, because a live wrapper has a non-zero pointer.
        /// </summary>
        public static bool operator ==(AccessListEntryView x, AccessListEntryView y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(AccessListEntryView x, AccessListEntryView y) => !(x == y);
        public bool Equals(AccessListEntryView other) => this == other;
        public override bool Equals(object obj) => obj is AccessListEntryView that && this == that;
        /// <summary>
        /// The hash comes from the same native pointer that == compares. This keeps hashing
        /// consistent with equality, so two wrappers over one native object hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// This marks the wrapper as one whose native object can be taken back out. When the
        /// wrapper is passed back across the boundary, the underlying pointer is reused rather than
        /// wrapped a second time.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// The native object is exactly the re-queried list interface held in _inner.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
#pragma warning disable CA1416

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The cache dictionary is created on first use and published once. If threads race,
            // the extra dictionaries they built are discarded, and every caller shares the first
            // one stored.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Reading the field first means an object that never undergoes a dynamic interface cast
        /// never allocates the cache.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
#pragma warning restore CA1416

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // This is the same publish-once pattern: a single AdditionalTypeData dictionary per
            // instance, created the first time it is needed.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Gets the count of entries in the access list.
        /// </summary>
        /// <returns>
        /// The number of entries.
        /// </returns>
        public int Count => global::ABI.System.Collections.Generic.IReadOnlyListMethods<global::Windows.Storage.AccessCache.AccessListEntry>.get_Count(_objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Storage_AccessCache_AccessListEntry_);

        /// <summary>
        /// The IndexerName attribute gives the indexer the metadata name ReadOnlyListItem instead
        /// of Item. The index is passed through to the native list unchanged, so range checking is
        /// left to the native side.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ReadOnlyListItem")]
        public global::Windows.Storage.AccessCache.AccessListEntry this[int index] => global::ABI.System.Collections.Generic.IReadOnlyListMethods<global::Windows.Storage.AccessCache.AccessListEntry>.Indexer_Get(_objRef_global__System_Collections_Generic_IReadOnlyList_Windows_Storage_AccessCache_AccessListEntry_, index);

        /// <returns>
        /// The enumerator.
        /// </returns>
        public global::System.Collections.Generic.IEnumerator<global::Windows.Storage.AccessCache.AccessListEntry> GetEnumerator() => global::ABI.System.Collections.Generic.IEnumerableMethods<global::Windows.Storage.AccessCache.AccessListEntry>.GetEnumerator(_objRef_global__System_Collections_Generic_IEnumerable_Windows_Storage_AccessCache_AccessListEntry_);

#pragma warning disable CA1416 // https://github.com/dotnet/cswinrt/issues/508
        /// <summary>
        /// The non-generic enumerator forwards to the generic one, so both walk the same native
        /// iterable interface.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => this.GetEnumerator();
#pragma warning restore CA1416
        private bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }
#pragma warning disable CA1416 // https://github.com/dotnet/cswinrt/issues/508
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
#pragma warning restore CA1416
        {
            ppv = default;
            // IInspectable is reported as NotHandled so the runtime answers that query itself
            // instead of forwarding it to the wrapped object. IsOverridableInterface always
            // returns false here, so in practice this branch is taken only for IInspectable.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            // When the native object rejects the interface, ppv keeps the default value set on
            // entry, and the runtime falls back to its own handling.
            return CustomQueryInterfaceResult.NotHandled;
        }

#pragma warning disable CA1416 // https://github.com/dotnet/cswinrt/issues/508
        /// <returns>
        /// The entry on the storage access list at the specified zero-based index.
        /// </returns>
        global::Windows.Storage.AccessCache.AccessListEntry global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.AccessCache.AccessListEntry>.this[int index] => this[index];
#pragma warning restore CA1416
    }

    /// <summary>
    /// This is a plain value type that is copied field by field across the boundary. It holds no
    /// native reference, so an entry taken from a list remains usable after the list wrapper is
    /// gone.
    /// </summary>
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.AccessCache.AccessListEntry))]
    internal struct AccessListEntry : global::System.IEquatable<AccessListEntry>
    {
        /// <summary>
        /// The token is the key that an entry is stored under and later looked up by in its list.
        /// </summary>
        public string Token;
        /// <summary>
        /// The metadata is free-form text stored next to the token. It takes part in equality just
        /// as the token does.
        /// </summary>
        public string Metadata;
        public AccessListEntry(string _Token,
            string _Metadata)
        {
            Token = _Token;
            Metadata = _Metadata;
        }

        /// <summary>
        /// Equality is by value, with ordinal string comparison on both fields. Two entries that
        /// share a token but have different metadata are not equal.
        /// </summary>
        public static bool operator ==(AccessListEntry x, AccessListEntry y) => (x.Token == y.Token && x.Metadata == y.Metadata);
        public static bool operator !=(AccessListEntry x, AccessListEntry y) => !(x == y);
        public bool Equals(AccessListEntry other) => this == other;
        public override bool Equals(object obj) => obj is AccessListEntry that && this == that;
        /// <summary>
        /// The hash combines both field hashes with XOR, matching the two fields that == compares.
        /// </summary>
        public override int GetHashCode() => Token.GetHashCode() ^ Metadata.GetHashCode();
    }

    /// <summary>
    /// Class implementing the following interfaces:
    ///   Windows.Storage.AccessCache.IItemRemovedEventArgs
    /// </summary>
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.AccessCache.IItemRemovedEventArgs))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.AccessCache.ItemRemovedEventArgs))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    internal sealed class ItemRemovedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ItemRemovedEventArgs>
    {
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// The pointer is resolved the same way as in the list view: the stored reference is used
        /// first, with NativeObject as the fallback.
        /// </summary>
        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

#pragma warning disable CA1416 // https://github.com/dotnet/cswinrt/issues/508
        /// <summary>
        /// No lazy lookup is needed here. The constructor already converted _inner to
        /// IItemRemovedEventArgs, unlike the list view, which queries the list and enumerable
        /// interfaces on demand.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_AccessCache_IItemRemovedEventArgs => _inner;
#pragma warning restore CA1416

        /// <summary>
        /// This is always null, because RemovedEntry reads from the native interface and not from a
        /// managed default.
        /// </summary>
        private global::Windows.Storage.AccessCache.IItemRemovedEventArgs _default => null;
        /// <summary>
        /// A null native pointer yields a null managed object, so an absent event-args object never
        /// becomes an empty wrapper.
        /// </summary>
        public static ItemRemovedEventArgs FromAbi(IntPtr thisPtr) => thisPtr == default ? null : (ItemRemovedEventArgs)global::WinRT.MarshalInspectable<ItemRemovedEventArgs>.FromAbi(thisPtr);
        // Used only for Projections.CreateCCWForObject(object obj)
        internal ItemRemovedEventArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.AccessCache.IItemRemovedEventArgs).GetHelperType()));
        /// <summary>
        /// Identity is decided by the native pointer, and a null wrapper counts as IntPtr.Zero. Two
        /// wrappers around the same native event-args object are therefore equal.
        /// </summary>
        public static bool operator ==(ItemRemovedEventArgs x, ItemRemovedEventArgs y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(ItemRemovedEventArgs x, ItemRemovedEventArgs y) => !(x == y);
        public bool Equals(ItemRemovedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is ItemRemovedEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
#pragma warning disable CA1416

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The interface cache is published once per instance. Racing threads converge on the
            // first dictionary stored.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
#pragma warning restore CA1416

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // The type-data dictionary is likewise created lazily and published once per instance.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Gets an <see cref="global::Windows.Storage.AccessCache.AccessListEntry"/> that describes an item in a storage access list.
        /// </summary>
        /// <returns>
        /// An entry in a storage access list.
        /// </returns>
#pragma warning disable CA1416 // https://github.com/dotnet/cswinrt/issues/508
        public global::Windows.Storage.AccessCache.AccessListEntry RemovedEntry => global::ABI.Windows.Storage.AccessCache.IItemRemovedEventArgsMethods.get_RemovedEntry(_objRef_global__Windows_Storage_AccessCache_IItemRemovedEventArgs);
#pragma warning restore CA1416
        private bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }
#pragma warning disable CA1416 // https://github.com/dotnet/cswinrt/issues/508
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
#pragma warning restore CA1416
        {
            ppv = default;
            // This uses the same dispatch rule as the list view. IInspectable is left to the
            // runtime, and every other interface is tried on the wrapped native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
