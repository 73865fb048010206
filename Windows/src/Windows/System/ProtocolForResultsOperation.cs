/*
 * Wraps a native operation object whose one action, ReportCompleted, passes a ValueSet of result
 * data to native code. It is built only over an existing pointer, through FromAbi or the internal
 * constructor, which narrows the reference to the operation interface. Equality and hashing use
 * the native pointer, and two dictionaries for the interop runtime are created lazily on first
 * access. Native interface queries other than IInspectable are passed on to the wrapped reference.
 */
namespace Windows.System;

[global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.ProtocolForResultsOperation))]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IProtocolForResultsOperation))]
[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
internal sealed class ProtocolForResultsOperation : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.System.ProtocolForResultsOperation>
{
    /// <summary>
    /// Set once in the constructor; ReportCompleted, ThisPtr and GetInterface all go through it.
    /// </summary>
    private global::WinRT.IObjectReference _inner;

    /// <summary>
    /// Published lazily by MakeQueryInterfaceCache. It is volatile so that threads read the stored
    /// dictionary rather than a stale null.
    /// </summary>
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
    private global::WinRT.IObjectReference _objRef_global__Windows_System_IProtocolForResultsOperation => _inner;
    private global::Windows.System.IProtocolForResultsOperation _default => null;

    public static ProtocolForResultsOperation FromAbi(nint thisPtr)
        => thisPtr == default ? null : global::WinRT.MarshalInspectable<ProtocolForResultsOperation>.FromAbi(thisPtr);

    internal ProtocolForResultsOperation(global::WinRT.IObjectReference objRef)
    {
        // Keeps the reference returned for the operation interface's IID, not objRef itself.
        _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IProtocolForResultsOperation))));
    }

    /// <summary>
    /// Native pointer identity, with null taken as zero. Null equals null, and separate wrappers
    /// over one native object are equal.
    /// </summary>
    public static bool operator ==(Windows.System.ProtocolForResultsOperation x, Windows.System.ProtocolForResultsOperation y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
    public static bool operator !=(Windows.System.ProtocolForResultsOperation x, Windows.System.ProtocolForResultsOperation y) => !(x == y);
    public bool Equals(Windows.System.ProtocolForResultsOperation other) => this == other;
    public override bool Equals(object obj) => obj is Windows.System.ProtocolForResultsOperation other && this == other;
    /// <summary>
    /// Uses the same pointer as equality, so equal wrappers share a hash.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();

    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        // Stores the new dictionary only if the field is still null, then returns whatever the
        // field holds, so racing threads end up with one instance.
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
    /// <summary>
    /// The data is handed to native code in a single call; the method returns nothing and keeps no
    /// managed state.
    /// </summary>
    public void ReportCompleted(global::Windows.Foundation.Collections.ValueSet data)
    {
        ABI.Windows.System.IProtocolForResultsOperationMethods.ReportCompleted(_objRef_global__Windows_System_IProtocolForResultsOperation, data);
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

        // IInspectable is returned as NotHandled and left to the runtime's default query.
        if (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        // A non-negative HRESULT means TryAs found the interface, and ppv carries it back with
        // Handled.
        if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }

        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
}
