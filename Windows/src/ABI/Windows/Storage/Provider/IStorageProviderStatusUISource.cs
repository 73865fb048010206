/*
 * Carries the status UI source interface, including its StatusUIChanged event, across the boundary
 * between native WinRT code and managed code. For managed subscribers, the static helper class
 * keeps one event source per managed wrapper object in a lazily created weak table. The event
 * accessors fetch that source on each add or remove and call its matching action. For native
 * callers, GetStatusUI has a stdcall entry point. Event removal uses the managed implementation's
 * token table to turn a registration token back into its handler before unsubscribing it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;

namespace ABI.Windows.Storage.Provider
{
    internal static unsafe partial class IStorageProviderStatusUISourceMethods
    {
        /// <summary>
        /// Maps each managed wrapper object to its event source. As a ConditionalWeakTable, an
        /// entry does not keep its wrapper alive and disappears once the wrapper is collected.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Provider.IStorageProviderStatusUISource, object>>> _StatusUIChanged;
        private static ConditionalWeakTable<object, EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Provider.IStorageProviderStatusUISource, object>>> MakeStatusUIChangedTable()
        {
            // CompareExchange stores the new table only if none is stored yet. When two threads
            // race, only one table is kept and both return it; volatile makes the stored table
            // visible to other threads.
            global::System.Threading.Interlocked.CompareExchange(ref _StatusUIChanged, new ConditionalWeakTable<object, EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Provider.IStorageProviderStatusUISource, object>>>(), null);
            return _StatusUIChanged;
        }
        private static ConditionalWeakTable<object, EventSource<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Provider.IStorageProviderStatusUISource, object>>> _StatusUIChanged_Table => _StatusUIChanged ?? MakeStatusUIChangedTable();
        public static (global::System.Action<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Provider.IStorageProviderStatusUISource, object>>, global::System.Action<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Provider.IStorageProviderStatusUISource, object>>) Get_StatusUIChanged(IObjectReference _obj, object _thisObj)
        {
            // GetValue builds the event source only the first time a wrapper is seen, and later
            // add and remove calls for that wrapper reuse it. A handler is therefore removed
            // through the same source it was added to. The factory lambda ignores its key and uses
            // the captured reference and wrapper instead.
            return _StatusUIChanged_Table.GetValue(_thisObj, (key) => MakeStatusUIChangedEventSource(_obj, _thisObj)).EventActions;
        }
    }

    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("A306C249-3D66-5E70-9007-E43DF96051FF")]
    internal unsafe interface IStorageProviderStatusUISource : global::Windows.Storage.Provider.IStorageProviderStatusUISource
    {
        public static new nint AbiToProjectionVftablePtr = default;
/// <summary>
/// For each managed implementation, holds the table that maps registration tokens given to native
/// subscribers back to their handlers.
/// </summary>
private static volatile ConditionalWeakTable<global::Windows.Storage.Provider.IStorageProviderStatusUISource, EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Provider.IStorageProviderStatusUISource, object>>> _StatusUIChanged_tokenTables;
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        #pragma warning disable CA2252
        private static int Do_Abi_GetStatusUI_0(nint thisPtr, nint* result)
        {
            global::Windows.Storage.Provider.StorageProviderStatusUI __result = default;
            *result = default;
            try
            {
                // The returned runtime-class object is converted to a native pointer by its own
                // ABI marshaler.
                __result = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.Provider.IStorageProviderStatusUISource>(thisPtr).GetStatusUI();
                *result = (ABI.Windows.Storage.Provider.StorageProviderStatusUI.FromManaged(__result));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        #pragma warning restore CA2252
        private static ConditionalWeakTable<global::Windows.Storage.Provider.IStorageProviderStatusUISource, EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Provider.IStorageProviderStatusUISource, object>>> MakeStatusUIChangedTable()
        {
            // Created lazily in the same race-tolerant way as the helper class's table: the first
            // table stored is the one every caller gets.
            global::System.Threading.Interlocked.CompareExchange(ref _StatusUIChanged_tokenTables, new ConditionalWeakTable<global::Windows.Storage.Provider.IStorageProviderStatusUISource, EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Provider.IStorageProviderStatusUISource, object>>>(), null);
            return _StatusUIChanged_tokenTables;
        }
        private static ConditionalWeakTable<global::Windows.Storage.Provider.IStorageProviderStatusUISource, EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Provider.IStorageProviderStatusUISource, object>>> _StatusUIChanged_TokenTables => _StatusUIChanged_tokenTables ?? MakeStatusUIChangedTable();

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        #pragma warning disable CA2252
        private static int Do_Abi_remove_StatusUIChanged_2(nint thisPtr, global::WinRT.EventRegistrationToken token)
        {
            try
            {
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.Provider.IStorageProviderStatusUISource>(thisPtr);
                // If the object is not found, has no token table, or the token is unknown, removal
                // does nothing and still returns 0; only a token that maps to a handler leads to
                // unsubscribing.
                if(__this != null &&
                    _StatusUIChanged_TokenTables.TryGetValue(__this, out var __table) &&
                    __table.RemoveEventHandler(token, out var __handler))
                {
                    __this.StatusUIChanged -= __handler;
                }
            }
            catch (global::System.Exception __exception__)
            {
                // Unlike the other entry points, this one returns the exception's HResult
                // directly, without recording error info.
                return __exception__.HResult;
            }
            return 0;
        }
        #pragma warning restore CA2252

        global::Windows.Storage.Provider.StorageProviderStatusUI global::Windows.Storage.Provider.IStorageProviderStatusUISource.GetStatusUI()
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.Provider.IStorageProviderStatusUISource).TypeHandle);
            return global::ABI.Windows.Storage.Provider.IStorageProviderStatusUISourceMethods.GetStatusUI(_obj);
        }
        
        event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Provider.IStorageProviderStatusUISource, object> global::Windows.Storage.Provider.IStorageProviderStatusUISource.StatusUIChanged
        {
            // Item1 of the tuple is the add action and Item2 the remove action. Both accessors
            // pass this wrapper as the key, so they reach the same cached event source.
            add => global::ABI.Windows.Storage.Provider.IStorageProviderStatusUISourceMethods.Get_StatusUIChanged(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.Provider.IStorageProviderStatusUISource).TypeHandle), (IWinRTObject)this).Item1(value);
            remove => global::ABI.Windows.Storage.Provider.IStorageProviderStatusUISourceMethods.Get_StatusUIChanged(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.Provider.IStorageProviderStatusUISource).TypeHandle), (IWinRTObject)this).Item2(value);
        }
    }
}
