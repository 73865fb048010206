/*
 * Binds seventeen Windows Runtime event delegate types to the shared EventSource base, with one
 * sealed subclass per delegate type. Each subclass fills in two hooks. CreateMarshaler hands a
 * managed handler to the matching ABI helper's CreateMarshaler2. CreateEventState builds a private
 * EventState from the inherited _obj pointer and _index. EventState then supplies GetEventInvoke,
 * a forwarding delegate that reads the inherited del field each time it runs and invokes it only
 * when it is not null. The classes share no state with each other, and all per-event data lives in
 * inherited members.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.CompilerServices;
using WinRT.Interop;
using static WinRT.TypeExtensions;
#pragma warning disable 169, 219, 649
namespace WinRT
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.Collections.Specialized;
    using global::System.Diagnostics;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.InteropServices.Marshalling;
    using global::System.Runtime.CompilerServices;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::WinRT.Interop;
    using global::System.Runtime;
    /// <summary>
    /// Event source for TypedEventHandler with Geolocator as sender and StatusChangedEventArgs as
    /// arguments. It is sealed, so these overrides are final and everything else comes from the
    /// base unchanged.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_Devices_Geolocation_Geolocator__global__Windows_Devices_Geolocation_StatusChangedEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.Devices.Geolocation.Geolocator, Windows.Devices.Geolocation.StatusChangedEventArgs>>
    {
        /// <summary>
        /// Returns the ObjectReferenceValue built by the ABI TypedEventHandler helper closed over
        /// the same two type arguments. This method never touches _obj or _index, so it does not
        /// depend on any event state existing yet.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.Devices.Geolocation.Geolocator, Windows.Devices.Geolocation.StatusChangedEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.Devices.Geolocation.Geolocator, Windows.Devices.Geolocation.StatusChangedEventArgs>.CreateMarshaler2(del);
        /// <summary>
        /// Reads _obj.ThisPtr at this moment and copies that IntPtr into the new state together
        /// with _index. A null _obj would throw NullReferenceException here, before any state is
        /// created.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        /// <summary>
        /// Nested and private, so CreateEventState above is the only place that can construct it.
        /// It ties the base State to the same delegate type as the enclosing source.
        /// </summary>
        private sealed class EventState : EventSource<Windows.Foundation.TypedEventHandler<Windows.Devices.Geolocation.Geolocator, Windows.Devices.Geolocation.StatusChangedEventArgs>>.State
        {
            /// <summary>
            /// Passes the pointer and index unchanged to the base State constructor and adds no
            /// fields of its own.
            /// </summary>
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// Returns a new forwarding delegate on every call. The lambda captures this state
            /// rather than a particular handler, so a handler placed in del after the forwarder was
            /// built is still reached when the event fires.
            /// </summary>
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.Devices.Geolocation.Geolocator, Windows.Devices.Geolocation.StatusChangedEventArgs> ((sender, args) =>
            {
                // del is read when the event fires, not when the forwarder is created. The cast
                // through Delegate converts it to the exact handler type; a delegate of any other
                // type would make this cast throw InvalidCastException.
                var handler = (global::Windows.Foundation.TypedEventHandler<global::Windows.Devices.Geolocation.Geolocator, global::Windows.Devices.Geolocation.StatusChangedEventArgs>)(Delegate)del;
                // When del is null, the forwarder returns without doing anything. If del holds h1
                // and h2 combined, Invoke calls h1 and then h2 with the same sender and args.
                if (handler != null)
                    handler.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Same shape as the Geolocator source, closed over ToastNotifier as sender and
    /// ScheduledToastNotificationShowingEventArgs as arguments.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_UI_Notifications_ToastNotifier__global__Windows_UI_Notifications_ScheduledToastNotificationShowingEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotifier, Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>>
    {
        /// <summary>
        /// The delegate parameter and the ABI helper carry identical type arguments, so the
        /// marshaler always matches the handler type this source accepts.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotifier, Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotifier, Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>.CreateMarshaler2(del);
        /// <summary>
        /// Each state carries the _index of the source instance that created it, so states from
        /// different sources stay distinct even when their pointers match.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : EventSource<Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotifier, Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>>.State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// sender and args pass through exactly as received. The forwarder performs no
            /// conversion or copy of the ToastNotifier or its argument object.
            /// </summary>
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotifier, Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs> ((sender, args) =>
            {
                var handler = (global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotifier, global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>)(Delegate)del;
                // A null del makes this notification a no-op rather than an error.
                if (handler != null)
                    handler.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for handlers that receive a UserWatcher sender and
    /// UserAuthenticationStatusChangingEventArgs.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_UserWatcher__global__Windows_System_UserAuthenticationStatusChangingEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.UserWatcher, Windows.System.UserAuthenticationStatusChangingEventArgs>>
    {
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.System.UserWatcher, Windows.System.UserAuthenticationStatusChangingEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.System.UserWatcher, Windows.System.UserAuthenticationStatusChangingEventArgs>.CreateMarshaler2(del);
        /// <summary>
        /// _obj.ThisPtr is copied by value, so the state keeps the pointer it saw here even if _obj
        /// on the source is replaced later.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.UserWatcher, Windows.System.UserAuthenticationStatusChangingEventArgs>>.State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// The forwarder has the same signature as the public handler type, so it can stand
            /// wherever a handler of this type is expected.
            /// </summary>
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.System.UserWatcher, Windows.System.UserAuthenticationStatusChangingEventArgs> ((sender, args) =>
            {
                // Copying del into a local before the null test means that if del changes after
                // this read, this call still checks and invokes the one delegate it read.
                var handler = (global::Windows.Foundation.TypedEventHandler<global::Windows.System.UserWatcher, global::Windows.System.UserAuthenticationStatusChangingEventArgs>)(Delegate)del;
                if (handler != null)
                    handler.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source whose sender is ToastNotificationManagerForUser and whose argument is typed
    /// only as object.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_UI_Notifications_ToastNotificationManagerForUser__object_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotificationManagerForUser, object>>
    {
        /// <summary>
        /// The object argument type is part of the closed helper type, so this marshaler is
        /// distinct from those of the sources that use typed event arguments.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotificationManagerForUser, object> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotificationManagerForUser, object>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : EventSource<Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotificationManagerForUser, object>>.State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// Because the argument type is object, args reaches the handler as an untyped
            /// reference, and any cast to a concrete type is left to the handler.
            /// </summary>
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotificationManagerForUser, object> ((sender, args) =>
            {
                // global::System.Object is the same type as object in the delegate above, so the
                // cast targets exactly the delegate type this state was built for.
                var handler = (global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Notifications.ToastNotificationManagerForUser, global::System.Object>)(Delegate)del;
                if (handler != null)
                    handler.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for RemoteSystemSessionParticipantWatcher senders with an object argument.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_RemoteSystems_RemoteSystemSessionParticipantWatcher__object_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSessionParticipantWatcher, object>>
    {
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSessionParticipantWatcher, object> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSessionParticipantWatcher, object>.CreateMarshaler2(del);
        /// <summary>
        /// Like the other sources, it uses only the inherited _obj and _index; this class declares
        /// no fields.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSessionParticipantWatcher, object>>.State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// The returned delegate is what the base State gets from this override. Its body
            /// contains no logic beyond the null check and the call.
            /// </summary>
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSessionParticipantWatcher, object> ((sender, args) =>
            {
                var handler = (global::Windows.Foundation.TypedEventHandler<global::Windows.System.RemoteSystems.RemoteSystemSessionParticipantWatcher, global::System.Object>)(Delegate)del;
                // An exception thrown by the handler is not caught here and propagates out of the
                // forwarder to whoever invoked it.
                if (handler != null)
                    handler.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source whose sender is typed as the IStorageQueryResultBase interface rather than a
    /// class, with an object argument.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_Storage_Search_IStorageQueryResultBase__object_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.Storage.Search.IStorageQueryResultBase, object>>
    {
        /// <summary>
        /// The helper is closed over the interface type, so marshaling is chosen by the declared
        /// interface and not by the concrete class of any sender.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.Storage.Search.IStorageQueryResultBase, object> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.Storage.Search.IStorageQueryResultBase, object>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : EventSource<Windows.Foundation.TypedEventHandler<Windows.Storage.Search.IStorageQueryResultBase, object>>.State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// Since the sender parameter is the interface, the forwarder accepts any implementing
            /// object and passes it on without narrowing it to a concrete class.
            /// </summary>
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.Storage.Search.IStorageQueryResultBase, object> ((sender, args) =>
            {
                // The target type names the interface and System.Object exactly as the delegate
                // declared above does; both spellings must name the same types for the cast to
                // succeed.
                var handler = (global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Search.IStorageQueryResultBase, global::System.Object>)(Delegate)del;
                if (handler != null)
                    handler.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for PackageCatalog senders with PackageStatusChangedEventArgs.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_ApplicationModel_PackageCatalog__global__Windows_ApplicationModel_PackageStatusChangedEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.ApplicationModel.PackageCatalog, Windows.ApplicationModel.PackageStatusChangedEventArgs>>
    {
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.ApplicationModel.PackageCatalog, Windows.ApplicationModel.PackageStatusChangedEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.ApplicationModel.PackageCatalog, Windows.ApplicationModel.PackageStatusChangedEventArgs>.CreateMarshaler2(del);
        /// <summary>
        /// _obj and _index are the only inputs. Two states created from one source at different
        /// times differ only if _obj or _index changed between the calls.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : EventSource<Windows.Foundation.TypedEventHandler<Windows.ApplicationModel.PackageCatalog, Windows.ApplicationModel.PackageStatusChangedEventArgs>>.State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// Creates a fresh delegate instance per call, so two calls return delegates that are
            /// not reference-equal.
            /// </summary>
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.ApplicationModel.PackageCatalog, Windows.ApplicationModel.PackageStatusChangedEventArgs> ((sender, args) =>
            {
                var handler = (global::Windows.Foundation.TypedEventHandler<global::Windows.ApplicationModel.PackageCatalog, global::Windows.ApplicationModel.PackageStatusChangedEventArgs>)(Delegate)del;
                // If del holds no handler, a package status notification reaching this forwarder
                // is dropped.
                if (handler != null)
                    handler.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for DispatcherQueue senders with an object argument.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_DispatcherQueue__object_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.DispatcherQueue, object>>
    {
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.System.DispatcherQueue, object> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.System.DispatcherQueue, object>.CreateMarshaler2(del);
        /// <summary>
        /// The state gets the raw pointer value, not the _obj wrapper, so later changes to _obj do
        /// not reach this state.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.DispatcherQueue, object>>.State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// Nothing in the forwarder switches threads, so the handler runs on whichever thread
            /// invokes the forwarder.
            /// </summary>
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.System.DispatcherQueue, object> ((sender, args) =>
            {
                var handler = (global::Windows.Foundation.TypedEventHandler<global::Windows.System.DispatcherQueue, global::System.Object>)(Delegate)del;
                // The null test and the invoke use the same local, so they always see the same
                // delegate.
                if (handler != null)
                    handler.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for CachedFileUpdaterUI senders with an object argument.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_Storage_Provider_CachedFileUpdaterUI__object_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.Storage.Provider.CachedFileUpdaterUI, object>>
    {
        /// <summary>
        /// Marshaling is delegated wholesale; how a null del is handled depends on the helper,
        /// because this method passes del straight through.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.Storage.Provider.CachedFileUpdaterUI, object> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.Storage.Provider.CachedFileUpdaterUI, object>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : EventSource<Windows.Foundation.TypedEventHandler<Windows.Storage.Provider.CachedFileUpdaterUI, object>>.State
        {
            /// <summary>
            /// State construction is one line, so all pointer and index handling sits in the base
            /// State.
            /// </summary>
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// The lambda's sender and args types come from the delegate type it is constructing,
            /// so no explicit parameter types are needed.
            /// </summary>
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.Storage.Provider.CachedFileUpdaterUI, object> ((sender, args) =>
            {
                var handler = (global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Provider.CachedFileUpdaterUI, global::System.Object>)(Delegate)del;
                // Invoke runs synchronously; the forwarder returns only after the handler, or
                // every handler combined into it, has finished.
                if (handler != null)
                    handler.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for RemoteSystemSession senders with RemoteSystemSessionDisconnectedEventArgs.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_RemoteSystems_RemoteSystemSession__global__Windows_System_RemoteSystems_RemoteSystemSessionDisconnectedEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSession, Windows.System.RemoteSystems.RemoteSystemSessionDisconnectedEventArgs>>
    {
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSession, Windows.System.RemoteSystems.RemoteSystemSessionDisconnectedEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSession, Windows.System.RemoteSystems.RemoteSystemSessionDisconnectedEventArgs>.CreateMarshaler2(del);
        /// <summary>
        /// Overrides the base factory so the state it returns is this class's EventState, which
        /// supplies the matching forwarder.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSession, Windows.System.RemoteSystems.RemoteSystemSessionDisconnectedEventArgs>>.State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// Disconnection arguments reach the handler as the same object the forwarder received.
            /// </summary>
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSession, Windows.System.RemoteSystems.RemoteSystemSessionDisconnectedEventArgs> ((sender, args) =>
            {
                // Reads del once per notification; a handler placed in del between two
                // notifications is picked up on the second one.
                var handler = (global::Windows.Foundation.TypedEventHandler<global::Windows.System.RemoteSystems.RemoteSystemSession, global::Windows.System.RemoteSystems.RemoteSystemSessionDisconnectedEventArgs>)(Delegate)del;
                if (handler != null)
                    handler.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for RemoteSystemSessionInvitationListener senders with
    /// RemoteSystemSessionInvitationReceivedEventArgs.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_RemoteSystems_RemoteSystemSessionInvitationListener__global__Windows_System_RemoteSystems_RemoteSystemSessionInvitationReceivedEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSessionInvitationListener, Windows.System.RemoteSystems.RemoteSystemSessionInvitationReceivedEventArgs>>
    {
        /// <summary>
        /// Returns the helper's value directly, with no caching here; each call produces whatever
        /// the helper returns for that del.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSessionInvitationListener, Windows.System.RemoteSystems.RemoteSystemSessionInvitationReceivedEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSessionInvitationListener, Windows.System.RemoteSystems.RemoteSystemSessionInvitationReceivedEventArgs>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSessionInvitationListener, Windows.System.RemoteSystems.RemoteSystemSessionInvitationReceivedEventArgs>>.State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// Invitation notifications flow listener to forwarder to del, with one extra delegate
            /// call as the only added step.
            /// </summary>
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSessionInvitationListener, Windows.System.RemoteSystems.RemoteSystemSessionInvitationReceivedEventArgs> ((sender, args) =>
            {
                var handler = (global::Windows.Foundation.TypedEventHandler<global::Windows.System.RemoteSystems.RemoteSystemSessionInvitationListener, global::Windows.System.RemoteSystems.RemoteSystemSessionInvitationReceivedEventArgs>)(Delegate)del;
                // With no handler in del, a received invitation notification ends here without
                // effect.
                if (handler != null)
                    handler.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for AppResourceGroupInfoWatcher senders with an object argument.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_AppResourceGroupInfoWatcher__object_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.AppResourceGroupInfoWatcher, object>>
    {
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.System.AppResourceGroupInfoWatcher, object> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.System.AppResourceGroupInfoWatcher, object>.CreateMarshaler2(del);
        /// <summary>
        /// The index is an int taken as is. No range check happens here, so any validation is left
        /// to the base State.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.AppResourceGroupInfoWatcher, object>>.State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.System.AppResourceGroupInfoWatcher, object> ((sender, args) =>
            {
                // The cast fails only if del holds a delegate that is not of this exact handler
                // type; a null del passes the cast and is then skipped.
                var handler = (global::Windows.Foundation.TypedEventHandler<global::Windows.System.AppResourceGroupInfoWatcher, global::System.Object>)(Delegate)del;
                if (handler != null)
                    handler.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for AppDiagnosticInfoWatcher senders with an object argument.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_AppDiagnosticInfoWatcher__object_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.AppDiagnosticInfoWatcher, object>>
    {
        /// <summary>
        /// Uses the helper closed over AppDiagnosticInfoWatcher and object, separate from the
        /// AppResourceGroupInfoWatcher helper above even though both use object arguments.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.System.AppDiagnosticInfoWatcher, object> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.System.AppDiagnosticInfoWatcher, object>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.AppDiagnosticInfoWatcher, object>>.State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// Forwards the watcher and the untyped argument in their original order.
            /// </summary>
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.System.AppDiagnosticInfoWatcher, object> ((sender, args) =>
            {
                var handler = (global::Windows.Foundation.TypedEventHandler<global::Windows.System.AppDiagnosticInfoWatcher, global::System.Object>)(Delegate)del;
                // Calling Invoke explicitly after the null check is equivalent to calling
                // handler(sender, args).
                if (handler != null)
                    handler.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for StorageItemMostRecentlyUsedList senders with ItemRemovedEventArgs.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_Storage_AccessCache_StorageItemMostRecentlyUsedList__global__Windows_Storage_AccessCache_ItemRemovedEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.Storage.AccessCache.StorageItemMostRecentlyUsedList, Windows.Storage.AccessCache.ItemRemovedEventArgs>>
    {
        /// <summary>
        /// The helper type names the list class and the removal arguments, the same pair as the
        /// handler parameter.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.Storage.AccessCache.StorageItemMostRecentlyUsedList, Windows.Storage.AccessCache.ItemRemovedEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.Storage.AccessCache.StorageItemMostRecentlyUsedList, Windows.Storage.AccessCache.ItemRemovedEventArgs>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : EventSource<Windows.Foundation.TypedEventHandler<Windows.Storage.AccessCache.StorageItemMostRecentlyUsedList, Windows.Storage.AccessCache.ItemRemovedEventArgs>>.State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// The removal arguments object is handed to the handler without being inspected or
            /// altered.
            /// </summary>
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.Storage.AccessCache.StorageItemMostRecentlyUsedList, Windows.Storage.AccessCache.ItemRemovedEventArgs> ((sender, args) =>
            {
                var handler = (global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.AccessCache.StorageItemMostRecentlyUsedList, global::Windows.Storage.AccessCache.ItemRemovedEventArgs>)(Delegate)del;
                // If del is null, an item removal notification is not reported to any managed
                // handler.
                if (handler != null)
                    handler.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for RemoteSystemWatcher senders with RemoteSystemUpdatedEventArgs.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_RemoteSystems_RemoteSystemWatcher__global__Windows_System_RemoteSystems_RemoteSystemUpdatedEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemWatcher, Windows.System.RemoteSystems.RemoteSystemUpdatedEventArgs>>
    {
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemWatcher, Windows.System.RemoteSystems.RemoteSystemUpdatedEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemWatcher, Windows.System.RemoteSystems.RemoteSystemUpdatedEventArgs>.CreateMarshaler2(del);
        /// <summary>
        /// The created state pairs this source's current pointer with its index for use by the
        /// base.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemWatcher, Windows.System.RemoteSystems.RemoteSystemUpdatedEventArgs>>.State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemWatcher, Windows.System.RemoteSystems.RemoteSystemUpdatedEventArgs> ((sender, args) =>
            {
                // Casting through Delegate first lets del's declared type be converted to this
                // specific handler type regardless of how that field is declared.
                var handler = (global::Windows.Foundation.TypedEventHandler<global::Windows.System.RemoteSystems.RemoteSystemWatcher, global::Windows.System.RemoteSystems.RemoteSystemUpdatedEventArgs>)(Delegate)del;
                if (handler != null)
                    handler.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source whose sender is the IFileLoggingSession interface and whose arguments are
    /// LogFileGeneratedEventArgs.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_Foundation_Diagnostics_IFileLoggingSession__global__Windows_Foundation_Diagnostics_LogFileGeneratedEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.Foundation.Diagnostics.IFileLoggingSession, Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs>>
    {
        /// <summary>
        /// Like the IStorageQueryResultBase source, it closes the helper over an interface sender
        /// type.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.Foundation.Diagnostics.IFileLoggingSession, Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.Foundation.Diagnostics.IFileLoggingSession, Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : EventSource<Windows.Foundation.TypedEventHandler<Windows.Foundation.Diagnostics.IFileLoggingSession, Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs>>.State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// Any object implementing IFileLoggingSession is passed through as the sender
            /// unchanged.
            /// </summary>
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.Foundation.Diagnostics.IFileLoggingSession, Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs> ((sender, args) =>
            {
                var handler = (global::Windows.Foundation.TypedEventHandler<global::Windows.Foundation.Diagnostics.IFileLoggingSession, global::Windows.Foundation.Diagnostics.LogFileGeneratedEventArgs>)(Delegate)del;
                // If del is null, a log file generated notification produces no managed call.
                if (handler != null)
                    handler.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Generic source for MapChangedEventHandler&lt;K,V&gt;. Unlike the other sixteen sources it
    /// stays open over K and V, so each closed pair, such as K = string and V = int, is a separate
    /// type with its own overrides.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_Collections_MapChangedEventHandler_K__V_<K,V> : EventSource<Windows.Foundation.Collections.MapChangedEventHandler<K,V>>
    {
        /// <summary>
        /// The ABI helper is closed over the same K and V, so marshaling follows whichever pair
        /// this source was constructed with.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.Collections.MapChangedEventHandler<K,V> del) => ABI.Windows.Foundation.Collections.MapChangedEventHandler<K,V>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        /// <summary>
        /// Nested inside the generic class, EventState is generic over the same K and V without
        /// declaring its own type parameters.
        /// </summary>
        private sealed class EventState : EventSource<Windows.Foundation.Collections.MapChangedEventHandler<K,V>>.State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            protected override Delegate GetEventInvoke() => new Windows.Foundation.Collections.MapChangedEventHandler<K,V> ((sender, @event) =>
            {
                // Casts to the handler type closed over this instance's K and V; a handler for a
                // different pair has a different type and would fail this cast.
                var handler = (global::Windows.Foundation.Collections.MapChangedEventHandler<K,V>)(Delegate)del;
                // Passes sender and @event in order. As in every other source here, a null del
                // means nothing is invoked.
                if (handler != null)
                    handler.Invoke(sender, @event);
            });
        }
    }
}
