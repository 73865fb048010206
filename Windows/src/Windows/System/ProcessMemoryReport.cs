/*
 * Wraps a native memory report with two 64-bit working-set readings, private and total, each
 * fetched by a native call on every access. It is built only over an existing pointer, through
 * FromAbi or the internal constructor, which narrows the reference to the report interface and
 * stores it in _inner. Equality and hashing use that native pointer, and two per-instance
 * dictionaries are created lazily. Native interface queries other than IInspectable are passed on
 * to the wrapped object.
 */
namespace Windows.System;

[global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.ProcessMemoryReport))]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IProcessMemoryReport))]
[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
internal sealed class ProcessMemoryReport : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.System.ProcessMemoryReport>
{
    /// <summary>
    /// The only native reference held; ThisPtr, both properties and GetInterface read it.
    /// </summary>
    private global::WinRT.IObjectReference _inner;

    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

    /// <summary>
    /// Created lazily by MakeAdditionalTypeData. Volatile publication lets every thread see the
    /// same dictionary.
    /// </summary>
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
    private global::WinRT.IObjectReference _objRef_global__Windows_System_IProcessMemoryReport => _inner;
    private global::Windows.System.IProcessMemoryReport _default => null;

    public static ProcessMemoryReport FromAbi(nint thisPtr)
        => thisPtr == default ? null : global::WinRT.MarshalInspectable<ProcessMemoryReport>.FromAbi(thisPtr);

    internal ProcessMemoryReport(global::WinRT.IObjectReference objRef)
    {
        // Asks the given reference for the report interface, using the IID of its helper type. The
        // result is kept, not objRef itself.
        _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IProcessMemoryReport))));
    }

    /// <summary>
    /// Pointer identity with a null side counted as zero. Null equals null, and a wrapper never
    /// equals null while its pointer is non-zero.
    /// </summary>
    public static bool operator ==(Windows.System.ProcessMemoryReport x, Windows.System.ProcessMemoryReport y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
    public static bool operator !=(Windows.System.ProcessMemoryReport x, Windows.System.ProcessMemoryReport y) => !(x == y);
    public bool Equals(Windows.System.ProcessMemoryReport other) => this == other;
    public override bool Equals(object obj) => obj is Windows.System.ProcessMemoryReport other && this == other;
    /// <summary>
    /// Hashing and equality both use ThisPtr, so wrappers that compare equal get the same hash.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();

    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        // CompareExchange stores the new dictionary only while the field is null. The return then
        // reads the field, so a losing thread gets the winner's dictionary.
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
    public ulong PrivateWorkingSetUsage
    {
        // Read fresh from native code on each access. Reading this and TotalWorkingSetUsage takes
        // two separate calls.
        get => ABI.Windows.System.IProcessMemoryReportMethods.get_PrivateWorkingSetUsage(_objRef_global__Windows_System_IProcessMemoryReport);
    }
    public ulong TotalWorkingSetUsage
    {
        get => ABI.Windows.System.IProcessMemoryReportMethods.get_TotalWorkingSetUsage(_objRef_global__Windows_System_IProcessMemoryReport);
    }

    private bool IsOverridableInterface(global::System.Guid iid)
    {
        // Always false, so the first check in GetInterface never returns.
        return false;
    }

    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
    {
        ppv = default;

        if (IsOverridableInterface(iid))
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        // IInspectable stays NotHandled, so the runtime's default query answers it.
        if (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        // Other IIDs go to the native object. Success, shown by a non-negative HRESULT, returns
        // Handled with ppv set; failure falls through to NotHandled.
        if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }

        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
}
