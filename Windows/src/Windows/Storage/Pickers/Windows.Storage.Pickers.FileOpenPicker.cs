/*
 * Wraps a native file-open picker so .NET code can set picker options and start single or multiple
 * file picks. The public constructor activates a new native instance, and the internal constructor
 * wraps an existing one. Instance members reach the native object through one of four interface
 * references: the main picker interface is _inner itself, while IFileOpenPicker2,
 * IFileOpenPickerWithOperationId and IFileOpenPicker3 are queried on first use and cached. Static
 * members go through statics interfaces taken lazily from the activation factory and shared by the
 * whole class. Equality, hashing and interface queries follow the same native-pointer rules as the
 * other wrappers here.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading;
using static System.Runtime.InteropServices.CustomQueryInterfaceResult;
using WinRT;
using WinRT.Interop;

#pragma warning disable 0169 // Warning that the field is never used
#pragma warning disable 0649 // Warning that the field is never assigned to and will always be the default value
namespace Windows.Storage.Pickers
{
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(ABI.Windows.Storage.Pickers.FileOpenPicker))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IFileOpenPicker))]
    internal sealed class FileOpenPicker : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<FileOpenPicker>
    {
        /// <summary>
        /// Holds the IFileOpenPicker interface of the native object, set by the internal
        /// constructor; both constructors pass through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Cached IFileOpenPicker2 reference, used by the continuation-style picks and
        /// ContinuationData; null until first use.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_Pickers_IFileOpenPicker2;
        private IntPtr ThisPtr => _inner == null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Pickers_IFileOpenPicker2()
        {
            // Queries the native object for the interface by IID and stores the result only if no
            // other thread has stored one first. The method then returns the field, so every
            // caller gets the winning reference.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Pickers_IFileOpenPicker2, ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Pickers.IFileOpenPicker2)))), null);
            return ___objRef_global__Windows_Storage_Pickers_IFileOpenPicker2;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_IFileOpenPicker2 => ___objRef_global__Windows_Storage_Pickers_IFileOpenPicker2 ?? Make___objRef_global__Windows_Storage_Pickers_IFileOpenPicker2();

        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_Pickers_IFileOpenPickerWithOperationId;
        /// <summary>
        /// Same lazy query for IFileOpenPickerWithOperationId; only the PickSingleFileAsync
        /// overload that takes an operation id uses it.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Pickers_IFileOpenPickerWithOperationId()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Pickers_IFileOpenPickerWithOperationId, ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Pickers.IFileOpenPickerWithOperationId)))), null);
            return ___objRef_global__Windows_Storage_Pickers_IFileOpenPickerWithOperationId;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_IFileOpenPickerWithOperationId => ___objRef_global__Windows_Storage_Pickers_IFileOpenPickerWithOperationId ?? Make___objRef_global__Windows_Storage_Pickers_IFileOpenPickerWithOperationId();
        /// <summary>
        /// No extra query is needed for the main interface, because _inner already holds
        /// IFileOpenPicker.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_IFileOpenPicker => _inner;

        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_Pickers_IFileOpenPicker3;
        /// <summary>
        /// Lazy IFileOpenPicker3 reference; only the User getter reads it.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Pickers_IFileOpenPicker3()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Pickers_IFileOpenPicker3, ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Pickers.IFileOpenPicker3)))), null);
            return ___objRef_global__Windows_Storage_Pickers_IFileOpenPicker3;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_IFileOpenPicker3 => ___objRef_global__Windows_Storage_Pickers_IFileOpenPicker3 ?? Make___objRef_global__Windows_Storage_Pickers_IFileOpenPicker3();
        private IFileOpenPicker _default => null;

        // Statics
        public FileOpenPicker() : this(global::WinRT.ActivationFactory<FileOpenPicker>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // The chained constructor has already set _inner from the newly activated instance, so
            // ThisPtr is valid here. The wrapper is then registered for that pointer before
            // ComWrappersHelper.Init runs.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Returns the class's activation factory cast to interface I, for static interfaces
        /// without a wrapper member here.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<FileOpenPicker>.AsInterface<I>();

        /// <summary>
        /// Static cache shared by all instances and threads, taken from the activation factory on
        /// first use by ResumePickSingleFileAsync.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_Pickers_IFileOpenPickerStatics;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Pickers_IFileOpenPickerStatics()
        {
            // Same publish-once pattern as the instance references, but it queries the activation
            // factory instead of an instance.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Pickers_IFileOpenPickerStatics, global::WinRT.ActivationFactory<FileOpenPicker>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Pickers.IFileOpenPickerStatics)))), null);
            return ___objRef_global__Windows_Storage_Pickers_IFileOpenPickerStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_IFileOpenPickerStatics => ___objRef_global__Windows_Storage_Pickers_IFileOpenPickerStatics ?? Make___objRef_global__Windows_Storage_Pickers_IFileOpenPickerStatics();

        /// <summary>
        /// Lazily queried IFileOpenPickerStatics2 factory interface, used only by CreateForUser.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_Pickers_IFileOpenPickerStatics2;
        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_Pickers_IFileOpenPickerStatics2()
        {
            Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_Pickers_IFileOpenPickerStatics2, global::WinRT.ActivationFactory<FileOpenPicker>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.Pickers.IFileOpenPickerStatics2)))), null);
            return ___objRef_global__Windows_Storage_Pickers_IFileOpenPickerStatics2;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_Pickers_IFileOpenPickerStatics2 => ___objRef_global__Windows_Storage_Pickers_IFileOpenPickerStatics2 ?? Make___objRef_global__Windows_Storage_Pickers_IFileOpenPickerStatics2();
        /// <summary>
        /// Static call on the statics interface; it needs no picker instance.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> ResumePickSingleFileAsync()
        {
            return ABI.Windows.Storage.Pickers.IFileOpenPickerStaticsMethods.ResumePickSingleFileAsync(_objRef_global__Windows_Storage_Pickers_IFileOpenPickerStatics);
        }

        /// <summary>
        /// Marked as needing a later OS build than the class itself; the native factory creates the
        /// picker for the given user.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public static global::Windows.Storage.Pickers.FileOpenPicker CreateForUser(global::Windows.System.User user)
        {
            return ABI.Windows.Storage.Pickers.IFileOpenPickerStatics2Methods.CreateForUser(_objRef_global__Windows_Storage_Pickers_IFileOpenPickerStatics2, user);
        }

        /// <summary>
        /// A zero pointer yields null; any other pointer goes through MarshalInspectable.
        /// </summary>
        public static FileOpenPicker FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<FileOpenPicker>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Requires the supplied reference to answer the IFileOpenPicker IID; the queried interface
        /// becomes _inner.
        /// </summary>
        internal FileOpenPicker(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IFileOpenPicker))));

        /// <summary>
        /// Compares native pointers, with null treated as IntPtr.Zero, so two wrappers over one
        /// native picker are equal and two nulls are equal.
        /// </summary>
        public static bool operator ==(FileOpenPicker x, FileOpenPicker y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(FileOpenPicker x, FileOpenPicker y) => !(x == y);
        public bool Equals(FileOpenPicker other) => this == other;
        public override bool Equals(object obj) => obj is FileOpenPicker other && this == other;
        /// <summary>
        /// Uses the same pointer as ==, so equal pickers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publishes the dictionary only if the field is still null; a dictionary built by a
            // thread that loses the race is dropped.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same publish-once pattern for the per-type data dictionary returned through
            // IWinRTObject.AdditionalTypeData.
            Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Returns nothing; it goes through IFileOpenPicker2, the same interface that exposes
        /// ContinuationData.
        /// </summary>
        public void PickSingleFileAndContinue()
        {
            var _obj = _objRef_global__Windows_Storage_Pickers_IFileOpenPicker2;
            ABI.Windows.Storage.Pickers.IFileOpenPicker2Methods.PickSingleFileAndContinue(_obj);
        }

        public void PickMultipleFilesAndContinue()
        {
            var _obj = _objRef_global__Windows_Storage_Pickers_IFileOpenPicker2;
            ABI.Windows.Storage.Pickers.IFileOpenPicker2Methods.PickMultipleFilesAndContinue(_obj);
        }

        /// <summary>
        /// This overload uses the operation-id interface; the overload without arguments uses the
        /// main picker interface.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> PickSingleFileAsync(string pickerOperationId)
        {
            var _obj = _objRef_global__Windows_Storage_Pickers_IFileOpenPickerWithOperationId;
            return ABI.Windows.Storage.Pickers.IFileOpenPickerWithOperationIdMethods.PickSingleFileAsync(_obj, pickerOperationId);
        }

        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> PickSingleFileAsync()
        {
            var _obj = _objRef_global__Windows_Storage_Pickers_IFileOpenPicker;
            return ABI.Windows.Storage.Pickers.IFileOpenPickerMethods.PickSingleFileAsync(_obj);
        }

        /// <summary>
        /// The result is an asynchronous read-only list of files from the main picker interface.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.StorageFile>> PickMultipleFilesAsync()
        {
            var _obj = _objRef_global__Windows_Storage_Pickers_IFileOpenPicker;
            return ABI.Windows.Storage.Pickers.IFileOpenPickerMethods.PickMultipleFilesAsync(_obj);
        }

        /// <summary>
        /// Both accessors read and write the native picker directly; no value is kept in the
        /// wrapper.
        /// </summary>
        public System.String CommitButtonText
        {
            get
            {
                var _obj = _objRef_global__Windows_Storage_Pickers_IFileOpenPicker;
                return ABI.Windows.Storage.Pickers.IFileOpenPickerMethods.get_CommitButtonText(_obj);
            }

            set
            {
                var _obj = _objRef_global__Windows_Storage_Pickers_IFileOpenPicker;
                ABI.Windows.Storage.Pickers.IFileOpenPickerMethods.set_CommitButtonText(_obj, value);
            }
        }

        /// <summary>
        /// Read-only here, and read from IFileOpenPicker2 rather than the main interface.
        /// </summary>
        public global::Windows.Foundation.Collections.ValueSet ContinuationData
        {
            get
            {
                var _obj = _objRef_global__Windows_Storage_Pickers_IFileOpenPicker2;
                return ABI.Windows.Storage.Pickers.IFileOpenPicker2Methods.get_ContinuationData(_obj);
            }
        }

        /// <summary>
        /// There is no setter, so the filter can be changed only through the list object this
        /// getter returns.
        /// </summary>
        public global::System.Collections.Generic.IList<System.String> FileTypeFilter
        {
            get
            {
                var _obj = _objRef_global__Windows_Storage_Pickers_IFileOpenPicker;
                return ABI.Windows.Storage.Pickers.IFileOpenPickerMethods.get_FileTypeFilter(_obj);
            }
        }

        /// <summary>
        /// Passed straight through to the native picker on every get and set.
        /// </summary>
        public global::System.String SettingsIdentifier
        {
            get
            {
                var _obj = _objRef_global__Windows_Storage_Pickers_IFileOpenPicker;
                return ABI.Windows.Storage.Pickers.IFileOpenPickerMethods.get_SettingsIdentifier(_obj);
            }

            set
            {
                var _obj = _objRef_global__Windows_Storage_Pickers_IFileOpenPicker;
                ABI.Windows.Storage.Pickers.IFileOpenPickerMethods.set_SettingsIdentifier(_obj, value);
            }
        }

        /// <summary>
        /// Get and set go through the main interface with the PickerLocationId enum value.
        /// </summary>
        public global::Windows.Storage.Pickers.PickerLocationId SuggestedStartLocation
        {
            get
            {
                var _obj = _objRef_global__Windows_Storage_Pickers_IFileOpenPicker;
                return ABI.Windows.Storage.Pickers.IFileOpenPickerMethods.get_SuggestedStartLocation(_obj);
            }

            set
            {
                var _obj = _objRef_global__Windows_Storage_Pickers_IFileOpenPicker;
                ABI.Windows.Storage.Pickers.IFileOpenPickerMethods.set_SuggestedStartLocation(_obj, value);
            }
        }

        /// <summary>
        /// Has the same higher OS requirement as CreateForUser and is read through
        /// IFileOpenPicker3.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public global::Windows.System.User User
        {
            get
            {
                var _obj = _objRef_global__Windows_Storage_Pickers_IFileOpenPicker3;
                return ABI.Windows.Storage.Pickers.IFileOpenPicker3Methods.get_User(_obj);
            }
        }

        /// <summary>
        /// Get and set pass the PickerViewMode value straight to the native picker.
        /// </summary>
        public global::Windows.Storage.Pickers.PickerViewMode ViewMode
        {
            get
            {
                var _obj = _objRef_global__Windows_Storage_Pickers_IFileOpenPicker;
                return ABI.Windows.Storage.Pickers.IFileOpenPickerMethods.get_ViewMode(_obj);
            }

            set
            {
                var _obj = _objRef_global__Windows_Storage_Pickers_IFileOpenPicker;
                ABI.Windows.Storage.Pickers.IFileOpenPickerMethods.set_ViewMode(_obj, value);
            }
        }

        /// <summary>
        /// Always false, so only the IInspectable check in GetInterface can decline a request.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// ppv is zeroed so it is set on every NotHandled path. IInspectable requests get
        /// NotHandled and default handling; any other IID is queried on the native picker, and a
        /// non-negative HRESULT counts as Handled.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) ||
                global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return NotHandled;
            }

            return ((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? Handled : NotHandled;
        }
    }
}
