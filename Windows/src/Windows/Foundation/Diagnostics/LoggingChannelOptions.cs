/*
 * Wraps a Windows Runtime LoggingChannelOptions object so .NET code can create it, read and write
 * its Group GUID, compare wrappers and pass it back to native code. Both public constructors store
 * a native reference in _inner and then register this wrapper with ComWrappers. The group
 * constructor gets that reference through a shared nested factory wrapper; the default one uses
 * the plain activation factory. Group accessors forward through _inner on every call, equality and
 * hashing use the native pointer, and two lazily built concurrent dictionaries back the
 * IWinRTObject caches used for dynamic interface casts.
 */
using global::System;
using global::System.ComponentModel;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Runtime.InteropServices;
using global::System.Runtime.Versioning;
using global::Windows.Foundation.Metadata;
using global::WinRT;
using global::WinRT.Interop;

namespace Windows.Foundation.Diagnostics;

[ContractVersion(typeof(UniversalApiContract), 65536u)]
[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Foundation.Diagnostics.LoggingChannelOptions))]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Foundation.Diagnostics.ILoggingChannelOptions))]
[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
[global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
internal sealed partial class LoggingChannelOptions : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<LoggingChannelOptions>
{
    /// <summary>
    /// Native reference behind every member; each constructor assigns it before anything reads
    /// ThisPtr.
    /// </summary>
    private WinRT.IObjectReference _inner = null!;

    /// <summary>
    /// Raw interface pointer of the wrapped object; ComWrappers registration, equality and hashing
    /// all key on this value.
    /// </summary>
    private nint ThisPtr => _inner is null ? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

    private global::WinRT.IObjectReference _objRef_global__Windows_Foundation_Diagnostics_ILoggingChannelOptions => _inner;

    private global::Windows.Foundation.Diagnostics.ILoggingChannelOptions _default => null;

    /// <summary>
    /// Activates through the default factory, then chains to the objRef constructor, which narrows
    /// the result to ILoggingChannelOptions. Registration must follow that chaining because ThisPtr
    /// reads _inner.
    /// </summary>
    public LoggingChannelOptions() : this((WinRT.IObjectReference)global::WinRT.ActivationFactory<global::Windows.Foundation.Diagnostics.LoggingChannelOptions>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
    {
        global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
        global::WinRT.ComWrappersHelper.Init(_inner, false);
    }

    /// <summary>
    /// Create returns a raw pointer that this constructor owns. The object reference takes its own
    /// reference, and the finally block releases the raw one even if wrapping throws, so the count
    /// stays balanced.
    /// </summary>
    public LoggingChannelOptions(global::System.Guid group)
    {
        var _nativeMethodsObj = global::Windows.Foundation.Diagnostics.LoggingChannelOptions._ILoggingChannelOptionsFactory.Instance;
        nint __abiResult0 = _nativeMethodsObj.Create(group);
        try
        {
            _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__abiResult0);
        }
        finally
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbi(__abiResult0);
        }

        global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
        global::WinRT.ComWrappersHelper.Init(_inner, false);
    }

    /// <summary>
    /// A zero pointer maps to null; any other pointer is handed to MarshalInspectable, which
    /// resolves a wrapper for it.
    /// </summary>
    public static global::Windows.Foundation.Diagnostics.LoggingChannelOptions FromAbi(nint thisPtr)
        => thisPtr == default ? null : (global::Windows.Foundation.Diagnostics.LoggingChannelOptions)global::WinRT.MarshalInspectable<global::Windows.Foundation.Diagnostics.LoggingChannelOptions>.FromAbi(thisPtr);

    /// <summary>
    /// Queries for the ILoggingChannelOptions IID taken from the interface's helper type. It does
    /// no ComWrappers registration itself; the default constructor does that after chaining here.
    /// </summary>
    internal LoggingChannelOptions(WinRT.IObjectReference objRef)
    {
        _inner = objRef.As(GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Foundation.Diagnostics.ILoggingChannelOptions))));
    }

    /// <summary>
    /// Compares native pointers, with null treated as a zero pointer: two nulls are equal, and null
    /// never equals a live wrapper. Two distinct wrappers over one native pointer compare equal.
    /// </summary>
    public static bool operator ==(global::Windows.Foundation.Diagnostics.LoggingChannelOptions x, global::Windows.Foundation.Diagnostics.LoggingChannelOptions y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
    public static bool operator !=(global::Windows.Foundation.Diagnostics.LoggingChannelOptions x, global::Windows.Foundation.Diagnostics.LoggingChannelOptions y) => !(x == y);
    public bool Equals(global::Windows.Foundation.Diagnostics.LoggingChannelOptions other) => this == other;
    public override bool Equals(object obj) => obj is global::Windows.Foundation.Diagnostics.LoggingChannelOptions other && this == other;
    /// <summary>
    /// Hashes the same pointer that == compares, so equal wrappers give equal hash codes.
    /// </summary>
    public override int GetHashCode() => this.ThisPtr.GetHashCode();

    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

    /// <summary>
    /// Created only on first access; volatile so other threads see the published dictionary.
    /// </summary>
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        // CompareExchange installs the new dictionary only if the field is still null. Racing
        // threads therefore all return one shared instance, and any dictionary that lost the race
        // is dropped.
        global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
        return _queryInterfaceCache;
    }
    /// <summary>
    /// Returns the existing field directly once set, and takes the locked path only while it is
    /// still null.
    /// </summary>
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

    /// <summary>
    /// Same once-only publication as the query-interface cache, for per-type data.
    /// </summary>
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
    {
        global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
        return _additionalTypeData;
    }
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

    internal sealed partial class _ILoggingChannelOptionsFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private WinRT.IObjectReference _obj;

        private nint ThisPtr => _obj.ThisPtr;

        public _ILoggingChannelOptionsFactory()
        {
            // Fetches the activation factory and queries it for the factory interface's IID; a
            // failure here surfaces during type initialization.
            _obj = global::WinRT.ActivationFactory<LoggingChannelOptions>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Foundation.Diagnostics.ILoggingChannelOptionsFactory))));
        }

        /// <summary>
        /// One static instance, built when the type initializes, serves every group constructor
        /// call.
        /// </summary>
        private static _ILoggingChannelOptionsFactory _instance = new();

        internal static _ILoggingChannelOptionsFactory Instance => _instance;

        WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

        /// <summary>
        /// Lazily built with the same CompareExchange pattern as the outer class.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    }

    /// <summary>
    /// Each get and set crosses to the native object through _inner with no local copy, so a change
    /// made through another wrapper of the same object shows on the next read.
    /// </summary>
    public global::System.Guid Group
    {
        get => global::ABI.Windows.Foundation.Diagnostics.ILoggingChannelOptionsMethods.get_Group(_objRef_global__Windows_Foundation_Diagnostics_ILoggingChannelOptions);
        set => global::ABI.Windows.Foundation.Diagnostics.ILoggingChannelOptionsMethods.set_Group(_objRef_global__Windows_Foundation_Diagnostics_ILoggingChannelOptions, value);
    }

    /// <summary>
    /// Returns false for every IID, so only the IInspectable test in GetInterface can skip native
    /// lookup.
    /// </summary>
    private bool IsOverridableInterface(global::System.Guid iid)
    {
        return false;
    }

    /// <summary>
    /// Handles COM interface queries made against this managed wrapper.
    /// </summary>
    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
    {
        ppv = default;
        // IInspectable is returned as NotHandled so the runtime answers it with its own
        // implementation.
        if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        // Other IIDs go to the native object; a non-negative HRESULT means it supports the
        // interface, and ppv then holds the pointer.
        if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }

        // The native object refused the IID, so the runtime falls back to its own lookup.
        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
}
