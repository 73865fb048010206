/*
 * Wraps a Windows Runtime signal notifier that attaches a SignalHandler to a named event or
 * semaphore, and lets callers enable or terminate it. Instances come from the static AttachToEvent
 * or AttachToSemaphore calls, which forward the name, handler and optional timeout through a
 * statics interface fetched once from the activation factory and cached. Each instance holds a
 * single interface reference in _inner, obtained in the constructor, and instance calls, equality
 * and interface casts all work through it.
 */
#pragma warning disable 0105
using global::System;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Runtime.InteropServices;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.Versioning;
using global::System.Threading;
using global::Windows.Foundation.Metadata;
using global::WinRT;
namespace Windows.System.Threading.Core
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.Threading.Core.SignalNotifier))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.Threading.Core.ISignalNotifier))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class SignalNotifier :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.System.Threading.Core.SignalNotifier>
    {
        /// <summary>
        /// Only interface reference of the instance; Enable, Terminate and the equality pointer all
        /// depend on it.
        /// </summary>
        private WinRT.IObjectReference _inner;

        private IntPtr ThisPtr => _inner is null ? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// The class has a single instance interface, so its members use _inner directly with no
        /// lazy query.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_System_Threading_Core_ISignalNotifier => _inner;

        private ISignalNotifier _default => null;

        public static I As<I>()
        {
            return ActivationFactory<SignalNotifier>.AsInterface<I>();
        }

        /// <summary>
        /// Volatile static cache shared by all four Attach calls.
        /// </summary>
        private static volatile WinRT.IObjectReference ___objRef_global__Windows_System_Threading_Core_ISignalNotifierStatics;
        private static WinRT.IObjectReference Make___objRef_global__Windows_System_Threading_Core_ISignalNotifierStatics()
        {
            // Stores the factory's statics interface only if the field is still null; racing
            // threads may each query, but all return the single stored reference.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_System_Threading_Core_ISignalNotifierStatics, ActivationFactory<SignalNotifier>.As(GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.Threading.Core.ISignalNotifierStatics)))), null);
            return ___objRef_global__Windows_System_Threading_Core_ISignalNotifierStatics;
        }
        /// <summary>
        /// Calls the Make method only while the cache is empty.
        /// </summary>
        private static WinRT.IObjectReference _objRef_global__Windows_System_Threading_Core_ISignalNotifierStatics => ___objRef_global__Windows_System_Threading_Core_ISignalNotifierStatics ?? Make___objRef_global__Windows_System_Threading_Core_ISignalNotifierStatics();

        // Statics
        public static global::Windows.System.Threading.Core.SignalNotifier AttachToEvent(string name, global::Windows.System.Threading.Core.SignalHandler handler)
            => global::ABI.Windows.System.Threading.Core.ISignalNotifierStaticsMethods.AttachToEvent(_objRef_global__Windows_System_Threading_Core_ISignalNotifierStatics, name, handler);
        /// <summary>
        /// Timeout overload passes the TimeSpan through to the native call unchanged.
        /// </summary>
        public static global::Windows.System.Threading.Core.SignalNotifier AttachToEvent(string name, global::Windows.System.Threading.Core.SignalHandler handler, global::System.TimeSpan timeout)
            => global::ABI.Windows.System.Threading.Core.ISignalNotifierStaticsMethods.AttachToEvent(_objRef_global__Windows_System_Threading_Core_ISignalNotifierStatics, name, handler, timeout);
        /// <summary>
        /// Semaphore overloads mirror the event ones and share the same statics interface.
        /// </summary>
        public static global::Windows.System.Threading.Core.SignalNotifier AttachToSemaphore(string name, global::Windows.System.Threading.Core.SignalHandler handler)
            => global::ABI.Windows.System.Threading.Core.ISignalNotifierStaticsMethods.AttachToSemaphore(_objRef_global__Windows_System_Threading_Core_ISignalNotifierStatics, name, handler);
        public static global::Windows.System.Threading.Core.SignalNotifier AttachToSemaphore(string name, global::Windows.System.Threading.Core.SignalHandler handler, global::System.TimeSpan timeout)
            => global::ABI.Windows.System.Threading.Core.ISignalNotifierStaticsMethods.AttachToSemaphore(_objRef_global__Windows_System_Threading_Core_ISignalNotifierStatics, name, handler, timeout);


        public static SignalNotifier FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null rather than a wrapper around nothing.
            if (thisPtr == default(global::System.IntPtr)) return null;
            return global::WinRT.MarshalInspectable<SignalNotifier>.FromAbi(thisPtr);
        }

        internal SignalNotifier(WinRT.IObjectReference objRef)
        {
            // Queries objRef for the notifier interface by IID and keeps only that result.
            _inner = objRef.As(GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.Threading.Core.ISignalNotifier))));
        }

        /// <summary>
        /// Compares native pointers with null as zero, so two null wrappers are equal and two
        /// wrappers over one native object are equal even when distinct managed objects.
        /// </summary>
        public static bool operator ==(SignalNotifier x, SignalNotifier y) => (x?.ThisPtr ?? default(global::System.IntPtr)) == (y?.ThisPtr ?? default(global::System.IntPtr));
        public static bool operator !=(SignalNotifier x, SignalNotifier y) => !(x == y);
        public bool Equals(SignalNotifier other) => this == other;
        public override bool Equals(object obj) => obj is SignalNotifier other && this == other;
        /// <summary>
        /// Uses the same pointer as ==, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes _inner as the native object that GetInterface and the caches query from.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Creates the interface cache on first use; CompareExchange keeps one dictionary when
        /// threads race.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache is not null ? _queryInterfaceCache : MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Same first-use creation for the per-type data store.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData is not null ? _additionalTypeData : MakeAdditionalTypeData();
        public void Enable()
        => global::ABI.Windows.System.Threading.Core.ISignalNotifierMethods.Enable(_objRef_global__Windows_System_Threading_Core_ISignalNotifier);
        /// <summary>
        /// Forwards to the native Terminate through the same interface as Enable.
        /// </summary>
        public void Terminate()
        => global::ABI.Windows.System.Threading.Core.ISignalNotifierMethods.Terminate(_objRef_global__Windows_System_Threading_Core_ISignalNotifier);

        /// <summary>
        /// Returns false for every IID, leaving IInspectable as the only interface declined up
        /// front.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Zeroed first so ppv is defined on every NotHandled return.
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supplied the interface in
            // ppv.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
