/*
 * TracingStatusChangedEventArgs wraps a native event-arguments object and exposes two read-only
 * values, Enabled and TraceLevel, each fetched on every read through the
 * ITracingStatusChangedEventArgs helper methods with the reference in _inner. It has no public
 * constructor, so instances come only from an existing native reference via FromAbi or the
 * internal constructor. Equality, hashing and interface queries follow the same pointer-based
 * rules as PropertySet above.
 */
using System;

namespace Windows.Foundation.Diagnostics
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Foundation.Diagnostics.TracingStatusChangedEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Foundation.Diagnostics.ITracingStatusChangedEventArgs))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class TracingStatusChangedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<TracingStatusChangedEventArgs>
    {
        /// <summary>
        /// Reference narrowed to ITracingStatusChangedEventArgs; both properties and every
        /// forwarded interface query use it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_Foundation_Diagnostics_ITracingStatusChangedEventArgs => _inner;
        private global::Windows.Foundation.Diagnostics.ITracingStatusChangedEventArgs _default => default;
        /// <summary>
        /// A zero pointer yields null; otherwise MarshalInspectable supplies the wrapper.
        /// </summary>
        public static TracingStatusChangedEventArgs FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? default : global::WinRT.MarshalInspectable<TracingStatusChangedEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Narrows the given reference to ITracingStatusChangedEventArgs by the IID taken from the
        /// helper type.
        /// </summary>
        internal TracingStatusChangedEventArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Foundation.Diagnostics.ITracingStatusChangedEventArgs))));
        /// <summary>
        /// Compares native pointers, treating a null wrapper as IntPtr.Zero, so wrappers over the
        /// same native object are equal.
        /// </summary>
        public static bool operator ==(TracingStatusChangedEventArgs x, TracingStatusChangedEventArgs y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(TracingStatusChangedEventArgs x, TracingStatusChangedEventArgs y) => !(x == y);
        public bool Equals(TracingStatusChangedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is TracingStatusChangedEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Created on first access; CompareExchange keeps only the first dictionary when threads
        /// race.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Not cached: each read calls into the native object, so two reads may differ if the
        /// native value changes.
        /// </summary>
        public bool Enabled => global::ABI.Windows.Foundation.Diagnostics.ITracingStatusChangedEventArgsMethods.get_Enabled(_objRef_global__Windows_Foundation_Diagnostics_ITracingStatusChangedEventArgs);
        /// <summary>
        /// Read through the same interface reference as Enabled, also fresh on every access.
        /// </summary>
        public global::Windows.Foundation.Diagnostics.CausalityTraceLevel TraceLevel => global::ABI.Windows.Foundation.Diagnostics.ITracingStatusChangedEventArgsMethods.get_TraceLevel(_objRef_global__Windows_Foundation_Diagnostics_ITracingStatusChangedEventArgs);

        /// <summary>
        /// Always false, leaving IInspectable as the only interface that is declined before the
        /// native object is asked.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// ppv starts at zero; IInspectable requests are left to default handling and any other IID
        /// is forwarded to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports the interface,
            // and ppv then carries its pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
