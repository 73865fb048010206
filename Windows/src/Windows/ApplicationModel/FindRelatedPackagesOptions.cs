/*
 * Wraps a Windows Runtime options object that selects which related packages to include, by
 * relationship and by kind (frameworks, host runtimes, optionals, resources). The public
 * constructor creates the native object through a nested factory wrapper, which fetches the
 * factory interface once, when that nested type is first used. The internal constructor instead
 * wraps a native reference that already exists. Every property getter and setter forwards to the
 * native object, so the option values are kept there and not in managed fields. Equality, hashing
 * and interface queries all go through the pointer held in _inner.
 */
using ABI.Windows.ApplicationModel;
using System;
using System.Collections.Concurrent;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Runtime.Versioning;
using System.Threading;
using System.Linq.Expressions;
using WinRT;
using Windows.Foundation.Metadata;
#pragma warning disable 0169 // The field 'x' is never used
#pragma warning disable 0649 // Field 'x' is never assigned to, and will always have its default value null
namespace Windows.ApplicationModel
{
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.FindRelatedPackagesOptions))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IFindRelatedPackagesOptions))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 983040u)]
    internal sealed unsafe partial class FindRelatedPackagesOptions : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<FindRelatedPackagesOptions>
    {
        /// <summary>
        /// Native IFindRelatedPackagesOptions reference; every property and the pointer used for
        /// equality come from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        public FindRelatedPackagesOptions(global::Windows.ApplicationModel.PackageRelationship Relationship)
        {
            // Asks the shared factory to create a native instance for the given relationship; the
            // raw reference it returns stays with this constructor until it is disposed below.
            var __objRef = _IFindRelatedPackagesOptionsFactory.Instance.CreateInstance(
            Relationship);
            try
            {
                // Wraps the raw reference in an object reference that _inner keeps for the
                // wrapper's lifetime.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__objRef);
            }
            finally
            {
                // Runs whether or not wrapping succeeds, so the raw reference from the factory is
                // always passed to DisposeAbi.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__objRef);
            }
            // Must follow the assignment to _inner, because ThisPtr reads the pointer from it;
            // registers this wrapper against that native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IFindRelatedPackagesOptions => _inner;
        private global::Windows.ApplicationModel.IFindRelatedPackagesOptions _default => null;
        /// <summary>
        /// Zero maps to null; any other pointer is handed to MarshalInspectable for the matching
        /// managed object.
        /// </summary>
        public static global::Windows.ApplicationModel.FindRelatedPackagesOptions FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.FindRelatedPackagesOptions>.FromAbi(thisPtr);
        internal FindRelatedPackagesOptions(global::WinRT.IObjectReference objRef)
        {
            // Used for native objects that already exist: it queries objRef for the
            // IFindRelatedPackagesOptions interface ID and does no factory call or registration.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IFindRelatedPackagesOptions))));
        }
        /// <summary>
        /// Pointer comparison where null counts as zero: two nulls are equal, and null never equals
        /// a wrapper with a non-zero pointer.
        /// </summary>
        public static bool operator ==(FindRelatedPackagesOptions x, FindRelatedPackagesOptions y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(FindRelatedPackagesOptions x, FindRelatedPackagesOptions y) => !(x == y);
        public bool Equals(FindRelatedPackagesOptions other) => this == other;
        public override bool Equals(object obj) => obj is FindRelatedPackagesOptions other && this == other;
        /// <summary>
        /// Hashes the pointer that equality compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// If the exchange finds null, the new dictionary is installed and read back; otherwise the
        /// dictionary another thread stored first is returned.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each flag reads or writes the native object on every access; since nothing is stored on
        /// the managed side, a set is seen by any other wrapper of the same native object.
        /// </summary>
        public bool IncludeFrameworks
        {
            get => global::ABI.Windows.ApplicationModel.IFindRelatedPackagesOptionsMethods.get_IncludeFrameworks(_objRef_global__Windows_ApplicationModel_IFindRelatedPackagesOptions);
            set => global::ABI.Windows.ApplicationModel.IFindRelatedPackagesOptionsMethods.set_IncludeFrameworks(_objRef_global__Windows_ApplicationModel_IFindRelatedPackagesOptions, value);
        }
        public bool IncludeHostRuntimes
        {
            get => global::ABI.Windows.ApplicationModel.IFindRelatedPackagesOptionsMethods.get_IncludeHostRuntimes(_objRef_global__Windows_ApplicationModel_IFindRelatedPackagesOptions);
            set => global::ABI.Windows.ApplicationModel.IFindRelatedPackagesOptionsMethods.set_IncludeHostRuntimes(_objRef_global__Windows_ApplicationModel_IFindRelatedPackagesOptions, value);
        }
        public bool IncludeOptionals
        {
            get => global::ABI.Windows.ApplicationModel.IFindRelatedPackagesOptionsMethods.get_IncludeOptionals(_objRef_global__Windows_ApplicationModel_IFindRelatedPackagesOptions);
            set => global::ABI.Windows.ApplicationModel.IFindRelatedPackagesOptionsMethods.set_IncludeOptionals(_objRef_global__Windows_ApplicationModel_IFindRelatedPackagesOptions, value);
        }
        public bool IncludeResources
        {
            get => global::ABI.Windows.ApplicationModel.IFindRelatedPackagesOptionsMethods.get_IncludeResources(_objRef_global__Windows_ApplicationModel_IFindRelatedPackagesOptions);
            set => global::ABI.Windows.ApplicationModel.IFindRelatedPackagesOptionsMethods.set_IncludeResources(_objRef_global__Windows_ApplicationModel_IFindRelatedPackagesOptions, value);
        }
        /// <summary>
        /// The public constructor passes the first relationship to the factory; this property reads
        /// it from, or replaces it on, the native object.
        /// </summary>
        public global::Windows.ApplicationModel.PackageRelationship Relationship
        {
            get => global::ABI.Windows.ApplicationModel.IFindRelatedPackagesOptionsMethods.get_Relationship(_objRef_global__Windows_ApplicationModel_IFindRelatedPackagesOptions);
            set => global::ABI.Windows.ApplicationModel.IFindRelatedPackagesOptionsMethods.set_Relationship(_objRef_global__Windows_ApplicationModel_IFindRelatedPackagesOptions, value);
        }
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// Runtime hook for interface requests from native code.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left to the runtime, and IsOverridableInterface is false for every
            // ID, so nothing is overridden.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supplied the interface in ppv; any
            // failure is reported as not handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class _IFindRelatedPackagesOptionsFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Factory interface reference obtained once in the constructor; ThisPtr and
            /// NativeObject both read it.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            public _IFindRelatedPackagesOptionsFactory()
            {
                // Gets the activation factory for the runtime class and queries it for the
                // IFindRelatedPackagesOptionsFactory interface ID.
                _obj = global::WinRT.ActivationFactory<global::Windows.ApplicationModel.FindRelatedPackagesOptions>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IFindRelatedPackagesOptionsFactory))));
            }
            /// <summary>
            /// Created by the static initializer, so the factory lookup runs when the nested type
            /// is first used; if it throws, the failure surfaces as a type initialization error on
            /// that use and on every later one.
            /// </summary>
            private static global::Windows.ApplicationModel.FindRelatedPackagesOptions._IFindRelatedPackagesOptionsFactory _instance = new global::Windows.ApplicationModel.FindRelatedPackagesOptions._IFindRelatedPackagesOptionsFactory();
            internal static global::Windows.ApplicationModel.FindRelatedPackagesOptions._IFindRelatedPackagesOptionsFactory Instance => _instance;
            private nint ThisPtr => _obj.ThisPtr;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False here, unlike the outer class, which reports true for its own native object.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
