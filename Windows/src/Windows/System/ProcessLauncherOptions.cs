/*
 * Wraps a native options object whose standard-error, standard-input and standard-output streams
 * and working directory are read and written directly through native calls. Instances come either
 * from the public constructor, which activates a new native object, or from FromAbi and the
 * internal constructor, which wrap an existing pointer. Every property uses the single _inner
 * reference, and identity and hashing use its native pointer. Two per-instance dictionaries are
 * created lazily on first access, and interface queries from native code are passed on to that
 * same reference.
 */
namespace Windows.System;

[global::WinRT.WindowsRuntimeType("Windows.System.SystemManagementContract")]
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.ProcessLauncherOptions))]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IProcessLauncherOptions))]
[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.System.SystemManagementContract), 131072)]
internal sealed class ProcessLauncherOptions : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.System.ProcessLauncherOptions>
{
    /// <summary>
    /// Reference narrowed to the options interface. It is set once in the internal constructor and
    /// used by every property, by equality and by interface queries.
    /// </summary>
    private global::WinRT.IObjectReference _inner;

    /// <summary>
    /// Created on the first read of QueryInterfaceCache. It is volatile so that other threads see
    /// the published dictionary.
    /// </summary>
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
    private global::WinRT.IObjectReference _objRef_global__Windows_System_IProcessLauncherOptions => _inner;
    private global::Windows.System.IProcessLauncherOptions _default => null;

    /// <summary>
    /// The chained constructor runs first and fills _inner from the newly activated object, which
    /// is why ThisPtr can be read in this body. This wrapper and that pointer are then passed to
    /// the interop runtime.
    /// </summary>
    public ProcessLauncherOptions() : this(global::WinRT.ActivationFactory<ProcessLauncherOptions>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
    {
        global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
        global::WinRT.ComWrappersHelper.Init(_inner, false);
    }

    public static ProcessLauncherOptions FromAbi(nint thisPtr)
        => thisPtr == default ? null : global::WinRT.MarshalInspectable<ProcessLauncherOptions>.FromAbi(thisPtr);

    internal ProcessLauncherOptions(global::WinRT.IObjectReference objRef)
    {
        _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.IProcessLauncherOptions))));
    }

    /// <summary>
    /// Equality is native identity. Both sides reduce to their native pointer, with null mapped to
    /// zero, so two nulls are equal and two wrappers over the same native pointer are equal.
    /// </summary>
    public static bool operator ==(Windows.System.ProcessLauncherOptions x, Windows.System.ProcessLauncherOptions y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
    public static bool operator !=(Windows.System.ProcessLauncherOptions x, Windows.System.ProcessLauncherOptions y) => !(x == y);
    public bool Equals(Windows.System.ProcessLauncherOptions other) => this == other;
    public override bool Equals(object obj) => obj is Windows.System.ProcessLauncherOptions other && this == other;
    /// <summary>
    /// Hashes the same pointer that equality compares, so equal wrappers get the same hash.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();

    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        // Publishes a new dictionary only if the field is still null. A thread that loses the race
        // discards its own dictionary and returns the winner's.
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
    public global::Windows.Storage.Streams.IOutputStream StandardError
    {
        // No managed copy is kept: each get and each set is a separate native call on _inner.
        get => ABI.Windows.System.IProcessLauncherOptionsMethods.get_StandardError(_objRef_global__Windows_System_IProcessLauncherOptions);
        set => ABI.Windows.System.IProcessLauncherOptionsMethods.set_StandardError(_objRef_global__Windows_System_IProcessLauncherOptions, value);
    }
    public global::Windows.Storage.Streams.IInputStream StandardInput
    {
        get => ABI.Windows.System.IProcessLauncherOptionsMethods.get_StandardInput(_objRef_global__Windows_System_IProcessLauncherOptions);
        set => ABI.Windows.System.IProcessLauncherOptionsMethods.set_StandardInput(_objRef_global__Windows_System_IProcessLauncherOptions, value);
    }
    public global::Windows.Storage.Streams.IOutputStream StandardOutput
    {
        get => ABI.Windows.System.IProcessLauncherOptionsMethods.get_StandardOutput(_objRef_global__Windows_System_IProcessLauncherOptions);
        set => ABI.Windows.System.IProcessLauncherOptionsMethods.set_StandardOutput(_objRef_global__Windows_System_IProcessLauncherOptions, value);
    }
    public string WorkingDirectory
    {
        get => ABI.Windows.System.IProcessLauncherOptionsMethods.get_WorkingDirectory(_objRef_global__Windows_System_IProcessLauncherOptions);
        set => ABI.Windows.System.IProcessLauncherOptionsMethods.set_WorkingDirectory(_objRef_global__Windows_System_IProcessLauncherOptions, value);
    }

    private bool IsOverridableInterface(global::System.Guid iid)
    {
        return false;
    }

    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
    {
        // Cleared first so that the early NotHandled returns hand back a zero pointer.
        ppv = default;

        if (IsOverridableInterface(iid))
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        // IInspectable is reported as NotHandled, so the runtime's default query handling answers
        // it.
        if (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        // Any other IID is requested from the native object. A non-negative HRESULT counts as
        // success, and ppv then carries the interface.
        if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }

        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
}
