/*
 * Wraps a native Windows Runtime options object that holds a fallback URI and a list of preferred
 * app ids. The public constructor activates a new native instance through the activation factory.
 * The internal constructor and FromAbi wrap a native object that already exists. In every case the
 * wrapper keeps one interface reference in _inner, and the properties, the equality members and
 * GetInterface all read through it. Two per-instance dictionaries are created lazily for the
 * interop layer.
 */
using System;
using WinRT;

namespace Windows.System
{
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.RemoteLauncherOptions))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.IRemoteLauncherOptions))]
    internal sealed class RemoteLauncherOptions : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<RemoteLauncherOptions>
    {
        /// <summary>
        /// The internal constructor narrows this reference to IRemoteLauncherOptions and assigns it
        /// once. It backs NativeObject and every forwarded call.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_System_IRemoteLauncherOptions => _inner;

        private global::Windows.System.IRemoteLauncherOptions _default => default;

        /// <summary>
        /// Order matters here. The chained constructor must set _inner first, because the
        /// registration below reads ThisPtr, which comes from _inner.
        /// </summary>
        public RemoteLauncherOptions()
            : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<RemoteLauncherOptions>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null rather than a wrapper. Any other pointer is turned into a
        /// RemoteLauncherOptions by MarshalInspectable.
        /// </summary>
        public static RemoteLauncherOptions FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::Windows.System.RemoteLauncherOptions>.FromAbi(thisPtr);

        internal RemoteLauncherOptions(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for IRemoteLauncherOptions, whose IID is computed from
            // the interface's helper type. This makes _inner hold that interface rather than
            // whatever interface objRef referred to.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IRemoteLauncherOptions).GetHelperType()));
        }
        /// <summary>
        /// Equality is by native pointer, not by managed instance, so two wrappers around the same
        /// pointer compare equal. A null operand counts as pointer zero, so two nulls are equal.
        /// </summary>
        public static bool operator ==(RemoteLauncherOptions x, RemoteLauncherOptions y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(RemoteLauncherOptions x, RemoteLauncherOptions y) => !(x == y);
        public bool Equals(RemoteLauncherOptions other) => this == other;
        public override bool Equals(object obj) => obj is RemoteLauncherOptions that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0030:Do not use banned APIs", Justification = "We need it because arbitrary WinRT types can be returned.")]
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Creates the cache only if none is set yet. CompareExchange stores the new dictionary
        /// only while the field is still null, and the field is read back afterwards, so racing
        /// threads all return the one dictionary that was stored.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), default);
            return _queryInterfaceCache;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;[global::System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0030:Do not use banned APIs", Justification = "We are implementing the cache accessor.")]
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), default);
            return _additionalTypeData;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <inheritdoc cref="global::Windows.System.IRemoteLauncherOptions.FallbackUri"/>
        public global::System.Uri FallbackUri { get
        {
            return global::ABI.Windows.System.IRemoteLauncherOptionsMethods.get_FallbackUri(_objRef_global__Windows_System_IRemoteLauncherOptions);
        }
        set
        {
            global::ABI.Windows.System.IRemoteLauncherOptionsMethods.set_FallbackUri(_objRef_global__Windows_System_IRemoteLauncherOptions, value);
        }
        }
        /// <inheritdoc cref="global::Windows.System.IRemoteLauncherOptions.PreferredAppIds"/>
        public global::System.Collections.Generic.IList<string> PreferredAppIds { get
        {
            // Only a getter exists, so callers can only work with the contents of the returned
            // IList. Each read fetches the list again from the native object.
            return global::ABI.Windows.System.IRemoteLauncherOptionsMethods.get_PreferredAppIds(_objRef_global__Windows_System_IRemoteLauncherOptions);
        }
        }

        // IDynamicInterfaceCastable is supported only for projected interfaces, so default to false for any other calls
        private bool IsOverridableInterface(Guid iid) => false;
        /// <summary>
        /// Answers native interface queries for this wrapper. ppv is cleared first so it is
        /// assigned on every return path. Because IsOverridableInterface always returns false, only
        /// a request for IInspectable returns NotHandled at once, leaving it to the runtime. Any
        /// other IID goes to TryAs on the native object. A non-negative HRESULT returns Handled
        /// with ppv holding the interface pointer, and a failure returns NotHandled.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0030:Do not use banned APIs", Justification = "We are implementing the interface that lets us avoid calling other banned APIs.")]

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
