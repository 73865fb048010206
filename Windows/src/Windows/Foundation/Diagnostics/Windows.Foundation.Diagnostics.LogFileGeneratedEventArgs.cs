/*
 * Wraps the native arguments of a log-file-generated event so managed handlers can read the
 * generated StorageFile. File is fetched on each access through the ABI helper from the
 * ILogFileGeneratedEventArgs reference in _inner. The wrapper comes from FromAbi, which returns
 * null for a zero pointer and otherwise marshals the native object, or from the internal
 * constructor, which queries an existing reference for the interface. Equality and hashing compare
 * native pointers, and the lazily built caches and query-interface hook let the runtime treat this
 * wrapper as the native object.
 */
#pragma warning disable CS0169 // The field 'XxxMethods.ObjRef_<interface_name>' is never used
#pragma warning disable CS0649 // Field 'field' is never assigned to, and will always have its default value 'value'
#pragma warning disable CS0169 // Field '_xxx' is never used

using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading;
using Windows.Foundation;
using WinRT;

namespace Windows.Foundation.Diagnostics
{
    /// <summary>
    /// Provides helpers to project specified class/interface <see cref="global::Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs"/>.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Foundation.Diagnostics.ILogFileGeneratedEventArgs))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    internal sealed class LogFileGeneratedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs>
    {
        /// <summary>
        /// Reference for ILogFileGeneratedEventArgs; File reads through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native pointer that decides equality and the hash code.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_Windows_Foundation_Diagnostics_ILogFileGeneratedEventArgs => _inner;
        private global::Windows.Foundation.Diagnostics.ILogFileGeneratedEventArgs _default => null;

        /// <summary>
        /// Creates a <see cref="global::Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs"/> from the provided pointer to a native object with an specified interface iid.
        /// </summary>
        public static global::Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Creates a <see cref="global::Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs"/> from the provided <see cref="global::Windows.Foundation.Diagnostics.ILogFileGeneratedEventArgs"/> object when the interface is not statically projected.
        /// </summary>
        /// <param name="objRef">An instance of the interface.</param>
        internal LogFileGeneratedEventArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.Foundation.Diagnostics.ILogFileGeneratedEventArgs).GetHelperType()));

        /// <summary>
        /// Two wrappers are equal when they point at the same native object; null compares as a
        /// zero pointer, so two nulls are equal.
        /// </summary>
        public static bool operator ==(global::Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs x, global::Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(global::Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs x, global::Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs y) => !(x == y);

        /// <inheritdoc />
        public bool Equals(global::Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs other) => this == other;
        /// <inheritdoc />
        public override bool Equals(object obj) => obj is global::Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs other && this == other;
        /// <inheritdoc />
        public override int GetHashCode() => this.ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Compare-and-swap makes the first dictionary built the only one: the winning thread gets
        /// null and rereads the field, while a losing thread gets the existing dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() => Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// No caching: every read of File asks the native object again.
        /// </summary>
        public global::Windows.Storage.StorageFile File => global::ABI.Windows.Foundation.Diagnostics.ILogFileGeneratedEventArgsMethods.get_File(_objRef_Windows_Foundation_Diagnostics_ILogFileGeneratedEventArgs);

        private bool IsOverridableInterface(in Guid iid) => false;

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // Because IsOverridableInterface always returns false, only IInspectable skips the
            // native lookup.
            if (this.IsOverridableInterface(iid) || iid == InterfaceIIDs.IInspectable_IID)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is passed to the native object, and on success, a non-negative
            // HRESULT, its pointer is returned through ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            // The native object does not expose the interface, so the runtime handles the query
            // itself.
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
