using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;
using WinRT;
using WinRT.Interop;
namespace Windows.Foundation.Diagnostics {
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WindowsRuntimeHelperType(typeof(ABI.Windows.Foundation.Diagnostics.LoggingChannel))]
    [ProjectedRuntimeClass(typeof(ILoggingChannel))]
    [System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [ObjectReferenceWrapper(nameof(_inner))]
    internal sealed partial class LoggingChannel :
        global::Windows.Foundation.Diagnostics.ILoggingChannel,
        System.IDisposable,
        global::Windows.Foundation.Diagnostics.ILoggingTarget,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        System.IEquatable<LoggingChannel>
    {
        private IObjectReference _inner;
        private volatile System.IDisposable _lazy_global__System_IDisposable;
        unsafe System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Publishes the IDisposable view at most once. The first thread to swap in a non-null
            // value wins, and a losing thread's freshly built wrapper is discarded. Returning the
            // field rather than the local means every caller gets the same instance. It wraps
            // _inner when that is set and otherwise falls back to NativeObject.
            Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, new SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        private unsafe IObjectReference _objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel
        {
            get
            {
                return _inner;
            }
        }
        private volatile IObjectReference ___objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel2;
        private unsafe IObjectReference Make___objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel2()
        {
            // ILoggingChannel2 is queried from the native object only on first use, and only Id
            // reads it. Channels created without it cost nothing until Id is read. The
            // compare-exchange keeps one shared reference even if threads race.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel2, ((IWinRTObject)this).NativeObject.As<IUnknownVftbl>(GuidGenerator.GetIID(typeof(global::Windows.Foundation.Diagnostics.ILoggingChannel2).GetHelperType())), null);
            return ___objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel2;
        }
        private unsafe IObjectReference _objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel2
        {
            get
            {
                return ___objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel2 ?? Make___objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel2();
            }
        }
        private volatile IObjectReference ___objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget;
        private unsafe IObjectReference Make___objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget()
        {
            // Same lazy, first-writer-wins query as for ILoggingChannel2, here for ILoggingTarget.
            // IsEnabled, LogEvent and StartActivity all go through this reference.
            Interlocked.CompareExchange(ref ___objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, ((IWinRTObject)this).NativeObject.As<IUnknownVftbl>(GuidGenerator.GetIID(typeof(global::Windows.Foundation.Diagnostics.ILoggingTarget).GetHelperType())), null);
            return ___objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget;
        }
        private unsafe IObjectReference _objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget
        {
            get
            {
                return ___objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget ?? Make___objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget();
            }
        }
        /// <summary>
        /// Always null; nothing in this class reads a default interface through it.
        /// </summary>
        private ILoggingChannel _default => null;
        public unsafe LoggingChannel(string name)
        {
            // The factory hands back a native pointer that this constructor owns for the duration
            // of the call.
            IntPtr ThisPtr = _ILoggingChannelFactory.Instance.Create(name);
            try
            {
                // The object reference takes its own hold on the native object. That is why the
                // raw pointer from the factory can be released below.
                _inner = ComWrappersSupport.GetObjectReferenceForInterface(ThisPtr);
            }
            finally
            {
                // Releases the factory's pointer even if wrapping throws, so a failed construction
                // does not leak the native channel.
                MarshalInspectable<object>.DisposeAbi(ThisPtr);
            }
            // Must come after _inner is assigned, because ThisPtr reads _inner. Registration ties
            // this managed wrapper to that native pointer.
            ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }
        public unsafe LoggingChannel(string name, LoggingChannelOptions options)
        {
            // Same ownership sequence as the name-only constructor, via the second factory
            // interface that accepts options.
            IntPtr ThisPtr = _ILoggingChannelFactory2.Instance.CreateWithOptions(name, options);
            try
            {
                _inner = ComWrappersSupport.GetObjectReferenceForInterface(ThisPtr);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(ThisPtr);
            }
            ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }
        public unsafe LoggingChannel(string name, LoggingChannelOptions options, global::System.Guid id)
        {
            // Same ownership sequence, additionally passing an explicit channel id through the
            // second factory interface.
            IntPtr ThisPtr = _ILoggingChannelFactory2.Instance.CreateWithOptionsAndId(name, options, id);
            try
            {
                _inner = ComWrappersSupport.GetObjectReferenceForInterface(ThisPtr);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(ThisPtr);
            }
            ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer maps to null rather than to a wrapper around nothing.
        /// </summary>
        public static global::Windows.Foundation.Diagnostics.LoggingChannel FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : MarshalInspectable<global::Windows.Foundation.Diagnostics.LoggingChannel>.FromAbi(thisPtr);
        /// <summary>
        /// Narrows the given reference to ILoggingChannel. Unlike the public constructors, this
        /// path does not create a channel through a factory and does not register the wrapper.
        /// </summary>
        internal unsafe LoggingChannel(IObjectReference objRef) => _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.Foundation.Diagnostics.ILoggingChannel).GetHelperType()));
        /// <summary>
        /// Equality is identity of the native pointer, not of the managed wrapper. Two nulls are
        /// equal because both map to IntPtr.Zero. A null compared with a live channel is unequal
        /// because a live channel's pointer is non-zero.
        /// </summary>
        public static bool operator ==(LoggingChannel x, LoggingChannel y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(LoggingChannel x, LoggingChannel y) => !(x == y);
        public bool Equals(LoggingChannel other) => this == other;
        public override bool Equals(object obj) => obj is Windows.Foundation.Diagnostics.LoggingChannel other && this == other;
        /// <summary>
        /// Hashes the same native pointer that == compares, so equal channels always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            // Creates the per-object query-interface cache once. A racing thread's dictionary is
            // dropped, and every caller sees the winner.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same once-only lazy creation for the additional type data dictionary.
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Prefers _inner and only falls back to NativeObject when _inner is null. NativeObject
        /// returns _inner here, so both branches read the same reference.
        /// </summary>
        private System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Writes the specified message to the channel.
        /// </summary>
        /// <param name="eventString">The message that you are writing to the channel.</param>
        public unsafe void LogMessage(string eventString)
        {
            global::ABI.Windows.Foundation.Diagnostics.ILoggingChannelMethods.LogMessage(_objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel, eventString);
        }
        // explicit interface ILoggingChannel.LogMessage
        void global::Windows.Foundation.Diagnostics.ILoggingChannel.LogMessage(string eventString) => LogMessage(eventString);
        /// <summary>
        /// Writes the specified message with the specified logging level to the channel.
        /// </summary>
        /// <param name="eventString">The message that you are writing to the channel.</param>
        /// <param name="level">The trace level of the event. (For example, errors or informational events.)</param>
        public unsafe void LogMessage(string eventString, global::Windows.Foundation.Diagnostics.LoggingLevel level)
        {
            global::ABI.Windows.Foundation.Diagnostics.ILoggingChannelMethods.LogMessage(_objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel, eventString, level);
        }
        // explicit interface ILoggingChannel.LogMessage
        void global::Windows.Foundation.Diagnostics.ILoggingChannel.LogMessage(string eventString, global::Windows.Foundation.Diagnostics.LoggingLevel level) => LogMessage(eventString, level);
        /// <summary>
        /// Sends a logging event that is a value pair to the channel.
        /// </summary>
        /// <param name="value1">The first value in the value pair.</param>
        /// <param name="value2">The second value in the value pair.</param>
        public unsafe void LogValuePair(string value1, int value2)
        {
            global::ABI.Windows.Foundation.Diagnostics.ILoggingChannelMethods.LogValuePair(_objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel, value1, value2);
        }
        // explicit interface ILoggingChannel.LogValuePair
        void global::Windows.Foundation.Diagnostics.ILoggingChannel.LogValuePair(string value1, int value2) => LogValuePair(value1, value2);
        /// <summary>
        /// Sends a logging event that is a value pair to the channel with the specified logging level.
        /// </summary>
        /// <param name="value1">The first value in the value pair.</param>
        /// <param name="value2">The second value in the value pair.</param>
        /// <param name="level">The trace level of the event. (For example, errors or informational events.)</param>
        public unsafe void LogValuePair(string value1, int value2, global::Windows.Foundation.Diagnostics.LoggingLevel level)
        {
            global::ABI.Windows.Foundation.Diagnostics.ILoggingChannelMethods.LogValuePair(_objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel, value1, value2, level);
        }
        // explicit interface ILoggingChannel.LogValuePair
        void global::Windows.Foundation.Diagnostics.ILoggingChannel.LogValuePair(string value1, int value2, global::Windows.Foundation.Diagnostics.LoggingLevel level) => LogValuePair(value1, value2, level);
        /// <summary>
        /// Occurs when logging is enabled and the status of the LoggingChannel object changes.
        /// </summary>
        public unsafe event global::Windows.Foundation.TypedEventHandler<global::Windows.Foundation.Diagnostics.ILoggingChannel, object> LoggingEnabled
        {
            // The event accessor pair is fetched on every add or remove. Item1 subscribes and
            // Item2 unsubscribes. This wrapper is passed along so that subscriptions are
            // associated with this wrapper.
            add => global::ABI.Windows.Foundation.Diagnostics.ILoggingChannelMethods.Get_LoggingEnabled(_objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel, this).Item1(value);
            // Removing a handler that was never added goes to the same native-backed event source
            // as add.
            remove => global::ABI.Windows.Foundation.Diagnostics.ILoggingChannelMethods.Get_LoggingEnabled(_objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel, this).Item2(value);
        }
        // explicit interface ILoggingChannel.LoggingEnabled
        event global::Windows.Foundation.TypedEventHandler<global::Windows.Foundation.Diagnostics.ILoggingChannel, object> global::Windows.Foundation.Diagnostics.ILoggingChannel.LoggingEnabled
        {
            // Forwards to the public event so that handlers added through the interface and
            // through the class share one registration.
            add
            {
                LoggingEnabled += value;
            }
            remove
            {
                LoggingEnabled -= value;
            }
        }
        // explicit interface ILoggingChannel.Enabled
        bool global::Windows.Foundation.Diagnostics.ILoggingChannel.Enabled
        {
            // Reads the same native ILoggingChannel property as the public Enabled.
            get => global::ABI.Windows.Foundation.Diagnostics.ILoggingChannelMethods.get_Enabled(_objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel);
        }
        // explicit interface ILoggingChannel.Level
        global::Windows.Foundation.Diagnostics.LoggingLevel global::Windows.Foundation.Diagnostics.ILoggingChannel.Level
        {
            get => global::ABI.Windows.Foundation.Diagnostics.ILoggingChannelMethods.get_Level(_objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel);
        }
        // explicit interface ILoggingChannel.Name
        string global::Windows.Foundation.Diagnostics.ILoggingChannel.Name
        {
            get => global::ABI.Windows.Foundation.Diagnostics.ILoggingChannelMethods.get_Name(_objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel);
        }
        private System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Releases the resources used by the LoggingChannel object.
        /// </summary>
        public unsafe void Dispose()
        {
            // Disposal goes through the lazily built IDisposable view of the same native object,
            // created on first Dispose if nothing asked for it earlier.
            this.AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();
        }
        /// <summary>
        /// Gets a value that indicates whether logging is enabled for the logging target.
        /// </summary>
        /// <returns>True if logging is enabled for the logging target; otherwise, false.</returns>
        public unsafe bool IsEnabled()
        {
            // Asks the native target through the ILoggingTarget reference, not the ILoggingChannel
            // one.
            return global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.IsEnabled(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget);
        }
        // explicit interface ILoggingTarget.IsEnabled
        bool global::Windows.Foundation.Diagnostics.ILoggingTarget.IsEnabled() => IsEnabled();
        /// <summary>
        /// Gets a value that indicates whether logging is enabled for the logging target and the specified logging level.
        /// </summary>
        /// <param name="level">The logging level.</param>
        /// <returns>True if logging is enabled; otherwise, false.</returns>
        public unsafe bool IsEnabled(global::Windows.Foundation.Diagnostics.LoggingLevel level)
        {
            return global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.IsEnabled(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, level);
        }
        // explicit interface ILoggingTarget.IsEnabled
        bool global::Windows.Foundation.Diagnostics.ILoggingTarget.IsEnabled(global::Windows.Foundation.Diagnostics.LoggingLevel level) => IsEnabled(level);
        /// <summary>
        /// Gets a value that indicates whether logging is enabled for the logging target, logging level,
        /// and keyword.
        /// </summary>
        /// <param name="level">The logging level.</param>
        /// <param name="keywords">A 64-bit bitmask that classifies event types.</param>
        /// <returns>True if logging for the logging target, the logging level, and the keyword is enabled; otherwise, false.</returns>
        public unsafe bool IsEnabled(global::Windows.Foundation.Diagnostics.LoggingLevel level, long keywords)
        {
            // Keywords is a 64-bit mask passed through unchanged, so negative values are valid bit
            // patterns.
            return global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.IsEnabled(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, level, keywords);
        }
        // explicit interface ILoggingTarget.IsEnabled
        bool global::Windows.Foundation.Diagnostics.ILoggingTarget.IsEnabled(global::Windows.Foundation.Diagnostics.LoggingLevel level, long keywords) => IsEnabled(level, keywords);
        /// <summary>
        /// Logs an event that has the specified event name.
        /// </summary>
        /// <param name="eventName">The name of the event.</param>
        public unsafe void LogEvent(string eventName)
        {
            global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.LogEvent(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, eventName);
        }
        // explicit interface ILoggingTarget.LogEvent
        void global::Windows.Foundation.Diagnostics.ILoggingTarget.LogEvent(string eventName) => LogEvent(eventName);
        /// <summary>
        /// Logs an event that has the specified event name and logging fields.
        /// </summary>
        /// <param name="eventName">The name of the event.</param>
        /// <param name="fields">The fields of the event that you are logging. Can be null.</param>
        public unsafe void LogEvent(string eventName, global::Windows.Foundation.Diagnostics.LoggingFields fields)
        {
            // Fields may be null, as stated above, and the null is passed straight through to the
            // native call.
            global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.LogEvent(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, eventName, fields);
        }
        // explicit interface ILoggingTarget.LogEvent
        void global::Windows.Foundation.Diagnostics.ILoggingTarget.LogEvent(string eventName, global::Windows.Foundation.Diagnostics.LoggingFields fields) => LogEvent(eventName, fields);
        /// <summary>
        /// Logs an event that has the specified event name, logging fields, and logging level.
        /// </summary>
        /// <param name="eventName">The name of the event.</param>
        /// <param name="fields">The fields of the event that you are logging. Can be null.</param>
        /// <param name="level">The trace level of the event. (For example, errors or informational events.)</param>
        public unsafe void LogEvent(string eventName, global::Windows.Foundation.Diagnostics.LoggingFields fields, global::Windows.Foundation.Diagnostics.LoggingLevel level)
        {
            global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.LogEvent(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, eventName, fields, level);
        }
        // explicit interface ILoggingTarget.LogEvent
        void global::Windows.Foundation.Diagnostics.ILoggingTarget.LogEvent(string eventName, global::Windows.Foundation.Diagnostics.LoggingFields fields, global::Windows.Foundation.Diagnostics.LoggingLevel level) => LogEvent(eventName, fields, level);
        /// <summary>
        /// Logs an event that has the specified event name, logging fields, logging level, and options.
        /// </summary>
        /// <param name="eventName">The name of the event.</param>
        /// <param name="fields">The fields of the event that you are logging. Can be null.</param>
        /// <param name="level">The trace level of the event. (For example, errors or informational events.)</param>
        /// <param name="options">Any options for logging the event.</param>
        public unsafe void LogEvent(string eventName, global::Windows.Foundation.Diagnostics.LoggingFields fields, global::Windows.Foundation.Diagnostics.LoggingLevel level, global::Windows.Foundation.Diagnostics.LoggingOptions options)
        {
            global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.LogEvent(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, eventName, fields, level, options);
        }
        // explicit interface ILoggingTarget.LogEvent
        void global::Windows.Foundation.Diagnostics.ILoggingTarget.LogEvent(string eventName, global::Windows.Foundation.Diagnostics.LoggingFields fields, global::Windows.Foundation.Diagnostics.LoggingLevel level, global::Windows.Foundation.Diagnostics.LoggingOptions options) => LogEvent(eventName, fields, level, options);
        /// <summary>
        /// Logs an event that indicates the start of an activity.
        /// </summary>
        /// <param name="startEventName">The name of the event that indicates the start of the activity.</param>
        /// <returns>The object that you can use to stop the activity.</returns>
        public unsafe global::Windows.Foundation.Diagnostics.LoggingActivity StartActivity(string startEventName)
        {
            // Returns the native activity wrapped for managed use. Stopping it is done through the
            // returned object, not through this channel.
            return global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.StartActivity(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, startEventName);
        }
        // explicit interface ILoggingTarget.StartActivity
        global::Windows.Foundation.Diagnostics.LoggingActivity global::Windows.Foundation.Diagnostics.ILoggingTarget.StartActivity(string startEventName) => StartActivity(startEventName);
        /// <summary>
        /// Logs an event that has the specified event name and logging fields and that indicates the start of an activity.
        /// </summary>
        /// <param name="startEventName">The name of the event that indicates the start of the activity.</param>
        /// <param name="fields">The fields of the event that you are logging. Can be null.</param>
        /// <returns>The object that you can use to stop the activity.</returns>
        public unsafe global::Windows.Foundation.Diagnostics.LoggingActivity StartActivity(string startEventName, global::Windows.Foundation.Diagnostics.LoggingFields fields)
        {
            return global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.StartActivity(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, startEventName, fields);
        }
        // explicit interface ILoggingTarget.StartActivity
        global::Windows.Foundation.Diagnostics.LoggingActivity global::Windows.Foundation.Diagnostics.ILoggingTarget.StartActivity(string startEventName, global::Windows.Foundation.Diagnostics.LoggingFields fields) => StartActivity(startEventName, fields);
        /// <summary>
        /// Logs an event that has the specified event name, logging fields, and logging level and that indicates the start of
        /// an activity.
        /// </summary>
        /// <param name="startEventName">The name of the event that indicates the start of the activity.</param>
        /// <param name="fields">The fields of the event that you are logging. Can be null.</param>
        /// <param name="level">The trace level of the event. (For example, errors or informational events.)</param>
        /// <returns>The object that you can use to stop the activity.</returns>
        public unsafe global::Windows.Foundation.Diagnostics.LoggingActivity StartActivity(string startEventName, global::Windows.Foundation.Diagnostics.LoggingFields fields, global::Windows.Foundation.Diagnostics.LoggingLevel level)
        {
            return global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.StartActivity(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, startEventName, fields, level);
        }
        // explicit interface ILoggingTarget.StartActivity
        global::Windows.Foundation.Diagnostics.LoggingActivity global::Windows.Foundation.Diagnostics.ILoggingTarget.StartActivity(string startEventName, global::Windows.Foundation.Diagnostics.LoggingFields fields, global::Windows.Foundation.Diagnostics.LoggingLevel level) => StartActivity(startEventName, fields, level);
        /// <summary>
        /// Logs an event that has the specified event name, logging fields, logging level, and options and that indicates the start of an activity.
        /// </summary>
        /// <param name="startEventName">The name of the event that indicates the start of the activity.</param>
        /// <param name="fields">The fields of the event that you are logging.</param>
        /// <param name="level">The trace level of the event. (For example, errors or informational events.)</param>
        /// <param name="options">Any options for logging the event.</param>
        /// <returns>The object that you can use to stop the activity.</returns>
        public unsafe global::Windows.Foundation.Diagnostics.LoggingActivity StartActivity(string startEventName, global::Windows.Foundation.Diagnostics.LoggingFields fields, global::Windows.Foundation.Diagnostics.LoggingLevel level, global::Windows.Foundation.Diagnostics.LoggingOptions options)
        {
            return global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.StartActivity(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, startEventName, fields, level, options);
        }
        // explicit interface ILoggingTarget.StartActivity
        global::Windows.Foundation.Diagnostics.LoggingActivity global::Windows.Foundation.Diagnostics.ILoggingTarget.StartActivity(string startEventName, global::Windows.Foundation.Diagnostics.LoggingFields fields, global::Windows.Foundation.Diagnostics.LoggingLevel level, global::Windows.Foundation.Diagnostics.LoggingOptions options) => StartActivity(startEventName, fields, level, options);
        /// <summary>
        /// Gets a value that indicates whether logging is enabled.
        /// </summary>
        public unsafe bool Enabled
        {
            get => global::ABI.Windows.Foundation.Diagnostics.ILoggingChannelMethods.get_Enabled(_objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel);
        }
        /// <summary>
        /// Gets the unique identifier of the logging channel.
        /// </summary>
        public unsafe global::System.Guid Id
        {
            // The only member that needs ILoggingChannel2, so reading Id is what triggers that
            // interface query.
            get => global::ABI.Windows.Foundation.Diagnostics.ILoggingChannel2Methods.get_Id(_objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel2);
        }
        /// <summary>
        /// Gets the maximum trace level, from least informative to most informative, that you want to log.
        /// </summary>
        public unsafe global::Windows.Foundation.Diagnostics.LoggingLevel Level
        {
            get => global::ABI.Windows.Foundation.Diagnostics.ILoggingChannelMethods.get_Level(_objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel);
        }
        /// <summary>
        /// Gets the name of the logging channel.
        /// </summary>
        public unsafe string Name
        {
            get => global::ABI.Windows.Foundation.Diagnostics.ILoggingChannelMethods.get_Name(_objRef_global__Windows_Foundation_Diagnostics_ILoggingChannel);
        }
        private bool IsOverridableInterface(Guid iid) => false;
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // IInspectable and any overridable interface are left to the runtime's default
            // handling. IsOverridableInterface always returns false, so in practice only
            // IInspectable takes this branch.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs yields an HRESULT, and any non-negative value means success. On success ppv
            // carries the native interface pointer for the caller.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            // If the native object lacks the interface, ppv remains zero and the runtime reports
            // the interface as unsupported.
            return CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class _ILoggingChannelFactory : IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private IObjectReference _obj;
            public _ILoggingChannelFactory()
            {
                // Looks up the activation factory for LoggingChannel and narrows it to the
                // name-only creation interface. If this fails, the failure surfaces on first use
                // of Instance.
                _obj = ActivationFactory<global::Windows.Foundation.Diagnostics.LoggingChannel>.As(GuidGenerator.GetIID(typeof(global::Windows.Foundation.Diagnostics.ILoggingChannelFactory).GetHelperType()));
            }
            /// <summary>
            /// One factory wrapper per process, created on first access and shared by every
            /// constructor call that uses it.
            /// </summary>
            internal static _ILoggingChannelFactory Instance { get; } = new _ILoggingChannelFactory();
            IObjectReference IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// The factory is never unwrapped into a native object pointer for callers.
            /// </summary>
            bool IWinRTObject.HasUnwrappableNativeObject => false;
            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
            {
                Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            private System.IntPtr ThisPtr => _obj.ThisPtr;
            private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        }
        internal sealed partial class _ILoggingChannelFactory2 : IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private IObjectReference _obj;
            public _ILoggingChannelFactory2()
            {
                // The second factory interface provides the options and options-plus-id
                // constructors. It is acquired separately from the first, and only when one of
                // those constructors runs.
                _obj = ActivationFactory<global::Windows.Foundation.Diagnostics.LoggingChannel>.As(GuidGenerator.GetIID(typeof(global::Windows.Foundation.Diagnostics.ILoggingChannelFactory2).GetHelperType()));
            }
            /// <summary>
            /// Shared single instance, created on first access like the name-only factory.
            /// </summary>
            internal static _ILoggingChannelFactory2 Instance { get; } = new _ILoggingChannelFactory2();
            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;
            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
            {
                Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            private System.IntPtr ThisPtr => _obj.ThisPtr;
            private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        }
    }
}
