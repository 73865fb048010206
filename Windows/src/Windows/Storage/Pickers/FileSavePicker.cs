/*
 * Wraps a Windows Runtime save-file picker object behind a .NET class. Construction activates the
 * native object through its activation factory, queries it for the base picker interface, and
 * registers the wrapper with the COM wrapper support. Every property and method forwards to a
 * static helper, passing the interface reference of the version that declares that member. The
 * base reference is held in _inner; the references for the second, third and fourth interface
 * versions and for the statics interface are obtained lazily on first use and then cached.
 * Equality and hashing compare the underlying native pointer, and custom QueryInterface requests
 * other than IInspectable are answered by querying the native object.
 */
using System;
using WinRT;

namespace Windows.Storage.Pickers
{
#pragma warning disable 0169 // The field 'fieldName' is never used
#pragma warning disable 0649 // Field 'fieldname' is never assigned to, and will always have its default value 'value'
    /// <summary>
    /// Class wrapper around one native picker instance; the attributes tie it to its helper type,
    /// to IFileSavePicker as its default interface, and to _inner as the field holding the object
    /// reference.
    /// </summary>
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.Windows.Storage.Pickers.FileSavePicker))]
    [WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.Pickers.IFileSavePicker))]
    [WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class FileSavePicker : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<FileSavePicker>
    {
        /// <summary>
        /// Reference to the native object already queried for IFileSavePicker; set once by the
        /// internal constructor and used both as the base interface reference and as NativeObject.
        /// </summary>
        private WinRT.IObjectReference _inner = null;

        /// <summary>
        /// Raw native pointer used by the equality operators, by GetHashCode and by the
        /// registration in the public constructor.
        /// </summary>
        private IntPtr ThisPtr => _inner == null ? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Cached reference for IFileSavePicker2, filled on first use by the method below; volatile
        /// so that a reference published by one thread is seen by others.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Windows_Storage_Pickers_IFileSavePicker2;
        private WinRT.IObjectReference Make___objRef_global__Windows_Storage_Pickers_IFileSavePicker2()
        {
            // If two threads race here, CompareExchange stores only the first result and the later
            // thread's query result is not stored; both then return the field, so every caller
            // shares one reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Pickers_IFileSavePicker2, ((WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Pickers.IFileSavePicker2).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_Pickers_IFileSavePicker2;
        }
        /// <summary>
        /// Reads the cache and queries the native object only while it is still null, so this
        /// interface is requested on the first call to a member of this version rather than at
        /// construction.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_IFileSavePicker2 => ___objRef_global__Windows_Storage_Pickers_IFileSavePicker2 ?? Make___objRef_global__Windows_Storage_Pickers_IFileSavePicker2();

        private volatile WinRT.IObjectReference ___objRef_global__Windows_Storage_Pickers_IFileSavePicker3;
        private WinRT.IObjectReference Make___objRef_global__Windows_Storage_Pickers_IFileSavePicker3()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Pickers_IFileSavePicker3, ((WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Pickers.IFileSavePicker3).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_Pickers_IFileSavePicker3;
        }
        private WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_IFileSavePicker3 => ___objRef_global__Windows_Storage_Pickers_IFileSavePicker3 ?? Make___objRef_global__Windows_Storage_Pickers_IFileSavePicker3();
        /// <summary>
        /// The base interface needs no lazy query because the internal constructor already obtained
        /// it.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_IFileSavePicker => this._inner;

        private volatile WinRT.IObjectReference ___objRef_global__Windows_Storage_Pickers_IFileSavePicker4;
        private WinRT.IObjectReference Make___objRef_global__Windows_Storage_Pickers_IFileSavePicker4()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Pickers_IFileSavePicker4, ((WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Pickers.IFileSavePicker4).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_Pickers_IFileSavePicker4;
        }
        private WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_IFileSavePicker4 => ___objRef_global__Windows_Storage_Pickers_IFileSavePicker4 ?? Make___objRef_global__Windows_Storage_Pickers_IFileSavePicker4();

        private global::Windows.Storage.Pickers.IFileSavePicker _default => null;

        /// <summary>
        /// Static cache shared by all instances, because the statics interface comes from the
        /// activation factory rather than from an instance; CreateForUser reads it.
        /// </summary>
        private static volatile WinRT.IObjectReference ___objRef_global__Windows_Storage_Pickers_IFileSavePickerStatics;
        private static WinRT.IObjectReference Make___objRef_global__Windows_Storage_Pickers_IFileSavePickerStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Pickers_IFileSavePickerStatics, ActivationFactory<FileSavePicker>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Pickers.IFileSavePickerStatics).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_Pickers_IFileSavePickerStatics;
        }
        private static WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_IFileSavePickerStatics => ___objRef_global__Windows_Storage_Pickers_IFileSavePickerStatics ?? Make___objRef_global__Windows_Storage_Pickers_IFileSavePickerStatics();

        /// <summary>
        /// Activates a new native instance, then chains to the internal constructor, which sets
        /// _inner; ThisPtr and the Init call in the body depend on that, so the chaining must run
        /// first.
        /// </summary>
        public FileSavePicker() :
            this((WinRT.IObjectReference)(ActivationFactory<FileSavePicker>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>()))
        {
            // Associates this wrapper with the native pointer so that the same native object can
            // later map back to this instance.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Queries the activation factory, not a picker instance, for interface I.
        /// </summary>
        public static I As<I>() => ActivationFactory<FileSavePicker>.AsInterface<I>();
        /// <summary>
        /// Creates a picker bound to the given user through the statics interface reference; marked
        /// for Windows 10.0.18362 and later.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public static global::Windows.Storage.Pickers.FileSavePicker CreateForUser(Windows.System.User user) => ABI.Windows.Storage.Pickers.IFileSavePickerStaticsMethods.CreateForUser(_objRef_global__Windows_Storage_Pickers_IFileSavePickerStatics, user);
        /// <summary>
        /// A zero pointer yields null without any marshaling; any other pointer is turned into a
        /// managed FileSavePicker by the WinRT inspectable marshaler.
        /// </summary>
        public static FileSavePicker FromAbi(nint thisPtr) => thisPtr == default ? null : (FileSavePicker)global::WinRT.MarshalInspectable<global::Windows.Storage.Pickers.FileSavePicker>.FromAbi(thisPtr);

        /// <summary>
        /// Shows the picker through the base interface; the chosen file arrives through the
        /// returned asynchronous operation.
        /// </summary>
        public Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> PickSaveFileAsync() => ABI.Windows.Storage.Pickers.IFileSavePickerMethods.PickSaveFileAsync(_objRef_global__Windows_Storage_Pickers_IFileSavePicker);

        /// <summary>
        /// Uses the IFileSavePicker2 reference, so the first call also triggers the lazy query for
        /// that interface.
        /// </summary>
        public void PickSaveFileAndContinue() => ABI.Windows.Storage.Pickers.IFileSavePicker2Methods.PickSaveFileAndContinue(_objRef_global__Windows_Storage_Pickers_IFileSavePicker2);

        public string CommitButtonText
        {
            get => ABI.Windows.Storage.Pickers.IFileSavePickerMethods.get_CommitButtonText(_objRef_global__Windows_Storage_Pickers_IFileSavePicker);
            set => ABI.Windows.Storage.Pickers.IFileSavePickerMethods.set_CommitButtonText(_objRef_global__Windows_Storage_Pickers_IFileSavePicker, value);
        }
        /// <summary>
        /// Also read through IFileSavePicker2, sharing its cached reference with
        /// PickSaveFileAndContinue.
        /// </summary>
        public global::Windows.Foundation.Collections.ValueSet ContinuationData => ABI.Windows.Storage.Pickers.IFileSavePicker2Methods.get_ContinuationData(_objRef_global__Windows_Storage_Pickers_IFileSavePicker2);
        public string DefaultFileExtension
        {
            get => ABI.Windows.Storage.Pickers.IFileSavePickerMethods.get_DefaultFileExtension(_objRef_global__Windows_Storage_Pickers_IFileSavePicker);
            set => ABI.Windows.Storage.Pickers.IFileSavePickerMethods.set_DefaultFileExtension(_objRef_global__Windows_Storage_Pickers_IFileSavePicker, value);
        }
        /// <summary>
        /// EnterpriseId is the only member routed through IFileSavePicker3.
        /// </summary>
        public string EnterpriseId
        {
            get => ABI.Windows.Storage.Pickers.IFileSavePicker3Methods.get_EnterpriseId(_objRef_global__Windows_Storage_Pickers_IFileSavePicker3);
            set => ABI.Windows.Storage.Pickers.IFileSavePicker3Methods.set_EnterpriseId(_objRef_global__Windows_Storage_Pickers_IFileSavePicker3, value);
        }
        /// <summary>
        /// Read-only property; each read calls into the native object through the base interface.
        /// </summary>
        public global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> FileTypeChoices => ABI.Windows.Storage.Pickers.IFileSavePickerMethods.get_FileTypeChoices(_objRef_global__Windows_Storage_Pickers_IFileSavePicker);
        public string SettingsIdentifier
        {
            get => ABI.Windows.Storage.Pickers.IFileSavePickerMethods.get_SettingsIdentifier(_objRef_global__Windows_Storage_Pickers_IFileSavePicker);
            set => ABI.Windows.Storage.Pickers.IFileSavePickerMethods.set_SettingsIdentifier(_objRef_global__Windows_Storage_Pickers_IFileSavePicker, value);
        }
        public string SuggestedFileName
        {
            get => ABI.Windows.Storage.Pickers.IFileSavePickerMethods.get_SuggestedFileName(_objRef_global__Windows_Storage_Pickers_IFileSavePicker);
            set => ABI.Windows.Storage.Pickers.IFileSavePickerMethods.set_SuggestedFileName(_objRef_global__Windows_Storage_Pickers_IFileSavePicker, value);
        }
        public global::Windows.Storage.StorageFile SuggestedSaveFile
        {
            get => ABI.Windows.Storage.Pickers.IFileSavePickerMethods.get_SuggestedSaveFile(_objRef_global__Windows_Storage_Pickers_IFileSavePicker);
            set => ABI.Windows.Storage.Pickers.IFileSavePickerMethods.set_SuggestedSaveFile(_objRef_global__Windows_Storage_Pickers_IFileSavePicker, value);
        }
        public global::Windows.Storage.Pickers.PickerLocationId SuggestedStartLocation
        {
            get => ABI.Windows.Storage.Pickers.IFileSavePickerMethods.get_SuggestedStartLocation(_objRef_global__Windows_Storage_Pickers_IFileSavePicker);
            set => ABI.Windows.Storage.Pickers.IFileSavePickerMethods.set_SuggestedStartLocation(_objRef_global__Windows_Storage_Pickers_IFileSavePicker, value);
        }
        /// <summary>
        /// Read through IFileSavePicker4, the only member using that reference; like CreateForUser
        /// it is marked for 10.0.18362 and later.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public Windows.System.User User => ABI.Windows.Storage.Pickers.IFileSavePicker4Methods.get_User(_objRef_global__Windows_Storage_Pickers_IFileSavePicker4);

        /// <summary>
        /// Queries the given reference for IFileSavePicker and keeps the result; the public
        /// constructor reaches this after activation.
        /// </summary>
        internal FileSavePicker(WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.Pickers.IFileSavePicker).GetHelperType()));
        /// <summary>
        /// Equality is identity of the native pointer, not of the managed wrapper, so two wrappers
        /// over the same native object compare equal. A null operand counts as pointer zero: null
        /// == null gives 0 == 0 and is true, while null against a live picker compares 0 with its
        /// pointer.
        /// </summary>
        public static bool operator ==(FileSavePicker x, FileSavePicker y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(FileSavePicker x, FileSavePicker y) => !(x == y);
        public bool Equals(FileSavePicker other) => this == other;
        public override bool Equals(object obj) => obj is FileSavePicker that && this == that;
        /// <summary>
        /// Hashes the same pointer the equality operators compare, so equal wrappers give equal
        /// hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the WinRT runtime that NativeObject can be unwrapped to reach the native object.
        /// </summary>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => this._inner;

        /// <summary>
        /// Creates the query-interface cache on first request; CompareExchange keeps the first
        /// dictionary if threads race, and the later one is dropped.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new(), null);
            return this._queryInterfaceCache;
        }
        /// <summary>
        /// Cache keyed by RuntimeTypeHandle for interface references the WinRT runtime obtains for
        /// this object.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => this._queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new(), null);
            return this._additionalTypeData;
        }
        /// <summary>
        /// Same lazy, race-tolerant creation as the query-interface cache, here for per-type data
        /// objects.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => this._additionalTypeData ?? MakeAdditionalTypeData();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Always false, so the first test in GetInterface reduces to the IInspectable comparison.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers QueryInterface calls made on this managed object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // ppv is set to zero first so that it holds a defined value on the early NotHandled
            // return.
            ppv = default;
            // IInspectable is left to the default handling rather than forwarded to the native
            // object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is asked of the native object; a negative HRESULT means failure and is
            // reported as NotHandled.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // On success ppv holds the pointer returned by TryAs.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
#pragma warning restore 0169
#pragma warning restore 0649
}
