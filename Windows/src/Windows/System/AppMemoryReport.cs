using WinRT;

namespace Windows.System
{
    /// <summary>
    /// Read-only wrapper over the native memory report; two wrappers are equal when they hold the
    /// same native pointer. The counters come from two native interfaces.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.AppMemoryReport))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IAppMemoryReport))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class AppMemoryReport :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.System.AppMemoryReport>
    {
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Equality and hashing rest on this pointer, and the second interface reference does not
        /// change it.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppMemoryReport => _inner;
        private volatile global::WinRT.IObjectReference __objRef_global__Windows_System_IAppMemoryReport2;
        /// <summary>
        /// The second interface is queried only on first use, so older systems that lack it fail
        /// only when ExpectedTotalCommitLimit is read. If two threads race, CompareExchange keeps
        /// the first stored reference and every caller gets that one.
        /// </summary>
        private global::WinRT.IObjectReference Make__objRef_global__Windows_System_IAppMemoryReport2() => global::System.Threading.Interlocked.CompareExchange(ref __objRef_global__Windows_System_IAppMemoryReport2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppMemoryReport2).GetHelperType())), null) ?? __objRef_global__Windows_System_IAppMemoryReport2;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppMemoryReport2 => __objRef_global__Windows_System_IAppMemoryReport2 ?? Make__objRef_global__Windows_System_IAppMemoryReport2();
        private global::Windows.System.IAppMemoryReport _default => default;

        /// <summary>Tries to cast <paramref name = "thisPtr" /> to the current type.</summary>
        /// <remarks>
        /// Unlike a normal cast in C#, this method does not call AddRef on the resulting object.
        /// As such, the caller is responsible for managing the lifetime of the object.
        /// </remarks>
        public static global::Windows.System.AppMemoryReport FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                // A null native pointer gives a null wrapper, never an empty one.
                return default;
            }
            return global::WinRT.MarshalInspectable<global::Windows.System.AppMemoryReport>.FromAbi(thisPtr);
        }

        /// <summary>Creates a <see cref = "AppMemoryReport" /> from a managed object reference.</summary>
        /// <remarks>
        /// Generally the <paramref name = "objRef" /> is obtained from an existing object to get a reference to an object
        /// that is projected in a derived type. For example, the object returned from the Windows.Foundation.IStringable
        /// interface on Windows.Foundation.IReference`1[System.Int32] should be passed to constructor for use with IReference`1[System.Int32].
        /// </remarks>
        internal AppMemoryReport(global::WinRT.IObjectReference objRef)
        {
            // We need to store as inner to avoid AddReffing any IInspectable object we already wrap.
            // This otherwise causes issues with composable types when they call the base constructor.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppMemoryReport).GetHelperType()));
        }

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary installed survives a race; a losing thread's copy is
            // dropped.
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
        /// Two nulls are equal because both sides fall back to a zero pointer.
        /// </summary>
        public static bool operator ==(AppMemoryReport x, AppMemoryReport y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(AppMemoryReport x, AppMemoryReport y) => !(x == y);
        public bool Equals(AppMemoryReport other) => this == other;
        public override bool Equals(object obj) => obj is AppMemoryReport that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
/// <summary>
/// This property needs a newer system than the class as a whole, because it is read through the
/// lazily fetched second interface.
/// </summary>
[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
public ulong ExpectedTotalCommitLimit => global::ABI.Windows.System.IAppMemoryReport2Methods.get_ExpectedTotalCommitLimit(_objRef_global__Windows_System_IAppMemoryReport2);
/// <summary>
/// Every counter is read live from the native object, so two reads can disagree; for example, a
/// usage value read after a limit value may exceed that limit.
/// </summary>
public ulong PeakPrivateCommitUsage => global::ABI.Windows.System.IAppMemoryReportMethods.get_PeakPrivateCommitUsage(_objRef_global__Windows_System_IAppMemoryReport);
public ulong PrivateCommitUsage => global::ABI.Windows.System.IAppMemoryReportMethods.get_PrivateCommitUsage(_objRef_global__Windows_System_IAppMemoryReport);
public ulong TotalCommitLimit => global::ABI.Windows.System.IAppMemoryReportMethods.get_TotalCommitLimit(_objRef_global__Windows_System_IAppMemoryReport);
public ulong TotalCommitUsage => global::ABI.Windows.System.IAppMemoryReportMethods.get_TotalCommitUsage(_objRef_global__Windows_System_IAppMemoryReport);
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
    // A non-negative HRESULT counts as success; on failure ppv stays zero.
    if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
    {
        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
    }
    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
}
    }
}
