/*
 * Wraps a native Windows Runtime file logging session. The public constructor asks a shared
 * factory to create the native session by name, while FromAbi and the internal constructor wrap an
 * existing native object instead. Channel add and remove calls, CloseAndSaveToFileAsync, Name and
 * the LogFileGenerated event are all forwarded through the ABI helpers to the IFileLoggingSession
 * reference in _inner. Each explicit IFileLoggingSession member forwards to its public
 * counterpart, so both paths reach the same native calls. Dispose goes through a lazily built
 * single-interface IDisposable view of the same native object, and equality, hashing and the
 * query-interface hook rest on the native pointer.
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
    /// Provides helpers to project specified class/interface <see cref="global::Windows.Foundation.Diagnostics.FileLoggingSession"/>.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Foundation.Diagnostics.FileLoggingSession))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Foundation.Diagnostics.IFileLoggingSession))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    internal sealed partial class FileLoggingSession : IFileLoggingSession, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.Foundation.Diagnostics.FileLoggingSession>
    {
        /// <summary>
        /// Native session reference for IFileLoggingSession; it is set by either constructor and
        /// used by every forwarded call.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native pointer used for equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Cached IDisposable view of the native object, built on first Dispose; volatile for the
        /// lock-free publish below.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global_System_IDisposable;
        private global::System.IDisposable Make__lazy_global_System_IDisposable()
        {
            // Wraps the native reference so it can be called as IDisposable; CompareExchange keeps
            // only the first wrapper built, and the field is reread so racing threads all dispose
            // through the same one.
            Interlocked.CompareExchange(ref _lazy_global_System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global_System_IDisposable;
        }

        private global::WinRT.IObjectReference _objRef_Windows_Foundation_Diagnostics_IFileLoggingSession => _inner;
        private global::Windows.Foundation.Diagnostics.IFileLoggingSession _default => null;

        /// <summary>
        /// Creates a <see cref="global::Windows.Foundation.Diagnostics.FileLoggingSession"/>.
        /// </summary>
        public FileLoggingSession(string name)
        {
            // The factory returns a raw native pointer that this constructor has to release below.
            var __retval = _IFileLoggingSessionFactory.Instance.Create(name);
            // The try/finally makes sure the raw pointer from Create is released whether or not
            // wrapping it succeeds.
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
            // ThisPtr reads _inner, so registering this wrapper against the native pointer has to
            // come after the try block has set it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Creates a <see cref="global::Windows.Foundation.Diagnostics.FileLoggingSession"/> from the provided pointer to a native object with an specified interface iid.
        /// </summary>
        public static global::Windows.Foundation.Diagnostics.FileLoggingSession FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Foundation.Diagnostics.FileLoggingSession>.FromAbi(thisPtr);
        /// <summary>
        /// Creates a <see cref="global::Windows.Foundation.Diagnostics.FileLoggingSession"/> from the provided <see cref="global::Windows.Foundation.Diagnostics.IFileLoggingSession"/> object when the interface is not statically projected.
        /// </summary>
        /// <param name="objRef">An instance of the interface.</param>
        internal FileLoggingSession(global::WinRT.IObjectReference objRef) => _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.Foundation.Diagnostics.IFileLoggingSession).GetHelperType()));

        /// <summary>
        /// Same pointer comparison as the other projected classes: null maps to zero, so null ==
        /// null holds and a null never equals a live session.
        /// </summary>
        public static bool operator ==(global::Windows.Foundation.Diagnostics.FileLoggingSession x, global::Windows.Foundation.Diagnostics.FileLoggingSession y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(global::Windows.Foundation.Diagnostics.FileLoggingSession x, global::Windows.Foundation.Diagnostics.FileLoggingSession y) => !(x == y);

        /// <inheritdoc />
        public bool Equals(global::Windows.Foundation.Diagnostics.FileLoggingSession other) => this == other;
        /// <inheritdoc />
        public override bool Equals(object obj) => obj is global::Windows.Foundation.Diagnostics.FileLoggingSession other && this == other;
        /// <inheritdoc />
        public override int GetHashCode() => this.ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// The winner of the swap gets null back and rereads its own dictionary; a loser gets the
        /// winner's dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() => Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Overload without maxLevel; both overloads reach the same native session but through
        /// different ABI entry points.
        /// </summary>
        public void AddLoggingChannel(global::Windows.Foundation.Diagnostics.ILoggingChannel loggingChannel)
            => global::ABI.Windows.Foundation.Diagnostics.IFileLoggingSessionMethods.AddLoggingChannel(_objRef_Windows_Foundation_Diagnostics_IFileLoggingSession, loggingChannel);
        /// <summary>
        /// Explicit interface members forward to the public methods so calls through
        /// IFileLoggingSession and through the class take the same path.
        /// </summary>
        void global::Windows.Foundation.Diagnostics.IFileLoggingSession.AddLoggingChannel(global::Windows.Foundation.Diagnostics.ILoggingChannel loggingChannel)
            => AddLoggingChannel(loggingChannel);

        /// <summary>
        /// maxLevel is passed through unchanged to the native call.
        /// </summary>
        public void AddLoggingChannel(global::Windows.Foundation.Diagnostics.ILoggingChannel loggingChannel, global::Windows.Foundation.Diagnostics.LoggingLevel maxLevel)
            => global::ABI.Windows.Foundation.Diagnostics.IFileLoggingSessionMethods.AddLoggingChannel(_objRef_Windows_Foundation_Diagnostics_IFileLoggingSession, loggingChannel, maxLevel);
        void global::Windows.Foundation.Diagnostics.IFileLoggingSession.AddLoggingChannel(global::Windows.Foundation.Diagnostics.ILoggingChannel loggingChannel, global::Windows.Foundation.Diagnostics.LoggingLevel maxLevel)
            => AddLoggingChannel(loggingChannel, maxLevel);

        public void RemoveLoggingChannel(global::Windows.Foundation.Diagnostics.ILoggingChannel loggingChannel)
            => global::ABI.Windows.Foundation.Diagnostics.IFileLoggingSessionMethods.RemoveLoggingChannel(_objRef_Windows_Foundation_Diagnostics_IFileLoggingSession, loggingChannel);
        void global::Windows.Foundation.Diagnostics.IFileLoggingSession.RemoveLoggingChannel(global::Windows.Foundation.Diagnostics.ILoggingChannel loggingChannel)
            => RemoveLoggingChannel(loggingChannel);

        /// <summary>
        /// Returns a native async operation; the resulting StorageFile is available only once that
        /// operation completes.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> CloseAndSaveToFileAsync()
            => global::ABI.Windows.Foundation.Diagnostics.IFileLoggingSessionMethods.CloseAndSaveToFileAsync(_objRef_Windows_Foundation_Diagnostics_IFileLoggingSession);
        global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.StorageFile> global::Windows.Foundation.Diagnostics.IFileLoggingSession.CloseAndSaveToFileAsync()
            => CloseAndSaveToFileAsync();

        /// <summary>
        /// Get_LogFileGenerated returns a pair of delegates bound to this session: Item1 subscribes
        /// a handler and Item2 unsubscribes it.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.Foundation.Diagnostics.IFileLoggingSession, global::Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs> LogFileGenerated
        {
            add => global::ABI.Windows.Foundation.Diagnostics.IFileLoggingSessionMethods.Get_LogFileGenerated(_objRef_Windows_Foundation_Diagnostics_IFileLoggingSession, this).Item1(value);
            remove => global::ABI.Windows.Foundation.Diagnostics.IFileLoggingSessionMethods.Get_LogFileGenerated(_objRef_Windows_Foundation_Diagnostics_IFileLoggingSession, this).Item2(value);
        }
        /// <summary>
        /// Routes interface subscriptions through the public event so both views share one set of
        /// native registrations.
        /// </summary>
        event global::Windows.Foundation.TypedEventHandler<global::Windows.Foundation.Diagnostics.IFileLoggingSession, global::Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs> global::Windows.Foundation.Diagnostics.IFileLoggingSession.LogFileGenerated
        {
            add { LogFileGenerated += value; }
            remove { LogFileGenerated -= value; }
        }

        /// <summary>
        /// Same native read as the public Name property.
        /// </summary>
        string global::Windows.Foundation.Diagnostics.IFileLoggingSession.Name => global::ABI.Windows.Foundation.Diagnostics.IFileLoggingSessionMethods.get_Name(_objRef_Windows_Foundation_Diagnostics_IFileLoggingSession);

        /// <summary>
        /// The InterfaceTag parameter only selects this overload; it returns the cached IDisposable
        /// view and builds it on first use.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global_System_IDisposable ?? Make__lazy_global_System_IDisposable();
        /// <summary>
        /// Disposal is delegated to the native object through the IDisposable view rather than
        /// handled in managed code.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();

        public string Name => global::ABI.Windows.Foundation.Diagnostics.IFileLoggingSessionMethods.get_Name(_objRef_Windows_Foundation_Diagnostics_IFileLoggingSession);

        private bool IsOverridableInterface(in Guid iid) => false;

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // ppv must be assigned on every path, so it starts at zero.
            ppv = default;
            // IsOverridableInterface always returns false, so only IInspectable is passed back to
            // the runtime's default handling here.
            if (this.IsOverridableInterface(iid) || iid == InterfaceIIDs.IInspectable_IID)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Other IIDs are answered by the native session; a non-negative HRESULT means it
            // supports the interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            return CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class _IFileLoggingSessionFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// One factory is shared by every constructor call; it is created when the nested type
            /// is initialized.
            /// </summary>
            internal static _IFileLoggingSessionFactory Instance => _instance;
            private static _IFileLoggingSessionFactory _instance = new _IFileLoggingSessionFactory();

            private global::WinRT.IObjectReference _obj;

            public _IFileLoggingSessionFactory()
            {
                // Fetches the activation factory for FileLoggingSession and queries it for
                // IFileLoggingSessionFactory, whose Create the outer constructor calls.
                _obj = global::WinRT.ActivationFactory<global::Windows.Foundation.Diagnostics.FileLoggingSession>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Foundation.Diagnostics.IFileLoggingSessionFactory).GetHelperType()));
            }

            global::WinRT.IObjectReference IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike the session wrapper, this factory wrapper reports false here.
            /// </summary>
            bool IWinRTObject.HasUnwrappableNativeObject => false;

            private nint ThisPtr => _obj.ThisPtr;

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            /// <summary>
            /// Same lazy, single-instance cache pattern as the outer class.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() => Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
            global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
