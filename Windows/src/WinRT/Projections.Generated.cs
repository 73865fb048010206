/*
 * Connects managed handlers to seventeen Windows Runtime events, with one sealed EventSource
 * subclass per delegate type; every class has the same shape and only the delegate type differs.
 * When a handler is given, CreateMarshaler turns the managed delegate into an ObjectReferenceValue
 * through the matching ABI projection's CreateMarshaler2, so native code can hold it and call it.
 * CreateEventState builds a per-event State from two values the base class holds: the raw native
 * pointer _obj.ThisPtr and the event slot _index. That state's GetEventInvoke returns a forwarding
 * delegate. Each time the event is raised, that delegate reads the inherited del field again, does
 * nothing if it is null, and otherwise passes the sender and arguments on unchanged.
 */
namespace WinRT
{
    /// <summary>
    /// Event source for MapChangedEventHandler&lt;string, string&gt;, the handler type used when a
    /// map with string keys and string values reports a change. The pattern here is explained once
    /// and repeated in every class below.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_Collections_MapChangedEventHandler_string__string_ : EventSource<Windows.Foundation.Collections.MapChangedEventHandler<string, string>>
    {
        /// <summary>
        /// Hands the managed delegate to the ABI marshaler for exactly this generic instantiation.
        /// The type arguments must match the class's own delegate type, because a marshaler for
        /// another instantiation would describe a different native delegate interface.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.Collections.MapChangedEventHandler<string, string> del) => ABI.Windows.Foundation.Collections.MapChangedEventHandler<string, string>.CreateMarshaler2(del);
        /// <summary>
        /// The state is built from the raw interface pointer and the slot index, not from the
        /// object reference itself. Only these two values travel into the State base constructor.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        /// <summary>
        /// Per-event state whose only added behaviour is the forwarding delegate; everything else
        /// comes from State.
        /// </summary>
        private sealed class EventState : State
        {
            /// <summary>
            /// Adds nothing of its own and passes the native pointer and event index straight to
            /// State.
            /// </summary>
            public EventState(IntPtr obj, int index)
                : base(obj, index)
            {
            }

            protected override Delegate GetEventInvoke() => new Windows.Foundation.Collections.MapChangedEventHandler<string, string>((sender, @event) =>
            {
                // Reading del once into a local means the null check and the call below see the
                // same value, even if del is replaced between them.
                var localDel = (Windows.Foundation.Collections.MapChangedEventHandler<string, string>)del;
                // del is null when no handler is currently stored. Returning here turns a raise
                // with no handlers into a no-op instead of a NullReferenceException.
                if (localDel is null)
                {
                    return;
                }

                // Invoke runs every entry in the delegate's invocation list in order. If one
                // handler throws, the entries after it are skipped and the exception leaves this
                // lambda.
                localDel.Invoke(sender, @event);
            });
        }
    }
    /// <summary>
    /// Same pattern for TypedEventHandler&lt;RemoteSystemWatcher, RemoteSystemRemovedEventArgs&gt;;
    /// the sender is strongly typed as the watcher rather than object.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_RemoteSystems_RemoteSystemWatcher__global__Windows_System_RemoteSystems_RemoteSystemRemovedEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemWatcher, Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs>>
    {
        /// <summary>
        /// Marshals through the ABI TypedEventHandler instantiation with the same two type
        /// arguments as the class.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemWatcher, Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemWatcher, Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index)
                : base(obj, index)
            {
            }

            /// <summary>
            /// The forwarder keeps both typed parameters, so the sender and the removed-event args
            /// reach the stored handler without any cast.
            /// </summary>
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemWatcher, Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs>((sender, args) =>
            {
                var localDel = (Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemWatcher, Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs>)del;
                // No stored handler means the removal notification is dropped silently.
                if (localDel is null)
                {
                    return;
                }

                localDel.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for TypedEventHandler&lt;RemoteSystemSessionWatcher,
    /// RemoteSystemSessionRemovedEventArgs&gt;. It is separate from the RemoteSystemWatcher removal
    /// source above because both delegate type arguments differ.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_RemoteSystems_RemoteSystemSessionWatcher__global__Windows_System_RemoteSystems_RemoteSystemSessionRemovedEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSessionWatcher, Windows.System.RemoteSystems.RemoteSystemSessionRemovedEventArgs>>
    {
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSessionWatcher, Windows.System.RemoteSystems.RemoteSystemSessionRemovedEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSessionWatcher, Windows.System.RemoteSystems.RemoteSystemSessionRemovedEventArgs>.CreateMarshaler2(del);
        /// <summary>
        /// As in every class here, the state gets the raw pointer and slot index from the base
        /// fields, which must already be set when this runs.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index)
                : base(obj, index)
            {
            }

            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSessionWatcher, Windows.System.RemoteSystems.RemoteSystemSessionRemovedEventArgs>((sender, args) =>
            {
                // A single read of del keeps the check and the call consistent.
                var localDel = (Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemSessionWatcher, Windows.System.RemoteSystems.RemoteSystemSessionRemovedEventArgs>)del;
                if (localDel is null)
                {
                    return;
                }

                // The session watcher and its args are passed through unchanged.
                localDel.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for the toast dismissal event, TypedEventHandler&lt;ToastNotification,
    /// ToastDismissedEventArgs&gt;. The failure and object-args toast sources further down are
    /// distinct classes because their second type argument differs.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_UI_Notifications_ToastNotification__global__Windows_UI_Notifications_ToastDismissedEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotification, Windows.UI.Notifications.ToastDismissedEventArgs>>
    {
        /// <summary>
        /// The ABI instantiation matches ToastNotification and ToastDismissedEventArgs exactly.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotification, Windows.UI.Notifications.ToastDismissedEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotification, Windows.UI.Notifications.ToastDismissedEventArgs>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index)
                : base(obj, index)
            {
            }

            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotification, Windows.UI.Notifications.ToastDismissedEventArgs>((sender, args) =>
            {
                // Reads the current handler once for this raise.
                var localDel = (Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotification, Windows.UI.Notifications.ToastDismissedEventArgs>)del;
                if (localDel is null)
                {
                    return;
                }

                // Forwards the toast and its dismissal args as received.
                localDel.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for TypedEventHandler&lt;FileSavePickerUI, TargetFileRequestedEventArgs&gt;,
    /// the save picker's target-file request.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_Storage_Pickers_Provider_FileSavePickerUI__global__Windows_Storage_Pickers_Provider_TargetFileRequestedEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.Storage.Pickers.Provider.FileSavePickerUI, Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs>>
    {
        /// <summary>
        /// Marshals the save-picker handler through its own ABI instantiation; the open-picker
        /// source near the end uses a different one.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.Storage.Pickers.Provider.FileSavePickerUI, Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.Storage.Pickers.Provider.FileSavePickerUI, Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index)
                : base(obj, index)
            {
            }

            /// <summary>
            /// The forwarder's signature must equal the class's delegate type, because the base
            /// class receives it only as the untyped Delegate.
            /// </summary>
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.Storage.Pickers.Provider.FileSavePickerUI, Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs>((sender, args) =>
            {
                var localDel = (Windows.Foundation.TypedEventHandler<Windows.Storage.Pickers.Provider.FileSavePickerUI, Windows.Storage.Pickers.Provider.TargetFileRequestedEventArgs>)del;
                // With no handler stored the request is neither handled nor forwarded.
                if (localDel is null)
                {
                    return;
                }

                localDel.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for TypedEventHandler&lt;AppServiceConnection, AppServiceClosedEventArgs&gt;,
    /// raised when an app service connection closes.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_ApplicationModel_AppService_AppServiceConnection__global__Windows_ApplicationModel_AppService_AppServiceClosedEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.ApplicationModel.AppService.AppServiceConnection, Windows.ApplicationModel.AppService.AppServiceClosedEventArgs>>
    {
        /// <summary>
        /// Produces the native-callable reference for a connection-closed handler.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.ApplicationModel.AppService.AppServiceConnection, Windows.ApplicationModel.AppService.AppServiceClosedEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.ApplicationModel.AppService.AppServiceConnection, Windows.ApplicationModel.AppService.AppServiceClosedEventArgs>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index)
                : base(obj, index)
            {
            }

            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.ApplicationModel.AppService.AppServiceConnection, Windows.ApplicationModel.AppService.AppServiceClosedEventArgs>((sender, args) =>
            {
                // The cast back from the stored field is to this exact handler type.
                var localDel = (Windows.Foundation.TypedEventHandler<Windows.ApplicationModel.AppService.AppServiceConnection, Windows.ApplicationModel.AppService.AppServiceClosedEventArgs>)del;
                if (localDel is null)
                {
                    return;
                }

                // Handlers run on the thread that raised the event; this lambda does not switch
                // threads.
                localDel.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for TypedEventHandler&lt;UserWatcher, UserChangedEventArgs&gt;. The UserWatcher
    /// source with plain object args further down is a different class.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_UserWatcher__global__Windows_System_UserChangedEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.UserWatcher, Windows.System.UserChangedEventArgs>>
    {
        /// <summary>
        /// The second type argument here is UserChangedEventArgs, not object, so this marshaler is
        /// not the one used for that other UserWatcher source.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.System.UserWatcher, Windows.System.UserChangedEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.System.UserWatcher, Windows.System.UserChangedEventArgs>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index)
                : base(obj, index)
            {
            }

            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.System.UserWatcher, Windows.System.UserChangedEventArgs>((sender, args) =>
            {
                // Takes one snapshot of del for this raise.
                var localDel = (Windows.Foundation.TypedEventHandler<Windows.System.UserWatcher, Windows.System.UserChangedEventArgs>)del;
                if (localDel is null)
                {
                    return;
                }

                // The watcher and the user-change args go to the stored handler untouched.
                localDel.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source whose sender is the interface IStorageProviderKnownFolderSyncInfoSource rather
    /// than a class, and whose args are plain object.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_Storage_Provider_IStorageProviderKnownFolderSyncInfoSource__object_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfoSource, object>>
    {
        /// <summary>
        /// An interface used as the sender still goes through the same ABI TypedEventHandler
        /// marshaler path.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfoSource, object> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfoSource, object>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index)
                : base(obj, index)
            {
            }

            /// <summary>
            /// Because args is typed object, whatever object the native side supplies is passed on
            /// without a type check in this code.
            /// </summary>
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfoSource, object>((sender, args) =>
            {
                var localDel = (Windows.Foundation.TypedEventHandler<Windows.Storage.Provider.IStorageProviderKnownFolderSyncInfoSource, object>)del;
                // Returns early when nothing is stored.
                if (localDel is null)
                {
                    return;
                }

                localDel.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for TypedEventHandler&lt;ILoggingChannel, object&gt;; like the sync-info source
    /// above, its sender is an interface and its args are untyped.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_Foundation_Diagnostics_ILoggingChannel__object_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.Foundation.Diagnostics.ILoggingChannel, object>>
    {
        /// <summary>
        /// Marshals a logging-channel handler through the matching ABI instantiation.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.Foundation.Diagnostics.ILoggingChannel, object> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.Foundation.Diagnostics.ILoggingChannel, object>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index)
                : base(obj, index)
            {
            }

            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.Foundation.Diagnostics.ILoggingChannel, object>((sender, args) =>
            {
                // One read of the current handler.
                var localDel = (Windows.Foundation.TypedEventHandler<Windows.Foundation.Diagnostics.ILoggingChannel, object>)del;
                if (localDel is null)
                {
                    return;
                }

                // Passes the channel and the untyped args straight through.
                localDel.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for the toast failure event, TypedEventHandler&lt;ToastNotification,
    /// ToastFailedEventArgs&gt;.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_UI_Notifications_ToastNotification__global__Windows_UI_Notifications_ToastFailedEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotification, Windows.UI.Notifications.ToastFailedEventArgs>>
    {
        /// <summary>
        /// Only the args type separates this marshaler from the dismissal one above.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotification, Windows.UI.Notifications.ToastFailedEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotification, Windows.UI.Notifications.ToastFailedEventArgs>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index)
                : base(obj, index)
            {
            }

            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotification, Windows.UI.Notifications.ToastFailedEventArgs>((sender, args) =>
            {
                // Keeps the check and the call on one value of del.
                var localDel = (Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotification, Windows.UI.Notifications.ToastFailedEventArgs>)del;
                if (localDel is null)
                {
                    return;
                }

                // The failure args reach the handler exactly as the native side supplied them.
                localDel.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for TypedEventHandler&lt;AppServiceConnection,
    /// AppServiceRequestReceivedEventArgs&gt;. It shares its sender type with the connection-closed
    /// source but differs in args.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_ApplicationModel_AppService_AppServiceConnection__global__Windows_ApplicationModel_AppService_AppServiceRequestReceivedEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.ApplicationModel.AppService.AppServiceConnection, Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs>>
    {
        /// <summary>
        /// Marshals a request-received handler for an app service connection.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.ApplicationModel.AppService.AppServiceConnection, Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.ApplicationModel.AppService.AppServiceConnection, Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index)
                : base(obj, index)
            {
            }

            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.ApplicationModel.AppService.AppServiceConnection, Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs>((sender, args) =>
            {
                // Handler snapshot for this request.
                var localDel = (Windows.Foundation.TypedEventHandler<Windows.ApplicationModel.AppService.AppServiceConnection, Windows.ApplicationModel.AppService.AppServiceRequestReceivedEventArgs>)del;
                if (localDel is null)
                {
                    return;
                }

                // Forwards the connection and the request args.
                localDel.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for TypedEventHandler&lt;RemoteSystemWatcher, RemoteSystemAddedEventArgs&gt;,
    /// the counterpart of the removal source near the top.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_RemoteSystems_RemoteSystemWatcher__global__Windows_System_RemoteSystems_RemoteSystemAddedEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemWatcher, Windows.System.RemoteSystems.RemoteSystemAddedEventArgs>>
    {
        /// <summary>
        /// The ABI instantiation names RemoteSystemAddedEventArgs; using the removal one would
        /// target a different native delegate.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemWatcher, Windows.System.RemoteSystems.RemoteSystemAddedEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemWatcher, Windows.System.RemoteSystems.RemoteSystemAddedEventArgs>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index)
                : base(obj, index)
            {
            }

            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemWatcher, Windows.System.RemoteSystems.RemoteSystemAddedEventArgs>((sender, args) =>
            {
                // Reads del once.
                var localDel = (Windows.Foundation.TypedEventHandler<Windows.System.RemoteSystems.RemoteSystemWatcher, Windows.System.RemoteSystems.RemoteSystemAddedEventArgs>)del;
                if (localDel is null)
                {
                    return;
                }

                // The watcher and the added-event args are forwarded unchanged.
                localDel.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for TypedEventHandler&lt;UserWatcher, object&gt;, a UserWatcher event whose
    /// args are untyped.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_UserWatcher__object_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.UserWatcher, object>>
    {
        /// <summary>
        /// Marshals the object-args UserWatcher handler.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.System.UserWatcher, object> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.System.UserWatcher, object>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index)
                : base(obj, index)
            {
            }

            /// <summary>
            /// Any args object is forwarded as is.
            /// </summary>
            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.System.UserWatcher, object>((sender, args) =>
            {
                var localDel = (Windows.Foundation.TypedEventHandler<Windows.System.UserWatcher, object>)del;
                if (localDel is null)
                {
                    return;
                }

                localDel.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for TypedEventHandler&lt;DispatcherQueue,
    /// DispatcherQueueShutdownStartingEventArgs&gt;.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_System_DispatcherQueue__global__Windows_System_DispatcherQueueShutdownStartingEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.System.DispatcherQueue, Windows.System.DispatcherQueueShutdownStartingEventArgs>>
    {
        /// <summary>
        /// Produces the native-callable reference for a shutdown-starting handler.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.System.DispatcherQueue, Windows.System.DispatcherQueueShutdownStartingEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.System.DispatcherQueue, Windows.System.DispatcherQueueShutdownStartingEventArgs>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index)
                : base(obj, index)
            {
            }

            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.System.DispatcherQueue, Windows.System.DispatcherQueueShutdownStartingEventArgs>((sender, args) =>
            {
                // Snapshot of the stored handler.
                var localDel = (Windows.Foundation.TypedEventHandler<Windows.System.DispatcherQueue, Windows.System.DispatcherQueueShutdownStartingEventArgs>)del;
                if (localDel is null)
                {
                    return;
                }

                // Handlers receive the dispatcher queue itself as sender, along with the shutdown
                // args.
                localDel.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for TypedEventHandler&lt;ToastNotification, object&gt;, the third toast source
    /// and the only one with untyped args.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_UI_Notifications_ToastNotification__object_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotification, object>>
    {
        /// <summary>
        /// Marshals the object-args toast handler separately from the dismissal and failure
        /// handlers.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotification, object> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotification, object>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index)
                : base(obj, index)
            {
            }

            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotification, object>((sender, args) =>
            {
                // One read of del per raise.
                var localDel = (Windows.Foundation.TypedEventHandler<Windows.UI.Notifications.ToastNotification, object>)del;
                if (localDel is null)
                {
                    return;
                }

                // The toast and the untyped args pass straight through.
                localDel.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for TypedEventHandler&lt;FileOpenPickerUI, FileRemovedEventArgs&gt;, the open
    /// picker's file-removal event.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__Windows_Storage_Pickers_Provider_FileOpenPickerUI__global__Windows_Storage_Pickers_Provider_FileRemovedEventArgs_ : EventSource<Windows.Foundation.TypedEventHandler<Windows.Storage.Pickers.Provider.FileOpenPickerUI, Windows.Storage.Pickers.Provider.FileRemovedEventArgs>>
    {
        /// <summary>
        /// Uses the open-picker instantiation, not the save-picker one above.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.TypedEventHandler<Windows.Storage.Pickers.Provider.FileOpenPickerUI, Windows.Storage.Pickers.Provider.FileRemovedEventArgs> del) => ABI.Windows.Foundation.TypedEventHandler<Windows.Storage.Pickers.Provider.FileOpenPickerUI, Windows.Storage.Pickers.Provider.FileRemovedEventArgs>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index)
                : base(obj, index)
            {
            }

            protected override Delegate GetEventInvoke() => new Windows.Foundation.TypedEventHandler<Windows.Storage.Pickers.Provider.FileOpenPickerUI, Windows.Storage.Pickers.Provider.FileRemovedEventArgs>((sender, args) =>
            {
                // Reads the current handler once.
                var localDel = (Windows.Foundation.TypedEventHandler<Windows.Storage.Pickers.Provider.FileOpenPickerUI, Windows.Storage.Pickers.Provider.FileRemovedEventArgs>)del;
                if (localDel is null)
                {
                    return;
                }

                // Forwards the picker and the removed-file args.
                localDel.Invoke(sender, args);
            });
        }
    }
    /// <summary>
    /// Event source for MapChangedEventHandler&lt;string, object&gt;. It matches the first class
    /// except that the map's values are object rather than string.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_Collections_MapChangedEventHandler_string__object_ : EventSource<Windows.Foundation.Collections.MapChangedEventHandler<string, object>>
    {
        /// <summary>
        /// The value type object is part of the ABI instantiation, so this marshaler differs from
        /// the string-valued one.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(Windows.Foundation.Collections.MapChangedEventHandler<string, object> del) => ABI.Windows.Foundation.Collections.MapChangedEventHandler<string, object>.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index)
                : base(obj, index)
            {
            }

            protected override Delegate GetEventInvoke() => new Windows.Foundation.Collections.MapChangedEventHandler<string, object>((sender, @event) =>
            {
                // The cast targets the object-valued map handler.
                var localDel = (Windows.Foundation.Collections.MapChangedEventHandler<string, object>)del;
                if (localDel is null)
                {
                    return;
                }

                // The changed map and the change args (@event) reach the handler unchanged,
                // exactly as in the string-valued source.
                localDel.Invoke(sender, @event);
            });
        }
    }
}
