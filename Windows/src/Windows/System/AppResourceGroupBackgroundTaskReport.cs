using WinRT;

namespace Windows.System
{
    /// <summary>
    /// Read-only wrapper over a native background task report; two wrappers are equal when they
    /// hold the same native pointer, not when their fields match.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.AppResourceGroupBackgroundTaskReport))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IAppResourceGroupBackgroundTaskReport))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    internal sealed class AppResourceGroupBackgroundTaskReport :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.System.AppResourceGroupBackgroundTaskReport>
    {
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Equality and hashing use this pointer, so two reports with the same TaskId but different
        /// native objects are not equal.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppResourceGroupBackgroundTaskReport => _inner;
        private global::Windows.System.IAppResourceGroupBackgroundTaskReport _default => default;

        /// <summary>Tries to cast <paramref name = "thisPtr" /> to the current type.</summary>
        /// <remarks>
        /// Unlike a normal cast in C#, this method does not call AddRef on the resulting object.
        /// As such, the caller is responsible for managing the lifetime of the object.
        /// </remarks>
        public static global::Windows.System.AppResourceGroupBackgroundTaskReport FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                // A null native pointer gives a null wrapper.
                return default;
            }
            return global::WinRT.MarshalInspectable<global::Windows.System.AppResourceGroupBackgroundTaskReport>.FromAbi(thisPtr);
        }

        /// <summary>Creates a <see cref = "AppResourceGroupBackgroundTaskReport" /> from a managed object reference.</summary>
        /// <remarks>
        /// Generally the <paramref name = "objRef" /> is obtained from an existing object to get a reference to an object
        /// that is projected in a derived type. For example, the object returned from the Windows.Foundation.IStringable
        /// interface on Windows.Foundation.IReference`1[System.Int32] should be passed to constructor for use with IReference`1[System.Int32].
        /// </remarks>
        internal AppResourceGroupBackgroundTaskReport(global::WinRT.IObjectReference objRef)
        {
            // We need to store as inner to avoid AddReffing any IInspectable object we already wrap.
            // This otherwise causes issues with composable types when they call the base constructor.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppResourceGroupBackgroundTaskReport).GetHelperType()));
        }

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary installed survives a race, and every caller reads that
            // stored instance.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>Gets the native object as an <see cref = "global::WinRT.IObjectReference" /> instance. For internal use only.</summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>Returns if the native object is not null and can be unwrapped. For internal use only.</summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// Nulls compare equal through the zero-pointer fallback; a null and a non-null report are
        /// never equal.
        /// </summary>
        public static bool operator ==(AppResourceGroupBackgroundTaskReport x, AppResourceGroupBackgroundTaskReport y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(AppResourceGroupBackgroundTaskReport x, AppResourceGroupBackgroundTaskReport y) => !(x == y);
        public bool Equals(AppResourceGroupBackgroundTaskReport other) => this == other;
        public override bool Equals(object obj) => obj is AppResourceGroupBackgroundTaskReport that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
/// <summary>
/// Each string is fetched from the native object on every read and is not kept in the wrapper.
/// </summary>
public string EntryPoint => global::ABI.Windows.System.IAppResourceGroupBackgroundTaskReportMethods.get_EntryPoint(_objRef_global__Windows_System_IAppResourceGroupBackgroundTaskReport);
public string Name => global::ABI.Windows.System.IAppResourceGroupBackgroundTaskReportMethods.get_Name(_objRef_global__Windows_System_IAppResourceGroupBackgroundTaskReport);
/// <summary>
/// TaskId is a value type, so it can never be null here.
/// </summary>
public global::System.Guid TaskId => global::ABI.Windows.System.IAppResourceGroupBackgroundTaskReportMethods.get_TaskId(_objRef_global__Windows_System_IAppResourceGroupBackgroundTaskReport);
public string Trigger => global::ABI.Windows.System.IAppResourceGroupBackgroundTaskReportMethods.get_Trigger(_objRef_global__Windows_System_IAppResourceGroupBackgroundTaskReport);
private bool IsOverridableInterface(global::System.Guid iid) => false;
global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
{
    ppv = default;
    // IInspectable is left to the runtime; every other interface is forwarded to the native
    // object.
    if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
    {
        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
    // A non-negative HRESULT means the native object supplied the interface; otherwise ppv stays
    // zero.
    if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
    {
        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
    }
    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
}
    }
}
