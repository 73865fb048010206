/*
 * Wraps native folder-launch options, and unlike the wrappers above it can also create its own
 * native object through a public constructor. Two interface references are in play. _inner holds
 * the folder options interface, used by ItemsToSelect. A second reference holds the launcher view
 * options interface; it is queried lazily from the same native object and used by
 * DesiredRemainingView. The public property and the explicit ILauncherViewOptions member call the
 * same native getter and setter, so a value set through one is read back through the other.
 */
namespace Windows.System
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Threading;
    using global::System.Runtime.Versioning;

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.FolderLauncherOptions))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IFolderLauncherOptions))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class FolderLauncherOptions : global::Windows.System.ILauncherViewOptions, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<FolderLauncherOptions>
    {
        private global::WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Both branches give _inner's pointer, because NativeObject returns _inner.
        /// </summary>
        private IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Per-instance, volatile cache of the view-options reference. It stays null until
        /// DesiredRemainingView is first used.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_ILauncherViewOptions;
        private global::WinRT.IObjectReference Make___objRef_global__Windows_System_ILauncherViewOptions()
        {
            // Queries the native object for ILauncherViewOptions by IID and publishes the result
            // only if the cache is still empty. An extra reference from a racing thread is
            // discarded, and every caller returns the stored one.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_System_ILauncherViewOptions, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.ILauncherViewOptions)))), null);
            return ___objRef_global__Windows_System_ILauncherViewOptions;
        }

        private global::WinRT.IObjectReference _objRef_global__Windows_System_IFolderLauncherOptions => _inner;

        /// <summary>
        /// Reads the cached reference first and runs the query only while the cache is null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_System_ILauncherViewOptions => ___objRef_global__Windows_System_ILauncherViewOptions ?? Make___objRef_global__Windows_System_ILauncherViewOptions();
        private global::Windows.System.IFolderLauncherOptions _default => null;

        /// <summary>
        /// Activates a new native object through the activation factory and hands it to the
        /// internal constructor. That constructor runs before this body and sets _inner.
        /// </summary>
        public FolderLauncherOptions() : this(global::WinRT.ActivationFactory<FolderLauncherOptions>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Must come after the chained constructor, because ThisPtr reads _inner, which is set
            // only there. Registers this wrapper against its native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer gives null; otherwise the marshaller supplies the wrapper.
        /// </summary>
        public static FolderLauncherOptions FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<FolderLauncherOptions>.FromAbi(thisPtr);

        internal FolderLauncherOptions(global::WinRT.IObjectReference objRef)
        {
            // Queries only for the folder options interface here. The view-options interface is
            // requested later, on first use.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IFolderLauncherOptions))));
        }

        /// <summary>
        /// Equal when both hold the same native pointer, with null read as zero. Example: two nulls
        /// are equal, while null and a created instance are not.
        /// </summary>
        public static bool operator ==(FolderLauncherOptions x, FolderLauncherOptions y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(FolderLauncherOptions x, FolderLauncherOptions y) => !(x == y);
        public bool Equals(FolderLauncherOptions other) => this == other;
        public override bool Equals(object obj) => obj is FolderLauncherOptions other && this == other;
        /// <summary>
        /// Hashes the pointer that equality compares, keeping the two consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Keeps only the first dictionary stored into the null field, so concurrent first
            // access still yields one cache per instance.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Uses the same publish-once step as the query-interface cache.
            Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Gets or sets the size preference of the view of the launcher.
        /// </summary>
        global::Windows.UI.ViewManagement.ViewSizePreference global::Windows.System.ILauncherViewOptions.DesiredRemainingView
        {
            // Used when the object is typed as ILauncherViewOptions. The first access triggers the
            // lazy view-options query.
            get => global::ABI.Windows.System.ILauncherViewOptionsMethods.get_DesiredRemainingView(_objRef_global__Windows_System_ILauncherViewOptions);
            set => global::ABI.Windows.System.ILauncherViewOptionsMethods.set_DesiredRemainingView(_objRef_global__Windows_System_ILauncherViewOptions, value);
        }

        /// <summary>
        /// Gets or sets the size preference of the view of the launcher.
        /// </summary>
        public global::Windows.UI.ViewManagement.ViewSizePreference DesiredRemainingView
        {
            // Serves callers holding the class type. Like the explicit member, its first get or
            // set triggers the view-options query.
            get => global::ABI.Windows.System.ILauncherViewOptionsMethods.get_DesiredRemainingView(_objRef_global__Windows_System_ILauncherViewOptions);
            set => global::ABI.Windows.System.ILauncherViewOptionsMethods.set_DesiredRemainingView(_objRef_global__Windows_System_ILauncherViewOptions, value);
        }

        /// <summary>
        /// Gets a set of items to pass to the launcher app. If this is non-empty, the app will be launched to show the items.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Windows.Storage.IStorageItem> ItemsToSelect => global::ABI.Windows.System.IFolderLauncherOptionsMethods.get_ItemsToSelect(_objRef_global__Windows_System_IFolderLauncherOptions);

        private bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable stays with the runtime's default handling. IsOverridableInterface
            // returns false, so no other IID is skipped.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // Any non-negative HRESULT from TryAs, S_FALSE included, counts as success and returns
            // the interface in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
