/*
 * Bridges the IStorageItemInformation interface between native and managed code in both
 * directions. The static Do_Abi entry points are called from native code: each looks up the
 * managed object behind thisPtr, reads one property or removes one event handler, and turns any
 * exception into an HRESULT so that none crosses into native code. The explicit property and event
 * implementations go the other way and let managed callers use a native object: each fetches this
 * interface's object reference and forwards to IStorageItemInformationMethods. For each of the two
 * events, a lazily created ConditionalWeakTable, keyed weakly by managed object, holds the
 * token-to-delegate tables that the remove entry points use to find the delegate for a token.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null

namespace ABI.Windows.Storage.BulkAccess
{
    /// <summary>
    /// The Guid is the interface IID, and DynamicInterfaceCastableImplementation lets a projected
    /// object that has no compiled implementation be cast to the interface and served by the
    /// default members below.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("87A5CB8B-8972-4F40-8DE0-D86FB179D8FA")]
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    internal interface IStorageItemInformation :
        global::Windows.Storage.BulkAccess.IStorageItemInformation
    {
        public static IntPtr AbiToProjectionVftablePtr;
        
        [UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(CallConvStdcall) })]
        unsafe private static int Do_Abi_get_BasicProperties_4(IntPtr thisPtr, IntPtr* value)
        {
            global::Windows.Storage.FileProperties.BasicProperties __value = default;
            *value = default;

            try
            {
                // FindObject maps thisPtr to the managed implementation; if this or the property
                // getter throws, the exception is caught like any other.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.BulkAccess.IStorageItemInformation>(thisPtr).BasicProperties;
                *value = ABI.Windows.Storage.FileProperties.BasicProperties.FromManaged(__value);
            }
            catch (global::System.Exception __exception__)
            {
                // The exception details are recorded for the native side before the HRESULT is
                // returned; 0 on the success path means S_OK.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        
        [UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(CallConvStdcall) })]
        unsafe private static int Do_Abi_get_DocumentProperties_3(IntPtr thisPtr, IntPtr* value)
        {
            global::Windows.Storage.FileProperties.DocumentProperties __value = default;
            *value = default;

            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.BulkAccess.IStorageItemInformation>(thisPtr).DocumentProperties;
                *value = ABI.Windows.Storage.FileProperties.DocumentProperties.FromManaged(__value);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        
        [UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(CallConvStdcall) })]
        unsafe private static int Do_Abi_get_ImageProperties_2(IntPtr thisPtr, IntPtr* value)
        {
            global::Windows.Storage.FileProperties.ImageProperties __value = default;
            *value = default;

            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.BulkAccess.IStorageItemInformation>(thisPtr).ImageProperties;
                *value = ABI.Windows.Storage.FileProperties.ImageProperties.FromManaged(__value);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        
        [UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(CallConvStdcall) })]
        unsafe private static int Do_Abi_get_MusicProperties_0(IntPtr thisPtr, IntPtr* value)
        {
            global::Windows.Storage.FileProperties.MusicProperties __value = default;
            *value = default;

            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.BulkAccess.IStorageItemInformation>(thisPtr).MusicProperties;
                *value = ABI.Windows.Storage.FileProperties.MusicProperties.FromManaged(__value);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        
        [UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(CallConvStdcall) })]
        unsafe private static int Do_Abi_get_Thumbnail_5(IntPtr thisPtr, IntPtr* value)
        {
            global::Windows.Storage.FileProperties.StorageItemThumbnail __value = default;
            *value = default;

            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.BulkAccess.IStorageItemInformation>(thisPtr).Thumbnail;
                *value = ABI.Windows.Storage.FileProperties.StorageItemThumbnail.FromManaged(__value);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        
        [UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(CallConvStdcall) })]
        unsafe private static int Do_Abi_get_VideoProperties_1(IntPtr thisPtr, IntPtr* value)
        {
            global::Windows.Storage.FileProperties.VideoProperties __value = default;
            *value = default;

            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.BulkAccess.IStorageItemInformation>(thisPtr).VideoProperties;
                *value = ABI.Windows.Storage.FileProperties.VideoProperties.FromManaged(__value);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        private static ConditionalWeakTable<global::Windows.Storage.BulkAccess.IStorageItemInformation, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.BulkAccess.IStorageItemInformation, object>>> MakePropertiesUpdatedTable()
        {
            // CompareExchange installs the new table only while the field is still null, so
            // threads that race on first use all return the one table that won; a table that lost
            // the race is discarded.
            System.Threading.Interlocked.CompareExchange(ref _PropertiesUpdated_tokenTables, new ConditionalWeakTable<global::Windows.Storage.BulkAccess.IStorageItemInformation, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.BulkAccess.IStorageItemInformation, object>>>(), null);
            return _PropertiesUpdated_tokenTables;
        }
        /// <summary>
        /// The volatile field is read through the property, which returns it once set and otherwise
        /// creates it; the table's weak keys do not keep a managed object alive.
        /// </summary>
        private static volatile ConditionalWeakTable<global::Windows.Storage.BulkAccess.IStorageItemInformation, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.BulkAccess.IStorageItemInformation, object>>> _PropertiesUpdated_tokenTables;private static ConditionalWeakTable<global::Windows.Storage.BulkAccess.IStorageItemInformation, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.BulkAccess.IStorageItemInformation, object>>> _PropertiesUpdated_TokenTables => _PropertiesUpdated_tokenTables ?? MakePropertiesUpdatedTable();
        [UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_remove_PropertiesUpdated_9(IntPtr thisPtr, global::WinRT.EventRegistrationToken eventCookie)
        {
            try
            {
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.BulkAccess.IStorageItemInformation>(thisPtr);
                // An unknown object, a missing table or an unknown token makes this a no-op that
                // still returns 0; RemoveEventHandler takes the delegate out of the table before
                // the delegate is unsubscribed.
                if (__this is not null && _PropertiesUpdated_TokenTables.TryGetValue(__this, out var __table) && __table.RemoveEventHandler(eventCookie, out var __handler))
                    __this.PropertiesUpdated -= __handler;
                return 0;
            }
            catch (Exception ex)
            {
                // Unlike the getters, this returns ex.HResult without calling SetErrorInfo.
                return ex.HResult;
            }
        }
        
        private static ConditionalWeakTable<global::Windows.Storage.BulkAccess.IStorageItemInformation, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.BulkAccess.IStorageItemInformation, object>>> MakeThumbnailUpdatedTable()
        {
            // Same lazy, race-tolerant creation as the PropertiesUpdated table, for the
            // ThumbnailUpdated event.
            System.Threading.Interlocked.CompareExchange(ref _ThumbnailUpdated_tokenTables, new ConditionalWeakTable<global::Windows.Storage.BulkAccess.IStorageItemInformation, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.BulkAccess.IStorageItemInformation, object>>>(), null);
            return _ThumbnailUpdated_tokenTables;
        }
        private static volatile ConditionalWeakTable<global::Windows.Storage.BulkAccess.IStorageItemInformation, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.BulkAccess.IStorageItemInformation, object>>> _ThumbnailUpdated_tokenTables;private static ConditionalWeakTable<global::Windows.Storage.BulkAccess.IStorageItemInformation, global::WinRT.EventRegistrationTokenTable<global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.BulkAccess.IStorageItemInformation, object>>> _ThumbnailUpdated_TokenTables => _ThumbnailUpdated_tokenTables ?? MakeThumbnailUpdatedTable();
        [UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_remove_ThumbnailUpdated_7(IntPtr thisPtr, global::WinRT.EventRegistrationToken eventCookie)
        {
            try
            {
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Storage.BulkAccess.IStorageItemInformation>(thisPtr);
                // Same lookup as for PropertiesUpdated: missing entries give a silent success and
                // a found delegate is unsubscribed.
                if (__this is not null && _ThumbnailUpdated_TokenTables.TryGetValue(__this, out var __table) && __table.RemoveEventHandler(eventCookie, out var __handler))
                    __this.ThumbnailUpdated -= __handler;
                return 0;
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }
        
        global::Windows.Storage.FileProperties.BasicProperties global::Windows.Storage.BulkAccess.IStorageItemInformation.BasicProperties
        {
            get
            {
                // GetObjectReferenceForType returns this object's native reference for this
                // interface, and get_BasicProperties makes the native call on it.
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.BulkAccess.IStorageItemInformation).TypeHandle);
                return IStorageItemInformationMethods.get_BasicProperties(_obj);
            }
        }
        
        global::Windows.Storage.FileProperties.DocumentProperties global::Windows.Storage.BulkAccess.IStorageItemInformation.DocumentProperties
        {
            get
            {
                // Same forwarding as BasicProperties.
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.BulkAccess.IStorageItemInformation).TypeHandle);
                return IStorageItemInformationMethods.get_DocumentProperties(_obj);
            }
        }
        
        global::Windows.Storage.FileProperties.ImageProperties global::Windows.Storage.BulkAccess.IStorageItemInformation.ImageProperties
        {
            get
            {
                // Same forwarding as BasicProperties.
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.BulkAccess.IStorageItemInformation).TypeHandle);
                return IStorageItemInformationMethods.get_ImageProperties(_obj);
            }
        }
        
        global::Windows.Storage.FileProperties.MusicProperties global::Windows.Storage.BulkAccess.IStorageItemInformation.MusicProperties
        {
            get
            {
                // Same forwarding as BasicProperties.
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.BulkAccess.IStorageItemInformation).TypeHandle);
                return IStorageItemInformationMethods.get_MusicProperties(_obj);
            }
        }
        
        global::Windows.Storage.FileProperties.StorageItemThumbnail global::Windows.Storage.BulkAccess.IStorageItemInformation.Thumbnail
        {
            get
            {
                // Same forwarding as BasicProperties.
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.BulkAccess.IStorageItemInformation).TypeHandle);
                return IStorageItemInformationMethods.get_Thumbnail(_obj);
            }
        }
        
        global::Windows.Storage.FileProperties.VideoProperties global::Windows.Storage.BulkAccess.IStorageItemInformation.VideoProperties
        {
            get
            {
                // Same forwarding as BasicProperties.
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Windows.Storage.BulkAccess.IStorageItemInformation).TypeHandle);
                return IStorageItemInformationMethods.get_VideoProperties(_obj);
            }
        }
        
        event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.BulkAccess.IStorageItemInformation, object> global::Windows.Storage.BulkAccess.IStorageItemInformation.PropertiesUpdated
        {
            add
            {
                var _obj=((global::WinRT.IWinRTObject)this);
                // Get_PropertiesUpdated takes both the interface reference and the wrapper object
                // and returns a pair of delegates: Item1 subscribes a handler and Item2
                // unsubscribes it.
                var __this = IStorageItemInformationMethods.Get_PropertiesUpdated(_obj.GetObjectReferenceForType(typeof(global::Windows.Storage.BulkAccess.IStorageItemInformation).TypeHandle), _obj);
                __this.Item1(value);
            }
            remove
            {
                var _obj=((global::WinRT.IWinRTObject)this);
                // The pair is looked up again on remove, and Item2 detaches the handler that Item1
                // attached.
                var __this = IStorageItemInformationMethods.Get_PropertiesUpdated(_obj.GetObjectReferenceForType(typeof(global::Windows.Storage.BulkAccess.IStorageItemInformation).TypeHandle), _obj);
                __this.Item2(value);
            }
        }
        
        event global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.BulkAccess.IStorageItemInformation, object> global::Windows.Storage.BulkAccess.IStorageItemInformation.ThumbnailUpdated
        {
            add
            {
                var _obj=((global::WinRT.IWinRTObject)this);
                // Same pair as for PropertiesUpdated, from Get_ThumbnailUpdated; Item1 subscribes.
                var __this = IStorageItemInformationMethods.Get_ThumbnailUpdated(_obj.GetObjectReferenceForType(typeof(global::Windows.Storage.BulkAccess.IStorageItemInformation).TypeHandle), _obj);
                __this.Item1(value);
            }
            remove
            {
                var _obj=((global::WinRT.IWinRTObject)this);
                // Item2 unsubscribes the handler.
                var __this = IStorageItemInformationMethods.Get_ThumbnailUpdated(_obj.GetObjectReferenceForType(typeof(global::Windows.Storage.BulkAccess.IStorageItemInformation).TypeHandle), _obj);
                __this.Item2(value);
            }
        }
    }
}
