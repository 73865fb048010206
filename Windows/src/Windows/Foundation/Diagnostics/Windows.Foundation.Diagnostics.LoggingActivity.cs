#pragma warning disable 0108
#pragma warning disable 0169
#pragma warning disable 8981

using global::System;
using global::System.Collections.Concurrent;
using global::System.Collections.Generic;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Diagnostics;
using global::System.Runtime.InteropServices;
using global::System.Threading;
using global::Windows.Foundation;
using global::Windows.Foundation.Collections;
using global::Windows.Foundation.Metadata;
using global::WinRT;

namespace Windows.Foundation.Diagnostics
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Foundation.Diagnostics.LoggingActivity))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.Foundation.Diagnostics.ILoggingActivity))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal sealed partial class LoggingActivity :
        global::System.IDisposable,
        global::Windows.Foundation.Diagnostics.ILoggingTarget,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<LoggingActivity>
    {
        /// <summary>
        /// Holds the native ILoggingActivity reference. Every constructor sets it, and ThisPtr,
        /// equality and the query-interface paths all read it.
        /// </summary>
        private WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Falls back to NativeObject when _inner is null. In this class NativeObject returns
        /// _inner, so both paths give the same pointer once construction has set it.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // CompareExchange publishes only the first wrapper built. A thread that loses the race
            // drops its own wrapper and returns the stored one, so every caller disposes through
            // the same object.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            // Reads the field again rather than returning the local, so the caller always gets the
            // published instance even when another thread won.
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// ILoggingActivity needs no extra query, because _inner was already cast to that interface
        /// when it was created.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Foundation_Diagnostics_ILoggingActivity => _inner;
        private volatile WinRT.IObjectReference ___objRef_global__Windows_Foundation_Diagnostics_ILoggingActivity2;
        private WinRT.IObjectReference Make___objRef_global__Windows_Foundation_Diagnostics_ILoggingActivity2()
        {
            // ILoggingActivity2 is queried from the native object only on first use. Only Channel
            // and the StopActivity overloads touch it, so an activity that never calls those never
            // pays for the query. The same publish-once rule as the IDisposable wrapper applies
            // here.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Foundation_Diagnostics_ILoggingActivity2, ((global::WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.GuidGenerator.GetIID(typeof(global::Windows.Foundation.Diagnostics.ILoggingActivity2).GetHelperType())), null);
            return ___objRef_global__Windows_Foundation_Diagnostics_ILoggingActivity2;
        }
        /// <summary>
        /// The volatile read skips the query once a reference has been published. A null result
        /// means no query has been done yet.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Windows_Foundation_Diagnostics_ILoggingActivity2 => ___objRef_global__Windows_Foundation_Diagnostics_ILoggingActivity2 ?? Make___objRef_global__Windows_Foundation_Diagnostics_ILoggingActivity2();

        private volatile WinRT.IObjectReference ___objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget;
        private WinRT.IObjectReference Make___objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget()
        {
            // ILoggingTarget is queried lazily and published once, in the same way as
            // ILoggingActivity2. All LogEvent, IsEnabled and StartActivity calls go through this
            // reference.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, ((global::WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.GuidGenerator.GetIID(typeof(global::Windows.Foundation.Diagnostics.ILoggingTarget).GetHelperType())), null);
            return ___objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget;
        }
        private WinRT.IObjectReference _objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget => ___objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget ?? Make___objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget();

        private global::Windows.Foundation.Diagnostics.ILoggingActivity _default => default;

        /// <summary>
        /// Creates an instance of the <see cref="LoggingActivity"/> class.
        /// </summary>
        /// <param name="activityName">
        /// The value for the Name property.
        /// </param>
        /// <param name="loggingChannel">
        /// The value for the Channel property.
        /// </param>
        public LoggingActivity(global::System.String activityName, global::Windows.Foundation.Diagnostics.ILoggingChannel loggingChannel)
        {
            // The factory returns an owned native pointer. The steps that follow must release it
            // whether or not wrapping succeeds.
            nint ptr = _ILoggingActivityFactory.Instance.CreateLoggingActivity(activityName, loggingChannel);
            try
            {
                // The object reference takes its own hold on the native object, which is why the
                // raw pointer can be released right after.
                _inner = WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Sits in finally, so the factory's reference is released even when
                // GetObjectReferenceForInterface throws. If it were skipped, the native activity
                // would leak one reference.
                WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Must run after _inner is set, because ThisPtr reads _inner. Registering the wrapper
            // lets the same native pointer map back to this managed object.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs last, once _inner is final.
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Creates an instance of the <see cref="LoggingActivity"/> class.
        /// </summary>
        /// <param name="activityName">
        /// The value for the Name property.
        /// </param>
        /// <param name="loggingChannel">
        /// The value for the Channel property.
        /// </param>
        /// <param name="level">
        /// The value for the Level property. Typically this value will equal the level of the parent <see cref="LoggingActivity"/> or <see cref="LoggingChannel"/>.
        /// </param>
        public LoggingActivity(global::System.String activityName, global::Windows.Foundation.Diagnostics.ILoggingChannel loggingChannel, global::Windows.Foundation.Diagnostics.LoggingLevel level)
        {
            // Same steps as the two-argument constructor, with the level passed through to native
            // creation. The ownership and ordering rules above apply unchanged.
            nint ptr = _ILoggingActivityFactory.Instance.CreateLoggingActivityWithLevel(activityName, loggingChannel, level);
            try
            {
                _inner = WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer gives null instead of a wrapper. Any other pointer is marshaled to a
        /// LoggingActivity.
        /// </summary>
        public static global::Windows.Foundation.Diagnostics.LoggingActivity FromAbi(nint thisPtr)
        {
            return thisPtr is not default(nint) ? WinRT.MarshalInspectable<global::Windows.Foundation.Diagnostics.LoggingActivity>.FromAbi(thisPtr) : default;
        }

        /// <summary>
        /// Wraps an existing reference and casts it to ILoggingActivity. Unlike the public
        /// constructors, it does not register the wrapper or call ComWrappersHelper.Init. If the
        /// object does not support the interface, the cast fails here, not on first use.
        /// </summary>
        internal LoggingActivity(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(typeof(global::Windows.Foundation.Diagnostics.ILoggingActivity).GetHelperType()));
        }

        /// <summary>
        /// Equality is identity of the native pointer, so two wrappers over the same native
        /// activity compare equal. A null operand counts as pointer zero, so two nulls compare
        /// equal and null never equals a live instance.
        /// </summary>
        public static bool operator ==(LoggingActivity x, LoggingActivity y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(LoggingActivity x, LoggingActivity y) => !(x == y);
        public bool Equals(LoggingActivity other) => this == other;
        public override bool Equals(object obj) => obj is LoggingActivity other && this == other;
        /// <summary>
        /// Hashes the same native pointer that equality compares, so equal instances always share a
        /// hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports that this wrapper can be unwrapped to its native object when it is marshaled
        /// back across the boundary.
        /// </summary>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Lazily created and published once. Concurrent first callers all end up with the same
            // dictionary.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same publish-once pattern as the query-interface cache.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// The tag parameter only picks this overload. Disposal goes through a wrapper built over
        /// the native object, not through a direct call on _inner.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        #region Methods
        public void Dispose()
        {
            // Closes the native activity through its IDisposable projection. The wrapper is
            // created on first dispose if it does not exist yet.
            AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();
        }

        /// <summary>
        /// Ends the event tracing (ETW) activity, and logs an associated event.
        /// </summary>
        /// <param name="stopEventName">
        /// The name of the event to log. HResults are logged with the "HResult" field name.
        /// if Specifying `null` no event is logged.
        /// </param>
        /// <remarks>
        /// If the program terminates unexpectedly without properly ending the activity the
        /// activity will default to indicating a failure.
        /// </remarks>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">
        ///    StopActivity (0x8000ffff)
        /// </exception>
        public void StopActivity(global::System.String stopEventName)
        {
            // Routed through ILoggingActivity2. The first stop call therefore performs the query
            // for that interface, and that query can throw if the native object does not support
            // it.
            global::ABI.Windows.Foundation.Diagnostics.ILoggingActivity2Methods.StopActivity(_objRef_global__Windows_Foundation_Diagnostics_ILoggingActivity2, stopEventName);
        }

        /// <summary>
        /// Ends the event tracing (ETW) activity, and logs an associated event with the
        /// specified fields.
        /// </summary>
        /// <param name="stopEventName">
        /// The name of the event to log. HResults are logged with the "HResult" field name.
        /// if Specifying `null` no event is logged.
        /// </param>
        /// <param name="fields">
        /// The fields to log. If <paramref name="fields" /> is null, no fields are being
        /// logged with the event.
        /// </param>
        /// <remarks>
        /// If the program terminates unexpectedly without properly ending the activity the
        /// activity will default to indicating a failure.
        /// </remarks>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">
        ///    StopActivity (0x8000ffff)
        /// </exception>
        public void StopActivity(global::System.String stopEventName, global::Windows.Foundation.Diagnostics.LoggingFields fields)
        {
            global::ABI.Windows.Foundation.Diagnostics.ILoggingActivity2Methods.StopActivity(_objRef_global__Windows_Foundation_Diagnostics_ILoggingActivity2, stopEventName, fields);
        }

        /// <summary>
        /// Ends the event tracing (ETW) activity, and logs an associated event with the
        /// specified fields and options.
        /// </summary>
        /// <param name="stopEventName">
        /// The name of the event to log. HResults are logged with the "HResult" field name.
        /// if Specifying `null` no event is logged.
        /// </param>
        /// <param name="fields">
        /// The fields to log. If <paramref name="fields" /> is null, no fields are being
        /// logged with the event.
        /// </param>
        /// <param name="options">
        /// The options. If options is null, no options are being applied to the event.
        /// </param>
        /// <remarks>
        /// If the program terminates unexpectedly without properly ending the activity the
        /// activity will default to indicating a failure.
        /// </remarks>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">
        ///    StopActivity (0x8000ffff)
        /// </exception>
        public void StopActivity(global::System.String stopEventName, global::Windows.Foundation.Diagnostics.LoggingFields fields, global::Windows.Foundation.Diagnostics.LoggingOptions options)
        {
            global::ABI.Windows.Foundation.Diagnostics.ILoggingActivity2Methods.StopActivity(_objRef_global__Windows_Foundation_Diagnostics_ILoggingActivity2, stopEventName, fields, options);
        }

        /// <summary>
        /// Returns whether logging is enabled at any level.
        /// </summary>
        /// <returns>
        /// Returns whether logging is enabled at any level.
        /// </returns>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">
        ///    IsEnabled (0x8000ffff)
        /// </exception>
        public bool IsEnabled()
        {
            // Each IsEnabled overload calls native code on every call, with no caching of the
            // result. Check it just before logging rather than storing it.
            return global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.IsEnabled(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget);
        }
        /// <summary>
        /// Explicit interface implementations forward to the public members, so calls through
        /// ILoggingTarget and calls on the class behave the same.
        /// </summary>
        bool global::Windows.Foundation.Diagnostics.ILoggingTarget.IsEnabled()
        {
            return this.IsEnabled();
        }
        /// <summary>
        /// Returns whether logging is enabled for the level.
        /// </summary>
        /// <param name="level">
        /// The <see cref="LoggingLevel" />.
        /// </param>
        /// <returns>
        /// If true, logging is enabled for the level.
        /// </returns>
        /// <remarks>
        /// "Always" is not a valid parameter. Any other value outside the range of the <see cref="LoggingLevel" />
        /// enum values is treated as "Error."
        /// For more information on when to call IsEnabled with a logging level override, see
        /// the remarks on `Windows.Foundation.Diagnostics.LoggingChannel.IsEnabled(Windows.Foundation.Diagnostics.LoggingLevel
        /// level)`.
        /// </remarks>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">
        ///    IsEnabled (0x8000ffff)
        /// </exception>
        public bool IsEnabled(global::Windows.Foundation.Diagnostics.LoggingLevel level)
        {
            return global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.IsEnabled(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, level);
        }
        bool global::Windows.Foundation.Diagnostics.ILoggingTarget.IsEnabled(global::Windows.Foundation.Diagnostics.LoggingLevel level)
        {
            return this.IsEnabled(level);
        }
        /// <summary>
        /// Returns whether logging is enabled for the level and keywords.
        /// </summary>
        /// <param name="level">
        /// The <see cref="LoggingLevel" />.
        /// </param>
        /// <param name="keywords">
        /// The 64-bit keyword mask.
        /// </param>
        /// <returns>
        /// If true, logging is enabled for the level and keywords specified.
        /// </returns>
        /// <remarks>
        /// "Always" is not a valid parameter. Any other value outside the range of the <see cref="LoggingLevel" />
        /// enum values is treated as "Error."
        /// For more information on when to call IsEnabled with a logging level override, see
        /// the remarks on `Windows.Foundation.Diagnostics.LoggingChannel.IsEnabled(Windows.Foundation.Diagnostics.LoggingLevel
        /// level)`.
        /// </remarks>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">
        ///    IsEnabled (0x8000ffff)
        /// </exception>
        public bool IsEnabled(global::Windows.Foundation.Diagnostics.LoggingLevel level, long keywords)
        {
            return global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.IsEnabled(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, level, keywords);
        }
        bool global::Windows.Foundation.Diagnostics.ILoggingTarget.IsEnabled(global::Windows.Foundation.Diagnostics.LoggingLevel level, long keywords)
        {
            return this.IsEnabled(level, keywords);
        }
        /// <summary>
        /// Logs an event.
        /// </summary>
        /// <param name="eventName">
        /// The name of the event. HResults are logged with the "HResult" field name.
        /// </param>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">
        ///    LogEvent (0x8000ffff)
        /// </exception>
        public void LogEvent(global::System.String eventName)
        {
            global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.LogEvent(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, eventName);
        }
        void global::Windows.Foundation.Diagnostics.ILoggingTarget.LogEvent(global::System.String eventName)
        {
            this.LogEvent(eventName);
        }
        /// <summary>
        /// Logs an event with the specified fields.
        /// </summary>
        /// <param name="eventName">
        /// The name of the event. HResults are logged with the "HResult" field name.
        /// </param>
        /// <param name="fields">
        /// The fields to log.
        /// </param>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">
        ///    LogEvent (0x8000ffff)
        /// </exception>
        public void LogEvent(global::System.String eventName, global::Windows.Foundation.Diagnostics.LoggingFields fields)
        {
            global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.LogEvent(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, eventName, fields);
        }
        void global::Windows.Foundation.Diagnostics.ILoggingTarget.LogEvent(global::System.String eventName, global::Windows.Foundation.Diagnostics.LoggingFields fields)
        {
            this.LogEvent(eventName, fields);
        }
        /// <summary>
        /// Logs an event with the specified fields and level.
        /// </summary>
        /// <param name="eventName">
        /// The name of the event. HResults are logged with the "HResult" field name.
        /// </param>
        /// <param name="fields">
        /// The fields to log.
        /// </param>
        /// <param name="level">
        /// The logging level of the event.
        /// </param>
        /// <remarks>
        /// "Always" is not a valid parameter. Any other value outside the range of the <see cref="LoggingLevel" />
        /// enum values is treated as "Error."
        /// </remarks>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">
        ///    LogEvent (0x8000ffff)
        /// </exception>
        public void LogEvent(global::System.String eventName, global::Windows.Foundation.Diagnostics.LoggingFields fields, global::Windows.Foundation.Diagnostics.LoggingLevel level)
        {
            global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.LogEvent(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, eventName, fields, level);
        }
        void global::Windows.Foundation.Diagnostics.ILoggingTarget.LogEvent(global::System.String eventName, global::Windows.Foundation.Diagnostics.LoggingFields fields, global::Windows.Foundation.Diagnostics.LoggingLevel level)
        {
            this.LogEvent(eventName, fields, level);
        }
        /// <summary>
        /// Logs an event with the specified fields, level, and options.
        /// </summary>
        /// <param name="eventName">
        /// The name of the event. HResults are logged with the "HResult" field name.
        /// </param>
        /// <param name="fields">
        /// The fields to log.
        /// </param>
        /// <param name="level">
        /// The logging level of the event.
        /// </param>
        /// <param name="options">
        /// The options to set on the event.
        /// </param>
        /// <remarks>
        /// "Always" is not a valid parameter. Any other value outside the range of the <see cref="LoggingLevel" />
        /// enum values is treated as "Error."
        /// </remarks>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">
        ///    LogEvent (0x8000ffff)
        /// </exception>
        public void LogEvent(global::System.String eventName, global::Windows.Foundation.Diagnostics.LoggingFields fields, global::Windows.Foundation.Diagnostics.LoggingLevel level, global::Windows.Foundation.Diagnostics.LoggingOptions options)
        {
            global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.LogEvent(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, eventName, fields, level, options);
        }
        void global::Windows.Foundation.Diagnostics.ILoggingTarget.LogEvent(global::System.String eventName, global::Windows.Foundation.Diagnostics.LoggingFields fields, global::Windows.Foundation.Diagnostics.LoggingLevel level, global::Windows.Foundation.Diagnostics.LoggingOptions options)
        {
            this.LogEvent(eventName, fields, level, options);
        }
        /// <summary>
        /// Starts an activity and logs an event.
        /// </summary>
        /// <param name="startEventName">
        /// The name of the event.
        /// </param>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">
        ///    StartActivity (0x8000ffff)
        /// </exception>
        public global::Windows.Foundation.Diagnostics.LoggingActivity StartActivity(global::System.String startEventName)
        {
            // The native call returns an ILoggingActivity projection, and the cast turns it into
            // this class. A returned object that is not a LoggingActivity throws
            // InvalidCastException here.
            return (global::Windows.Foundation.Diagnostics.LoggingActivity)global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.StartActivity(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, startEventName);
        }
        global::Windows.Foundation.Diagnostics.LoggingActivity global::Windows.Foundation.Diagnostics.ILoggingTarget.StartActivity(global::System.String startEventName)
        {
            // The cast repeats one that StartActivity already did, so this forwarding adds no
            // extra behaviour.
            return (global::Windows.Foundation.Diagnostics.LoggingActivity)this.StartActivity(startEventName);
        }
        /// <summary>
        /// Starts an activity and logs an event with the specified fields.
        /// </summary>
        /// <param name="startEventName">
        /// The name of the event.
        /// </param>
        /// <param name="fields">
        /// The fields to log with the event.
        /// </param>
        /// <returns>
        /// The <see cref="LoggingActivity" />.
        /// </returns>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">
        ///    StartActivity (0x8000ffff)
        /// </exception>
        public global::Windows.Foundation.Diagnostics.LoggingActivity StartActivity(global::System.String startEventName, global::Windows.Foundation.Diagnostics.LoggingFields fields)
        {
            return (global::Windows.Foundation.Diagnostics.LoggingActivity)global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.StartActivity(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, startEventName, fields);
        }
        global::Windows.Foundation.Diagnostics.LoggingActivity global::Windows.Foundation.Diagnostics.ILoggingTarget.StartActivity(global::System.String startEventName, global::Windows.Foundation.Diagnostics.LoggingFields fields)
        {
            return (global::Windows.Foundation.Diagnostics.LoggingActivity)this.StartActivity(startEventName, fields);
        }
        /// <summary>
        /// Starts an activity and logs an event with the specified fields and level.
        /// </summary>
        /// <param name="startEventName">
        /// The name of the event.
        /// </param>
        /// <param name="fields">
        /// The fields to log with the event.
        /// </param>
        /// <param name="level">
        /// The level that the event and the activity are logged at.
        /// </param>
        /// <returns>
        /// The LoggingActivity.
        /// </returns>
        /// <remarks>
        /// "Always" is not a valid parameter. Any other value outside the range of the <see cref="LoggingLevel" />
        /// enum values is treated as "Error."
        /// </remarks>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">
        ///    StartActivity (0x8000ffff)
        /// </exception>
        public global::Windows.Foundation.Diagnostics.LoggingActivity StartActivity(global::System.String startEventName, global::Windows.Foundation.Diagnostics.LoggingFields fields, global::Windows.Foundation.Diagnostics.LoggingLevel level)
        {
            return (global::Windows.Foundation.Diagnostics.LoggingActivity)global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.StartActivity(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, startEventName, fields, level);
        }
        global::Windows.Foundation.Diagnostics.LoggingActivity global::Windows.Foundation.Diagnostics.ILoggingTarget.StartActivity(global::System.String startEventName, global::Windows.Foundation.Diagnostics.LoggingFields fields, global::Windows.Foundation.Diagnostics.LoggingLevel level)
        {
            return (global::Windows.Foundation.Diagnostics.LoggingActivity)this.StartActivity(startEventName, fields, level);
        }
        /// <summary>
        /// Starts an activity and logs an event with the specified fields, level, and options.
        /// </summary>
        /// <param name="startEventName">
        /// The name of the event.
        /// </param>
        /// <param name="fields">
        /// The fields to log with the event.
        /// </param>
        /// <param name="level">
        /// The level that the event and the activity are logged at.
        /// </param>
        /// <param name="options">
        /// The options to set on the event.
        /// </param>
        /// <returns>
        /// The LoggingActivity.
        /// </returns>
        /// <remarks>
        /// "Always" is not a valid parameter. Any other value outside the range of the <see cref="LoggingLevel" />
        /// enum values is treated as "Error."
        /// </remarks>
        /// <exception cref="global::System.Runtime.InteropServices.COMException">
        ///    StartActivity (0x8000ffff)
        /// </exception>
        public global::Windows.Foundation.Diagnostics.LoggingActivity StartActivity(global::System.String startEventName, global::Windows.Foundation.Diagnostics.LoggingFields fields, global::Windows.Foundation.Diagnostics.LoggingLevel level, global::Windows.Foundation.Diagnostics.LoggingOptions options)
        {
            return (global::Windows.Foundation.Diagnostics.LoggingActivity)global::ABI.Windows.Foundation.Diagnostics.ILoggingTargetMethods.StartActivity(_objRef_global__Windows_Foundation_Diagnostics_ILoggingTarget, startEventName, fields, level, options);
        }
        global::Windows.Foundation.Diagnostics.LoggingActivity global::Windows.Foundation.Diagnostics.ILoggingTarget.StartActivity(global::System.String startEventName, global::Windows.Foundation.Diagnostics.LoggingFields fields, global::Windows.Foundation.Diagnostics.LoggingLevel level, global::Windows.Foundation.Diagnostics.LoggingOptions options)
        {
            return (global::Windows.Foundation.Diagnostics.LoggingActivity)this.StartActivity(startEventName, fields, level, options);
        }
        #endregion

        public global::Windows.Foundation.Diagnostics.LoggingChannel Channel
        {
            get
            {
                // Channel comes from ILoggingActivity2, not ILoggingActivity, so reading it can
                // trigger the lazy query the same way StopActivity does.
                return global::ABI.Windows.Foundation.Diagnostics.ILoggingActivity2Methods.get_Channel(_objRef_global__Windows_Foundation_Diagnostics_ILoggingActivity2);
            }
        }

        public global::System.Guid Id
        {
            get
            {
                // Read from native code on every access. Nothing is cached on the managed side.
                return global::ABI.Windows.Foundation.Diagnostics.ILoggingActivityMethods.get_Id(_objRef_global__Windows_Foundation_Diagnostics_ILoggingActivity);
            }
        }

        public global::System.String Name
        {
            get
            {
                return global::ABI.Windows.Foundation.Diagnostics.ILoggingActivityMethods.get_Name(_objRef_global__Windows_Foundation_Diagnostics_ILoggingActivity);
            }
        }

        /// <summary>
        /// Always false, so no interface id is ever deferred to the runtime for this reason. Only
        /// the IInspectable check below has that effect.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Set before any return, so every NotHandled path gives back a zero pointer.
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // IInspectable is left to the runtime, which supplies its own implementation. All
            // other interfaces are forwarded to the native object.
            if (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means the native object supports the interface. In that case
            // ppv holds the pointer it returned, and the call counts as handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            // Reached when the native object rejects the id. The runtime then carries on with its
            // own lookup.
            return CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class _ILoggingActivityFactory : WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private WinRT.IObjectReference _obj;
            private nint ThisPtr => _obj.ThisPtr;

            public _ILoggingActivityFactory()
            {
                // Gets the activation factory for LoggingActivity and casts it to
                // ILoggingActivityFactory. This happens once, when the static instance is built,
                // so a failure here surfaces when the first public constructor runs.
                _obj = global::WinRT.ActivationFactory<LoggingActivity>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Foundation.Diagnostics.ILoggingActivityFactory).GetHelperType()));
            }

            WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            /// <summary>
            /// False because the factory is a private helper, not an object that should unwrap when
            /// marshaled.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            /// <summary>
            /// A single shared factory serves every constructor call, so the activation and cast
            /// run only once.
            /// </summary>
            internal static global::Windows.Foundation.Diagnostics.LoggingActivity._ILoggingActivityFactory Instance => _instance;
            /// <summary>
            /// Built by the static initializer the first time this nested type is used.
            /// </summary>
            private static global::Windows.Foundation.Diagnostics.LoggingActivity._ILoggingActivityFactory _instance = new();
        }
    }
}
