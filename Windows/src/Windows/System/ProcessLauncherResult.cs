/*
 * Wraps a native result object that exposes a single exit code, read by a native call on each
 * access. Wrappers are built only over existing pointers, through FromAbi or the internal
 * constructor, which narrows the reference to the result interface. Equality and hashing compare
 * the native pointer, and the two per-instance dictionaries are created lazily on first access.
 * Interface queries from native code, except IInspectable, are passed on to the wrapped reference.
 */
namespace Windows.System;

[global::WinRT.WindowsRuntimeType("Windows.System.SystemManagementContract")]
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.ProcessLauncherResult))]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IProcessLauncherResult))]
[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.System.SystemManagementContract), 131072)]
internal sealed class ProcessLauncherResult : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.System.ProcessLauncherResult>
{
    private global::WinRT.IObjectReference _inner;

    /// <summary>
    /// Filled by MakeQueryInterfaceCache on first use. It is volatile so that all threads see a
    /// published dictionary.
    /// </summary>
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
    private global::WinRT.IObjectReference _objRef_global__Windows_System_IProcessLauncherResult => _inner;
    private global::Windows.System.IProcessLauncherResult _default => null;

    public static ProcessLauncherResult FromAbi(nint thisPtr)
        => thisPtr == default ? null : global::WinRT.MarshalInspectable<ProcessLauncherResult>.FromAbi(thisPtr);

    internal ProcessLauncherResult(global::WinRT.IObjectReference objRef)
    {
        // Narrows the incoming reference to the result interface. ExitCode, equality and interface
        // queries all read this stored reference.
        _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IProcessLauncherResult))));
    }

    /// <summary>
    /// Compares native pointers with null mapped to zero. Two nulls are equal, and two wrappers
    /// over one native pointer are equal even when they are separate managed objects.
    /// </summary>
    public static bool operator ==(Windows.System.ProcessLauncherResult x, Windows.System.ProcessLauncherResult y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
    public static bool operator !=(Windows.System.ProcessLauncherResult x, Windows.System.ProcessLauncherResult y) => !(x == y);
    public bool Equals(Windows.System.ProcessLauncherResult other) => this == other;
    public override bool Equals(object obj) => obj is Windows.System.ProcessLauncherResult other && this == other;
    public override int GetHashCode() => ThisPtr.GetHashCode();

    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        // Only the first thread to find the field null stores its dictionary; the others drop
        // theirs and return the stored one.
        global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
        return _queryInterfaceCache;
    }

    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
        return _additionalTypeData;
    }

    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    public uint ExitCode
    {
        // Returned as uint straight from a native call each time; no managed copy is kept.
        get => ABI.Windows.System.IProcessLauncherResultMethods.get_ExitCode(_objRef_global__Windows_System_IProcessLauncherResult);
    }

    private bool IsOverridableInterface(global::System.Guid iid)
    {
        // Returns false for every IID, so GetInterface never takes its first branch.
        return false;
    }

    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
    {
        ppv = default;

        if (IsOverridableInterface(iid))
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        // IInspectable is reported as NotHandled, leaving it to the runtime's default query
        // handling.
        if (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        // A non-negative HRESULT from TryAs means success, and ppv then holds the native interface
        // pointer.
        if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }

        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
}
