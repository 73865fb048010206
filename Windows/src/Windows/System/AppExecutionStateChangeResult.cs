using WinRT;

namespace Windows.System
{
    /// <summary>
    /// Read-only wrapper over the native execution-state change result; two wrappers are equal when
    /// they hold the same native interface pointer.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.AppExecutionStateChangeResult))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IAppExecutionStateChangeResult))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    internal sealed class AppExecutionStateChangeResult :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Windows.System.AppExecutionStateChangeResult>
    {
        private global::WinRT.IObjectReference _inner;

        /// <summary>
        /// The equality operators and the hash code rest on this pointer, so it must stay the same
        /// for the wrapper's whole life; _inner is only set in the constructor.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Windows_System_IAppExecutionStateChangeResult => _inner;
        private global::Windows.System.IAppExecutionStateChangeResult _default => default;

        /// <summary>Tries to cast <paramref name = "thisPtr" /> to the current type.</summary>
        /// <remarks>
        /// Unlike a normal cast in C#, this method does not call AddRef on the resulting object.
        /// As such, the caller is responsible for managing the lifetime of the object.
        /// </remarks>
        public static global::Windows.System.AppExecutionStateChangeResult FromAbi(nint thisPtr)
        {
            if (thisPtr == default)
            {
                // A null native pointer maps to a null wrapper instead of an empty wrapper, so
                // callers must check for null.
                return default;
            }
            return global::WinRT.MarshalInspectable<global::Windows.System.AppExecutionStateChangeResult>.FromAbi(thisPtr);
        }

        /// <summary>Creates a <see cref = "AppExecutionStateChangeResult" /> from a managed object reference.</summary>
        /// <remarks>
        /// Generally the <paramref name = "objRef" /> is obtained from an existing object to get a reference to an object
        /// that is projected in a derived type. For example, the object returned from the Windows.Foundation.IStringable
        /// interface on Windows.Foundation.IReference`1[System.Int32] should be passed to constructor for use with IReference`1[System.Int32].
        /// </remarks>
        internal AppExecutionStateChangeResult(global::WinRT.IObjectReference objRef)
        {
            // We need to store as inner to avoid AddReffing any IInspectable object we already wrap.
            // This otherwise causes issues with composable types when they call the base constructor.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppExecutionStateChangeResult).GetHelperType()));
        }

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange lets only the first racing thread install its dictionary; a thread
            // that loses drops its own copy, and every caller then reads the single stored
            // instance.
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
        /// Two null wrappers compare equal, because each side falls back to a zero pointer; a null
        /// and a non-null wrapper never do.
        /// </summary>
        public static bool operator ==(AppExecutionStateChangeResult x, AppExecutionStateChangeResult y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(AppExecutionStateChangeResult x, AppExecutionStateChangeResult y) => !(x == y);
        public bool Equals(AppExecutionStateChangeResult other) => this == other;
        public override bool Equals(object obj) => obj is AppExecutionStateChangeResult that && this == that;
        /// <summary>
        /// This hash agrees with the equality operators, since both use ThisPtr, so a wrapper works
        /// as a dictionary key.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
/// <summary>
/// Each read goes to the native object, so nothing is cached and the value can differ between
/// reads.
/// </summary>
public global::System.Exception ExtendedError => global::ABI.Windows.System.IAppExecutionStateChangeResultMethods.get_ExtendedError(_objRef_global__Windows_System_IAppExecutionStateChangeResult);
private bool IsOverridableInterface(global::System.Guid iid) => false;
global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
{
    ppv = default;
    // IInspectable is never answered here, so the runtime handles it itself; every other interface
    // goes to the native object.
    if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
    {
        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
    // A non-negative HRESULT means success, and ppv then holds the interface the native object
    // returned; on failure ppv has already been set to zero.
    if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
    {
        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
    }
    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
}
    }
}
