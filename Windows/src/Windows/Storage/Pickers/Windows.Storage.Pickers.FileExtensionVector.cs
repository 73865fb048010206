/*
 * Presents a native Windows Runtime string vector as a .NET IList<string>, holding no list data of
 * its own. Each list member reads a lazily built interface reference and passes the call to the
 * IListMethods or IEnumerableMethods helpers, so every read or write acts on the native object at
 * the moment of the call. The interface references, the query-interface cache and the type-data
 * dictionary are each created on first use and published with Interlocked.CompareExchange, so
 * concurrent first callers end up sharing one instance. Two wrappers compare equal when they point
 * at the same native object, and interface queries other than IInspectable go to the native
 * object.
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
    [WindowsRuntimeHelperType(typeof(ABI.Windows.Storage.Pickers.FileExtensionVector))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::System.Collections.Generic.IList<string>))]
    internal sealed class FileExtensionVector : global::System.Collections.Generic.IList<global::System.String>, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<FileExtensionVector>
    {
        /// <summary>
        /// Reference to the native object, queried for the IList&lt;string&gt; interface by the
        /// internal constructor; NativeObject returns it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Cached IList&lt;string&gt; reference, null until first read through the property below;
        /// volatile so a reference published by one thread is seen by the others.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IList_string_;
        /// <summary>
        /// Native pointer behind the wrapper; equality and hashing compare this value.
        /// </summary>
        private IntPtr ThisPtr => _inner == null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IList_string_()
        {
            // Builds the generic As method at run time, typed by the vtable type of
            // IList<string>'s helper type, and invokes it on the native object. CompareExchange
            // stores the result only if the field is still null, so when two threads race, the
            // first stored reference wins; returning the field rather than the local result keeps
            // every caller on that same instance.
            Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IList_string_, (global::WinRT.IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(global::WinRT.TypeExtensions.FindVftblType(global::WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IList<global::System.String>)))).Invoke(((IWinRTObject)this).NativeObject, null), null);
            return ___objRef_global__System_Collections_Generic_IList_string_;
        }
        /// <summary>
        /// Fast path is a single volatile read; the factory runs only while the field is null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__System_Collections_Generic_IList_string_ => ___objRef_global__System_Collections_Generic_IList_string_ ?? Make___objRef_global__System_Collections_Generic_IList_string_();

        private volatile global::WinRT.IObjectReference ___objRef_global__System_Collections_Generic_IEnumerable_string_;
        private global::WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IEnumerable_string_()
        {
            // Same lazy pattern as the list reference, for IEnumerable<string>; only GetEnumerator
            // uses this reference.
            Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IEnumerable_string_, (global::WinRT.IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", global::System.Type.EmptyTypes).MakeGenericMethod(global::WinRT.TypeExtensions.FindVftblType(global::WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IEnumerable<global::System.String>)))).Invoke(((IWinRTObject)this).NativeObject, null), null);
            return ___objRef_global__System_Collections_Generic_IEnumerable_string_;
        }
        private global::WinRT.IObjectReference _objRef_global__System_Collections_Generic_IEnumerable_string_ => ___objRef_global__System_Collections_Generic_IEnumerable_string_ ?? Make___objRef_global__System_Collections_Generic_IEnumerable_string_();
        private global::System.Collections.Generic.IList<global::System.String> _default => null;

        /// <summary>
        /// Maps a zero pointer to null instead of a wrapper; any other pointer is handed to
        /// MarshalInspectable.
        /// </summary>
        public static FileExtensionVector FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<FileExtensionVector>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Queries the supplied reference for the IID of IList&lt;string&gt;'s helper type, so
        /// _inner always holds that interface rather than the reference it was given.
        /// </summary>
        internal FileExtensionVector(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IList<global::System.String>))));

        /// <summary>
        /// Null operands count as IntPtr.Zero, so two null wrappers are equal, and two distinct
        /// wrappers over the same native pointer are equal too.
        /// </summary>
        public static bool operator ==(FileExtensionVector x, FileExtensionVector y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(FileExtensionVector x, FileExtensionVector y) => !(x == y);
        public bool Equals(FileExtensionVector other) => this == other;
        public override bool Equals(object obj) => obj is FileExtensionVector other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers get equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary created wins; a dictionary built by a losing thread is
            // discarded.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Creates the cache on first access through the IWinRTObject interface.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Asked from the native list on every read and never cached, so it reflects changes made
        /// by any other holder of the native object.
        /// </summary>
        public System.Int32 Count
        {
            get
            {
                var _obj = _objRef_global__System_Collections_Generic_IList_string_;
                return ABI.System.Collections.Generic.IListMethods<global::System.String>.get_Count(_obj);
            }
        }

        public System.Boolean IsReadOnly
        {
            get
            {
                var _obj = _objRef_global__System_Collections_Generic_IList_string_;
                return ABI.System.Collections.Generic.IListMethods<global::System.String>.get_IsReadOnly(_obj);
            }
        }

        /// <summary>
        /// Sets the metadata name of the indexer to "ListItem" instead of the default "Item".
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public System.String this[int index]
        {
            get
            {
                var _obj = _objRef_global__System_Collections_Generic_IList_string_;
                return ABI.System.Collections.Generic.IListMethods<global::System.String>.Indexer_Get(_obj, index);
            }

            set
            {
                var _obj = _objRef_global__System_Collections_Generic_IList_string_;
                ABI.System.Collections.Generic.IListMethods<global::System.String>.Indexer_Set(_obj, index, value);
            }
        }

        public System.Int32 IndexOf(System.String item)
        {
            var _obj = _objRef_global__System_Collections_Generic_IList_string_;
            return ABI.System.Collections.Generic.IListMethods<global::System.String>.IndexOf(_obj, item);
        }

        public void Insert(System.Int32 index, System.String item)
        {
            var _obj = _objRef_global__System_Collections_Generic_IList_string_;
            ABI.System.Collections.Generic.IListMethods<global::System.String>.Insert(_obj, index, item);
        }

        public void RemoveAt(System.Int32 index)
        {
            var _obj = _objRef_global__System_Collections_Generic_IList_string_;
            ABI.System.Collections.Generic.IListMethods<global::System.String>.RemoveAt(_obj, index);
        }

        public void Add(System.String item)
        {
            var _obj = _objRef_global__System_Collections_Generic_IList_string_;
            ABI.System.Collections.Generic.IListMethods<global::System.String>.Add(_obj, item);
        }

        public void Clear()
        {
            var _obj = _objRef_global__System_Collections_Generic_IList_string_;
            ABI.System.Collections.Generic.IListMethods<global::System.String>.Clear(_obj);
        }

        public System.Boolean Contains(System.String item)
        {
            var _obj = _objRef_global__System_Collections_Generic_IList_string_;
            return ABI.System.Collections.Generic.IListMethods<global::System.String>.Contains(_obj, item);
        }

        public void CopyTo(System.String[] array, System.Int32 arrayIndex)
        {
            var _obj = _objRef_global__System_Collections_Generic_IList_string_;
            ABI.System.Collections.Generic.IListMethods<global::System.String>.CopyTo(_obj, array, arrayIndex);
        }

        public System.Boolean Remove(System.String item)
        {
            var _obj = _objRef_global__System_Collections_Generic_IList_string_;
            return ABI.System.Collections.Generic.IListMethods<global::System.String>.Remove(_obj, item);
        }

        /// <summary>
        /// Uses the separate IEnumerable&lt;string&gt; reference, not the list reference the other
        /// members use.
        /// </summary>
        public global::System.Collections.Generic.IEnumerator<System.String> GetEnumerator()
        {
            var _obj = _objRef_global__System_Collections_Generic_IEnumerable_string_;
            return ABI.System.Collections.Generic.IEnumerableMethods<global::System.String>.GetEnumerator(_obj);
        }

        /// <summary>
        /// Non-generic enumeration reuses the generic enumerator.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Always false, so in GetInterface only the IInspectable check can decline a request.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// ppv is zeroed first so it is assigned on every NotHandled return. IInspectable is
        /// answered NotHandled and left to default handling; any other IID is passed to the native
        /// object, where a non-negative HRESULT from TryAs means success.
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

        /// <summary>
        /// Explicit IList&lt;string&gt; indexer forwards both accessors to the public "ListItem"
        /// indexer.
        /// </summary>
        System.String global::System.Collections.Generic.IList<global::System.String>.this[int index] { get => this[index]; set => this[index] = value; }
    }
}
