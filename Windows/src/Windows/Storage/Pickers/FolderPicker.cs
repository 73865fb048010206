/*
 * Wraps a Windows Runtime folder picker object for .NET callers. Constructing one activates the
 * native picker, queries it for the base folder picker interface into _inner, and registers this
 * wrapper for that native pointer. Members forward to static helper methods along with the
 * reference for the interface version that declares them: the base reference for
 * PickSingleFolderAsync and the picker settings, a lazily queried second-version reference for
 * PickFolderAndContinue and ContinuationData, a third-version reference for User, and a static
 * statics reference for CreateForUser. Equality, hashing and custom QueryInterface all go through
 * the native object rather than managed state.
 */
using System;
using WinRT;

namespace Windows.Storage.Pickers
{
#pragma warning disable 0169 // The field 'fieldName' is never used
#pragma warning disable 0649 // Field 'fieldname' is never assigned to, and will always have its default value 'value'
    /// <summary>
    /// Managed class for one native folder picker; _inner is named as the field holding its object
    /// reference and IFolderPicker as its default interface.
    /// </summary>
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.Windows.Storage.Pickers.FolderPicker))]
    [WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Pickers.IFolderPicker))]
    [WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class FolderPicker : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<FolderPicker>
    {
        /// <summary>
        /// Base interface reference, assigned only in the internal constructor.
        /// </summary>
        private WinRT.IObjectReference _inner = null;

        /// <summary>
        /// Native pointer compared by == and hashed by GetHashCode.
        /// </summary>
        private IntPtr ThisPtr => _inner == null ? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Lazily filled reference for IFolderPicker2; it stays null until a member of that version
        /// is first used.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_Storage_Pickers_IFolderPicker2;
        private WinRT.IObjectReference Make___objRef_global__Windows_Storage_Pickers_IFolderPicker2()
        {
            // Only a null field is replaced, so concurrent first calls all end up returning the
            // same stored reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Pickers_IFolderPicker2, ((WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Pickers.IFolderPicker2).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_Pickers_IFolderPicker2;
        }
        private WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_IFolderPicker2 => ___objRef_global__Windows_Storage_Pickers_IFolderPicker2 ?? Make___objRef_global__Windows_Storage_Pickers_IFolderPicker2();

        /// <summary>
        /// Points at _inner, since the object was already queried for IFolderPicker when
        /// constructed.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_IFolderPicker => this._inner;

        /// <summary>
        /// Same lazy pattern for IFolderPicker3, which only User reads.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_Storage_Pickers_IFolderPicker3;
        private WinRT.IObjectReference Make___objRef_global__Windows_Storage_Pickers_IFolderPicker3()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Pickers_IFolderPicker3, ((WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Pickers.IFolderPicker3).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_Pickers_IFolderPicker3;
        }
        private WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_IFolderPicker3 => ___objRef_global__Windows_Storage_Pickers_IFolderPicker3 ?? Make___objRef_global__Windows_Storage_Pickers_IFolderPicker3();

        private global::Windows.Storage.Pickers.IFolderPicker _default => null;

        /// <summary>
        /// Static, so one statics reference from the activation factory serves every instance.
        /// </summary>
        private static volatile WinRT.IObjectReference ___objRef_global__Windows_Storage_Pickers_IFolderPickerStatics;
        private static WinRT.IObjectReference Make___objRef_global__Windows_Storage_Pickers_IFolderPickerStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Pickers_IFolderPickerStatics, ActivationFactory<FolderPicker>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Pickers.IFolderPickerStatics).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_Pickers_IFolderPickerStatics;
        }
        private static WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_IFolderPickerStatics => ___objRef_global__Windows_Storage_Pickers_IFolderPickerStatics ?? Make___objRef_global__Windows_Storage_Pickers_IFolderPickerStatics();

        /// <summary>
        /// The chained internal constructor runs before this body, so _inner exists by the time
        /// ThisPtr is read and Init receives it.
        /// </summary>
        public FolderPicker() :
            this((WinRT.IObjectReference)(ActivationFactory<FolderPicker>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>()))
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static I As<I>() => ActivationFactory<FolderPicker>.AsInterface<I>();
        /// <summary>
        /// Builds a picker for the given user through the statics interface; marked for 10.0.18362
        /// and later.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public static FolderPicker CreateForUser(Windows.System.User user) => ABI.Windows.Storage.Pickers.IFolderPickerStaticsMethods.CreateForUser(_objRef_global__Windows_Storage_Pickers_IFolderPickerStatics, user);
        /// <summary>
        /// Pointer zero returns null; any other pointer goes through the inspectable marshaler to
        /// produce the FolderPicker.
        /// </summary>
        public static FolderPicker FromAbi(nint thisPtr) => thisPtr == default ? null : (FolderPicker)global::WinRT.MarshalInspectable<global::Windows.Storage.Pickers.FolderPicker>.FromAbi(thisPtr);

        /// <summary>
        /// Returns an asynchronous operation whose result is the chosen StorageFolder.
        /// </summary>
        public Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFolder> PickSingleFolderAsync() => ABI.Windows.Storage.Pickers.IFolderPickerMethods.PickSingleFolderAsync(_objRef_global__Windows_Storage_Pickers_IFolderPicker);

        /// <summary>
        /// Forwarded through IFolderPicker2, so the first call queries that interface.
        /// </summary>
        public void PickFolderAndContinue() => ABI.Windows.Storage.Pickers.IFolderPicker2Methods.PickFolderAndContinue(_objRef_global__Windows_Storage_Pickers_IFolderPicker2);

        public string CommitButtonText
        {
            get => ABI.Windows.Storage.Pickers.IFolderPickerMethods.get_CommitButtonText(_objRef_global__Windows_Storage_Pickers_IFolderPicker);
            set => ABI.Windows.Storage.Pickers.IFolderPickerMethods.set_CommitButtonText(_objRef_global__Windows_Storage_Pickers_IFolderPicker, value);
        }
        public global::Windows.Foundation.Collections.ValueSet ContinuationData => ABI.Windows.Storage.Pickers.IFolderPicker2Methods.get_ContinuationData(_objRef_global__Windows_Storage_Pickers_IFolderPicker2);
        /// <summary>
        /// Getter only; each read calls into the native object through the base interface.
        /// </summary>
        public global::System.Collections.Generic.IList<string> FileTypeFilter => ABI.Windows.Storage.Pickers.IFolderPickerMethods.get_FileTypeFilter(_objRef_global__Windows_Storage_Pickers_IFolderPicker);
        public string SettingsIdentifier
        {
            get => ABI.Windows.Storage.Pickers.IFolderPickerMethods.get_SettingsIdentifier(_objRef_global__Windows_Storage_Pickers_IFolderPicker);
            set => ABI.Windows.Storage.Pickers.IFolderPickerMethods.set_SettingsIdentifier(_objRef_global__Windows_Storage_Pickers_IFolderPicker, value);
        }
        public global::Windows.Storage.Pickers.PickerLocationId SuggestedStartLocation
        {
            get => ABI.Windows.Storage.Pickers.IFolderPickerMethods.get_SuggestedStartLocation(_objRef_global__Windows_Storage_Pickers_IFolderPicker);
            set => ABI.Windows.Storage.Pickers.IFolderPickerMethods.set_SuggestedStartLocation(_objRef_global__Windows_Storage_Pickers_IFolderPicker, value);
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public Windows.System.User User => ABI.Windows.Storage.Pickers.IFolderPicker3Methods.get_User(_objRef_global__Windows_Storage_Pickers_IFolderPicker3);
        /// <summary>
        /// ViewMode goes through the base interface, like the other picker settings.
        /// </summary>
        public global::Windows.Storage.Pickers.PickerViewMode ViewMode
        {
            get => ABI.Windows.Storage.Pickers.IFolderPickerMethods.get_ViewMode(_objRef_global__Windows_Storage_Pickers_IFolderPicker);
            set => ABI.Windows.Storage.Pickers.IFolderPickerMethods.set_ViewMode(_objRef_global__Windows_Storage_Pickers_IFolderPicker, value);
        }

        /// <summary>
        /// Narrows the supplied reference to IFolderPicker and stores it as _inner.
        /// </summary>
        internal FolderPicker(WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Pickers.IFolderPicker).GetHelperType()));
        /// <summary>
        /// Compares native pointers with null mapped to zero: two wrappers over one native picker
        /// are equal, and two nulls are equal.
        /// </summary>
        public static bool operator ==(FolderPicker x, FolderPicker y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(FolderPicker x, FolderPicker y) => !(x == y);
        public bool Equals(FolderPicker other) => this == other;
        public override bool Equals(object obj) => obj is FolderPicker that && this == that;
        /// <summary>
        /// Consistent with ==, because it hashes the same pointer.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => this._inner;

        /// <summary>
        /// Lazy creation; if two threads race, the dictionary stored first is kept and returned to
        /// both.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new(), null);
            return this._queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => this._queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Same first-writer-wins creation for the additional type data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new(), null);
            return this._additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => this._additionalTypeData ?? MakeAdditionalTypeData();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Returns false for every IID, leaving IInspectable as the only one GetInterface declines
        /// up front.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // Requests for IInspectable fall back to default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A negative HRESULT from the native object means the interface is unavailable, so
            // NotHandled is returned.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
#pragma warning restore 0169
#pragma warning restore 0649
}
