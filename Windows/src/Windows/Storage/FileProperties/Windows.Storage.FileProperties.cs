/*
 * Wraps native Windows Runtime objects so managed code can read and change file properties. Two
 * instance wrappers each hold an object reference cast to their main interface, and forward each
 * property read or write to ABI helper methods. Retrieve and save calls go through a second
 * interface reference, which is built the first time one of them runs. A static geotag class
 * forwards its calls through an interface reference obtained from a shared activation factory.
 * Every lazily built field is published with Interlocked.CompareExchange, so threads that race on
 * the first call end up sharing one instance.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading;
using Windows.Foundation;
using Windows.Foundation.Metadata;
using Windows.Storage;
using WinRT;
using WinRT.Interop;
#nullable enable

namespace Windows.Storage.FileProperties
{
    /// <summary>
    /// Gives read-only access to a file's modification date, item date and size. Each read calls
    /// into the native object, and the wrapper stores none of these values.
    /// </summary>
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.FileProperties.BasicProperties))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.ProjectedRuntimeClass(typeof(IBasicProperties))]
    internal sealed class BasicProperties : IStorageItemExtraProperties, ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<BasicProperties>
    {
        /// <summary>
        /// Set once by the constructor to the reference cast to the IBasicProperties IID. Both the
        /// main-interface accessor and NativeObject return it, and its pointer is what equality and
        /// hashing compare.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Stays null until the first retrieve or save call. It is volatile so that a thread
        /// reading it sees a reference that is fully published once another thread has stored it.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties;
        /// <summary>
        /// Created on first use by MakeQueryInterfaceCache and then shared for the object's
        /// lifetime.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        
        /// <summary>
        /// This raw interface pointer is the identity used by ==, Equals and GetHashCode.
        /// </summary>
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_FileProperties_IBasicProperties => _inner;
        
        /// <summary>
        /// Called only by the accessor below, when the cached field is still null.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties()
        {
            // Stores the new reference only if the field is still null. For example, if two
            // threads both see null, both build a reference, but only the first exchange lands.
            // The loser's reference is dropped, and both threads return the winner's.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties, (global::WinRT.IObjectReference)((global::WinRT.IWinRTObject)this).NativeObject.As<IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(IStorageItemExtraProperties).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties;
        }
        /// <summary>
        /// The fast path reads the volatile field. Only when it is null does it fall back to the
        /// CompareExchange builder.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties => ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties ?? Make___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties();
        private IBasicProperties _default => null;
        /// <summary>
        /// A zero pointer maps to null instead of a wrapper. Any other pointer goes through
        /// MarshalInspectable, and the result is cast to this class.
        /// </summary>
        public static BasicProperties FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : (BasicProperties)global::WinRT.MarshalInspectable<BasicProperties>.FromAbi(thisPtr);
        internal BasicProperties(global::WinRT.IObjectReference objRef) : base()
        {
            // The IID comes from the helper type of IBasicProperties. This means _inner always
            // refers to that interface, whatever interface objRef held on entry.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IBasicProperties).GetHelperType()));
        }
        /// <summary>
        /// Null operands count as pointer zero, so two nulls are equal (Zero == Zero). Two wrappers
        /// are equal when their IBasicProperties pointers match, even if the wrapper instances are
        /// different.
        /// </summary>
        public static bool operator ==(BasicProperties x, BasicProperties y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(BasicProperties x, BasicProperties y) => !(x == y);
        /// <summary>
        /// Routes through the operator so that typed Equals, object Equals and == all agree.
        /// </summary>
        public bool Equals(BasicProperties other) => this == other;
        public override bool Equals(object obj) => obj is BasicProperties o && this == o;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps equal wrappers in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Tells the runtime that this wrapper has a native object behind it that it can unwrap.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Builds the per-object cache of interface references that the runtime fills during
        /// dynamic casts. CompareExchange ensures that only one dictionary is ever kept.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Same lazy, race-tolerant pattern as MakeQueryInterfaceCache, applied to the runtime's
        /// per-type side data.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// The first call here triggers creation of the extra-properties reference. Later calls
        /// reuse the cached reference.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IDictionary<string, object>> RetrievePropertiesAsync(global::System.Collections.Generic.IEnumerable<string> propertiesToRetrieve) => global::ABI.Windows.Storage.FileProperties.IStorageItemExtraPropertiesMethods.RetrievePropertiesAsync(_objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties, propertiesToRetrieve);
        /// <summary>
        /// Explicit interface members delegate to the public ones, so calls through the interface
        /// and calls on the class share one path.
        /// </summary>
        global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IDictionary<string, object>> IStorageItemExtraProperties.RetrievePropertiesAsync(global::System.Collections.Generic.IEnumerable<string> propertiesToRetrieve) => RetrievePropertiesAsync(propertiesToRetrieve);
        /// <summary>
        /// This overload passes the key/value pairs to save. The parameterless overload below sends
        /// no arguments beyond the interface reference.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction SavePropertiesAsync(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> propertiesToSave) => global::ABI.Windows.Storage.FileProperties.IStorageItemExtraPropertiesMethods.SavePropertiesAsync(_objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties, propertiesToSave);
        global::Windows.Foundation.IAsyncAction IStorageItemExtraProperties.SavePropertiesAsync(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> propertiesToSave) => SavePropertiesAsync(propertiesToSave);
        public global::Windows.Foundation.IAsyncAction SavePropertiesAsync() => global::ABI.Windows.Storage.FileProperties.IStorageItemExtraPropertiesMethods.SavePropertiesAsync(_objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties);
        global::Windows.Foundation.IAsyncAction IStorageItemExtraProperties.SavePropertiesAsync() => SavePropertiesAsync();
        /// <summary>
        /// Each of these three getters makes a fresh native call through _inner, so repeated reads
        /// can return different values if the file changes.
        /// </summary>
        public global::System.DateTimeOffset DateModified => global::ABI.Windows.Storage.FileProperties.IBasicPropertiesMethods.get_DateModified(_objRef_global__Windows_Storage_FileProperties_IBasicProperties);
        public global::System.DateTimeOffset ItemDate => global::ABI.Windows.Storage.FileProperties.IBasicPropertiesMethods.get_ItemDate(_objRef_global__Windows_Storage_FileProperties_IBasicProperties);
        public ulong Size => global::ABI.Windows.Storage.FileProperties.IBasicPropertiesMethods.get_Size(_objRef_global__Windows_Storage_FileProperties_IBasicProperties);
        /// <summary>
        /// Returns false for every IID, so the first check in GetInterface never ends the lookup.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Answers QueryInterface requests that native code makes on this managed object, by asking
        /// the wrapped native object instead.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // Cleared first, so every NotHandled return leaves ppv at zero.
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // IInspectable is left unhandled, so the runtime's own implementation answers it
            // rather than the wrapped object.
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means success, and ppv then holds the native object's pointer
            // for that IID. A failing HRESULT falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    /// <summary>
    /// Same wrapper structure as BasicProperties, but built on IDocumentProperties. It exposes
    /// author and keyword lists plus a title and a comment that can be read and written.
    /// </summary>
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.FileProperties.DocumentProperties))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.ProjectedRuntimeClass(typeof(IDocumentProperties))]
    internal sealed class DocumentProperties : IStorageItemExtraProperties, ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<DocumentProperties>
    {
        /// <summary>
        /// Holds the reference cast to the IDocumentProperties IID. It is the identity for equality
        /// and the target of every document-property call.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Lazily filled reference to the extra-properties interface. It stays null until
        /// RetrievePropertiesAsync or SavePropertiesAsync is first called.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        
        /// <summary>
        /// Pointer compared by == and hashed by GetHashCode.
        /// </summary>
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_FileProperties_IDocumentProperties => _inner;
        
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties()
        {
            // If another thread publishes its reference first, this thread's reference is
            // discarded and the stored one is returned.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties, (global::WinRT.IObjectReference)((global::WinRT.IWinRTObject)this).NativeObject.As<IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(IStorageItemExtraProperties).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties;
        }
        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties => ___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties ?? Make___objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties();
        private IDocumentProperties _default => null;
        /// <summary>
        /// Returns null for a zero pointer. Otherwise it wraps the pointer through
        /// MarshalInspectable.
        /// </summary>
        public static DocumentProperties FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : (DocumentProperties)global::WinRT.MarshalInspectable<DocumentProperties>.FromAbi(thisPtr);
        internal DocumentProperties(global::WinRT.IObjectReference objRef) : base()
        {
            // Casts whatever interface objRef held to IDocumentProperties before storing it.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IDocumentProperties).GetHelperType()));
        }
        /// <summary>
        /// Two nulls compare equal. Otherwise equality depends only on the IDocumentProperties
        /// pointers.
        /// </summary>
        public static bool operator ==(DocumentProperties x, DocumentProperties y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(DocumentProperties x, DocumentProperties y) => !(x == y);
        public bool Equals(DocumentProperties other) => this == other;
        public override bool Equals(object obj) => obj is DocumentProperties o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Uses the cached extra-properties reference, building it on the first call.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IDictionary<string, object>> RetrievePropertiesAsync(global::System.Collections.Generic.IEnumerable<string> propertiesToRetrieve) => global::ABI.Windows.Storage.FileProperties.IStorageItemExtraPropertiesMethods.RetrievePropertiesAsync(_objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties, propertiesToRetrieve);
        global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IDictionary<string, object>> IStorageItemExtraProperties.RetrievePropertiesAsync(global::System.Collections.Generic.IEnumerable<string> propertiesToRetrieve) => RetrievePropertiesAsync(propertiesToRetrieve);
        public global::Windows.Foundation.IAsyncAction SavePropertiesAsync(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> propertiesToSave) => global::ABI.Windows.Storage.FileProperties.IStorageItemExtraPropertiesMethods.SavePropertiesAsync(_objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties, propertiesToSave);
        global::Windows.Foundation.IAsyncAction IStorageItemExtraProperties.SavePropertiesAsync(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> propertiesToSave) => SavePropertiesAsync(propertiesToSave);
        public global::Windows.Foundation.IAsyncAction SavePropertiesAsync() => global::ABI.Windows.Storage.FileProperties.IStorageItemExtraPropertiesMethods.SavePropertiesAsync(_objRef_global__Windows_Storage_FileProperties_IStorageItemExtraProperties);
        global::Windows.Foundation.IAsyncAction IStorageItemExtraProperties.SavePropertiesAsync() => SavePropertiesAsync();
        /// <summary>
        /// Each read fetches the list from the native object through the ABI helper. The wrapper
        /// keeps no copy.
        /// </summary>
        public global::System.Collections.Generic.IList<string> Author => global::ABI.Windows.Storage.FileProperties.IDocumentPropertiesMethods.get_Author(_objRef_global__Windows_Storage_FileProperties_IDocumentProperties);
        /// <summary>
        /// The setter forwards the value to the native object immediately, and the getter reads it
        /// back from there. The wrapper never holds a copy.
        /// </summary>
        public string Comment { get => global::ABI.Windows.Storage.FileProperties.IDocumentPropertiesMethods.get_Comment(_objRef_global__Windows_Storage_FileProperties_IDocumentProperties); set => global::ABI.Windows.Storage.FileProperties.IDocumentPropertiesMethods.set_Comment(_objRef_global__Windows_Storage_FileProperties_IDocumentProperties, value); }
        public global::System.Collections.Generic.IList<string> Keywords => global::ABI.Windows.Storage.FileProperties.IDocumentPropertiesMethods.get_Keywords(_objRef_global__Windows_Storage_FileProperties_IDocumentProperties);
        /// <summary>
        /// Like Comment, both directions go straight to the native object on every access.
        /// </summary>
        public string Title { get => global::ABI.Windows.Storage.FileProperties.IDocumentPropertiesMethods.get_Title(_objRef_global__Windows_Storage_FileProperties_IDocumentProperties); set => global::ABI.Windows.Storage.FileProperties.IDocumentPropertiesMethods.set_Title(_objRef_global__Windows_Storage_FileProperties_IDocumentProperties, value); }
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Same lookup order as in BasicProperties: the overridable check, then the IInspectable
        /// exclusion, then a TryAs on the wrapped object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs counts as success and leaves the native interface
            // pointer in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    /// <summary>
    /// Static entry points for reading and writing a file's geotag. Each call goes through one
    /// cached statics interface taken from the activation factory.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    internal static class GeotagHelper
    {
        /// <summary>
        /// Shared by all callers. It is null until the first geotag call and is built once through
        /// CompareExchange.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_FileProperties_IGeotagHelperStatics;

        /// <summary>
        /// Lets callers ask the factory for any interface type, outside the three wrapped methods.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        private static global::WinRT.IObjectReference Make___objRef_global__Windows_Storage_FileProperties_IGeotagHelperStatics()
        {
            // Casts the factory to the IGeotagHelperStatics IID. If threads race, only the first
            // published reference is kept and returned to all of them.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_FileProperties_IGeotagHelperStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(IGeotagHelperStatics).GetHelperType())), null);
            return ___objRef_global__Windows_Storage_FileProperties_IGeotagHelperStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_FileProperties_IGeotagHelperStatics => ___objRef_global__Windows_Storage_FileProperties_IGeotagHelperStatics ?? Make___objRef_global__Windows_Storage_FileProperties_IGeotagHelperStatics();

        /// <summary>
        /// Forwards the file to the native statics interface. The result arrives as an asynchronous
        /// operation that yields a Geopoint.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::Windows.Devices.Geolocation.Geopoint> GetGeotagAsync(IStorageFile file) => global::ABI.Windows.Storage.FileProperties.IGeotagHelperStaticsMethods.GetGeotagAsync(_objRef_global__Windows_Storage_FileProperties_IGeotagHelperStatics, file);

        /// <summary>
        /// Passes both the file and the Geolocator to the native call, which runs as an
        /// asynchronous action.
        /// </summary>
        public static global::Windows.Foundation.IAsyncAction SetGeotagFromGeolocatorAsync(IStorageFile file, global::Windows.Devices.Geolocation.Geolocator geolocator) => global::ABI.Windows.Storage.FileProperties.IGeotagHelperStaticsMethods.SetGeotagFromGeolocatorAsync(_objRef_global__Windows_Storage_FileProperties_IGeotagHelperStatics, file, geolocator);

        /// <summary>
        /// Same as the geolocator overload, except the location is supplied directly as a Geopoint.
        /// </summary>
        public static global::Windows.Foundation.IAsyncAction SetGeotagAsync(IStorageFile file, global::Windows.Devices.Geolocation.Geopoint geopoint) => global::ABI.Windows.Storage.FileProperties.IGeotagHelperStaticsMethods.SetGeotagAsync(_objRef_global__Windows_Storage_FileProperties_IGeotagHelperStatics, file, geopoint);
        /// <summary>
        /// A static field initializer, so the factory exists before any static member reads it. It
        /// names the namespace and the runtime class whose statics are used.
        /// </summary>
        internal static global::WinRT.BaseActivationFactory _factory = new("Windows.Storage.FileProperties", "Windows.Storage.FileProperties.GeotagHelper");
    }

}
