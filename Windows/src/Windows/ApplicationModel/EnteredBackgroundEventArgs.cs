/*
 * Wraps the Windows Runtime arguments passed when an app enters the background, and exposes only a
 * way to take a deferral. The native interface reference in _inner is the single source for the
 * deferral call, equality, hashing and interface queries. Equality uses the native pointer. Two
 * lazily created dictionaries serve the interop runtime's interface and type-data lookups.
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
using Windows.Foundation;
using Windows.Foundation.Metadata;
#pragma warning disable 0169 // The field 'x' is never used
#pragma warning disable 0649 // Field 'x' is never assigned to, and will always have its default value null
namespace Windows.ApplicationModel
{
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.EnteredBackgroundEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IEnteredBackgroundEventArgs))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    internal sealed class EnteredBackgroundEventArgs : global::Windows.ApplicationModel.IEnteredBackgroundEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<EnteredBackgroundEventArgs>
    {
        /// <summary>
        /// Holds the IEnteredBackgroundEventArgs interface of the native object; set only by the
        /// internal constructor.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IEnteredBackgroundEventArgs => _inner;
        private global::Windows.ApplicationModel.IEnteredBackgroundEventArgs _default => null;
        /// <summary>
        /// Zero becomes null; any other pointer goes to MarshalInspectable, which yields the
        /// managed wrapper for it.
        /// </summary>
        public static global::Windows.ApplicationModel.EnteredBackgroundEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.EnteredBackgroundEventArgs>.FromAbi(thisPtr);
        internal EnteredBackgroundEventArgs(global::WinRT.IObjectReference objRef)
        {
            // Asks objRef for the interface ID derived from the IEnteredBackgroundEventArgs helper
            // type, so later calls go straight through that interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IEnteredBackgroundEventArgs))));
        }
        /// <summary>
        /// Null on either side counts as a zero pointer, so two nulls are equal and null differs
        /// from any wrapper whose pointer is non-zero.
        /// </summary>
        public static bool operator ==(EnteredBackgroundEventArgs x, EnteredBackgroundEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(EnteredBackgroundEventArgs x, EnteredBackgroundEventArgs y) => !(x == y);
        public bool Equals(EnteredBackgroundEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is EnteredBackgroundEventArgs other && this == other;
        /// <summary>
        /// Uses the pointer that equality compares, so equal objects have equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Lock-free lazy creation: if the exchange finds null, the new dictionary is kept and read
        /// back from the field; otherwise the one already there is returned.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Same pattern as the query-interface cache: concurrent first callers all end up with the
        /// one dictionary that won the exchange.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each call goes to the native object; the returned Deferral is not cached here, and the
        /// caller holds it until its background work is finished.
        /// </summary>
        public unsafe global::Windows.Foundation.Deferral GetDeferral() => global::ABI.Windows.ApplicationModel.IEnteredBackgroundEventArgsMethods.GetDeferral(_objRef_global__Windows_ApplicationModel_IEnteredBackgroundEventArgs);
        /// <summary>
        /// Explicit interface member that routes to the public method, so calls through the
        /// interface and through the class make the same native call.
        /// </summary>
        Deferral global::Windows.ApplicationModel.IEnteredBackgroundEventArgs.GetDeferral() => GetDeferral();
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable requests are returned as not handled so the runtime answers them
            // itself; no other ID is overridden, since IsOverridableInterface is always false.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supplied the interface in
            // ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
