using WinRT;

namespace Windows.System
{
    /// <summary>
    /// Read-only wrapper over the arguments of a memory-limit change event; two wrappers are equal
    /// when they hold the same native pointer.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.AppMemoryUsageLimitChangingEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IAppMemoryUsageLimitChangingEventArgs))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class AppMemoryUsageLimitChangingEventArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.System.AppMemoryUsageLimitChangingEventArgs>
    {
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Equality and hashing use this pointer, which stays fixed because _inner is assigned only
        /// in the constructor.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppMemoryUsageLimitChangingEventArgs => _inner;
        private global::Windows.System.IAppMemoryUsageLimitChangingEventArgs _default => default;

        /// <summary>Tries to cast <paramref name = "thisPtr" /> to the current type.</summary>
        /// <remarks>
        /// Unlike a normal cast in C#, this method does not call AddRef on the resulting object.
        /// As such, the caller is responsible for managing the lifetime of the object.
        /// </remarks>
        public static global::Windows.System.AppMemoryUsageLimitChangingEventArgs FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                // A null native pointer gives a null wrapper, so event handlers receiving one must
                // check for null.
                return default;
            }
            return global::WinRT.MarshalInspectable<global::Windows.System.AppMemoryUsageLimitChangingEventArgs>.FromAbi(thisPtr);
        }

        /// <summary>Creates a <see cref = "AppMemoryUsageLimitChangingEventArgs" /> from a managed object reference.</summary>
        /// <remarks>
        /// Generally the <paramref name = "objRef" /> is obtained from an existing object to get a reference to an object
        /// that is projected in a derived type. For example, the object returned from the Windows.Foundation.IStringable
        /// interface on Windows.Foundation.IReference`1[System.Int32] should be passed to constructor for use with IReference`1[System.Int32].
        /// </remarks>
        internal AppMemoryUsageLimitChangingEventArgs(global::WinRT.IObjectReference objRef)
        {
            // We need to store as inner to avoid AddReffing any IInspectable object we already wrap.
            // This otherwise causes issues with composable types when they call the base constructor.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppMemoryUsageLimitChangingEventArgs).GetHelperType()));
        }

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange installs only the first dictionary; any thread that loses the race
            // reads the stored one.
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
        /// Nulls compare equal through the zero-pointer fallback.
        /// </summary>
        public static bool operator ==(AppMemoryUsageLimitChangingEventArgs x, AppMemoryUsageLimitChangingEventArgs y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(AppMemoryUsageLimitChangingEventArgs x, AppMemoryUsageLimitChangingEventArgs y) => !(x == y);
        public bool Equals(AppMemoryUsageLimitChangingEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is AppMemoryUsageLimitChangingEventArgs that && this == that;
        /// <summary>
        /// The hash matches the operators, since both depend only on ThisPtr.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
/// <summary>
/// Both limits are read from the native object on every access and are not stored in the wrapper.
/// Nothing here checks how NewLimit relates to OldLimit, so it may be larger or smaller.
/// </summary>
public ulong NewLimit => global::ABI.Windows.System.IAppMemoryUsageLimitChangingEventArgsMethods.get_NewLimit(_objRef_global__Windows_System_IAppMemoryUsageLimitChangingEventArgs);
public ulong OldLimit => global::ABI.Windows.System.IAppMemoryUsageLimitChangingEventArgsMethods.get_OldLimit(_objRef_global__Windows_System_IAppMemoryUsageLimitChangingEventArgs);
private bool IsOverridableInterface(global::System.Guid iid) => false;
global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
{
    ppv = default;
    // IInspectable is handled by the runtime itself, while other interfaces are forwarded to the
    // native object.
    if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
    {
        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
    // Success is any non-negative HRESULT; on failure ppv keeps the zero set above.
    if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
    {
        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
    }
    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
}
    }
}
