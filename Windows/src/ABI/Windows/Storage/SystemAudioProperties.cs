/*
 * Wraps a native Windows Runtime system audio properties object so callers can read its
 * EncodingBitrate string. The constructor narrows the incoming reference to the audio-properties
 * interface and stores it in _inner. The property getter, equality and native-object lookups all
 * use that reference. The query-interface cache and the additional type data dictionary are
 * created on first access, each through a compare-exchange, so concurrent callers share one
 * instance.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading;
using Windows.Foundation.Metadata;
using Windows.Storage.FileProperties;
using WinRT;
using WinRT.Interop;
using static ABI.Windows.Storage.ISystemAudioPropertiesMethods;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'X' is unsupported on: 'ios', 'maccatalyst', 'tvos'
#pragma warning disable CA1416 // Validate platform compatibility
namespace ABI.Windows.Storage
{
}
namespace Windows.Storage
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.SystemAudioProperties))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Storage.ISystemAudioProperties))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed class SystemAudioProperties : ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<SystemAudioProperties>
    {
        /// <summary>
        /// Assigned once in the constructor. Every property read and identity check goes through
        /// this reference.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Both branches end at _inner, because NativeObject returns it.
        /// </summary>
        private IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Windows_Storage_ISystemAudioProperties => _inner;
        private ISystemAudioProperties _default => null;
        /// <summary>
        /// Returns null for a zero pointer instead of calling MarshalInspectable.
        /// </summary>
        public static global::Windows.Storage.SystemAudioProperties FromAbi(IntPtr thisPtr) => thisPtr != IntPtr.Zero ? global::WinRT.MarshalInspectable<global::Windows.Storage.SystemAudioProperties>.FromAbi(thisPtr) : null;
        // Used by ABI.Windows.Storage.SystemAudioProperties.FromAbi
        internal SystemAudioProperties(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Storage.ISystemAudioProperties))));

        /// <summary>
        /// A null operand counts as pointer zero, so equality follows native identity rather than
        /// managed reference identity.
        /// </summary>
        public static bool operator ==(SystemAudioProperties x, SystemAudioProperties y) => (x is not null ? x.ThisPtr : (IntPtr)0) == (y is not null ? y.ThisPtr : (IntPtr)0);
        public static bool operator !=(SystemAudioProperties x, SystemAudioProperties y) => !(x == y);
        public bool Equals(SystemAudioProperties other) => this == other;
        public override bool Equals(object obj) => obj is SystemAudioProperties other && this == other;
        /// <summary>
        /// Hashes the pointer that == compares, keeping Equals and GetHashCode consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary stored while the field is null survives. A thread that
            // loses the race returns the one already stored.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// Each read calls through the native interface, because the string is not cached here.
        /// </summary>
        public string EncodingBitrate { get => get_EncodingBitrate(_objRef_global__Windows_Storage_ISystemAudioProperties); }
        private bool IsOverridableInterface(in Guid iid) => false;

        /// <summary>
        /// IInspectable, and any IID IsOverridableInterface would accept (none, since it returns
        /// false), are left to the runtime. Other IIDs succeed when TryAs on the native object
        /// returns a non-negative HRESULT.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore CA1416 // Validate platform compatibility
