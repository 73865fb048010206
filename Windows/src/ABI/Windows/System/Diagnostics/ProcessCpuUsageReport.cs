/*
 * Marshaling entry points for Windows.System.Diagnostics.ProcessCpuUsageReport that convert
 * between managed report objects and raw WinRT interface pointers, one at a time or as arrays.
 * Each outgoing path requests the interface ID of IProcessCpuUsageReport from GuidGenerator and
 * hands the object to the shared MarshalInspectable helpers. Pointers coming back are rebuilt by
 * the projected class's FromAbi. The struct keeps no state, so each Create or FromManaged call has
 * to be balanced by the matching Dispose call.
 */
#pragma warning disable

using System;
using WinRT;
using WinRT.Interop;

using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Collections.Specialized;
using global::System.ComponentModel;
using global::System.Runtime.CompilerServices;

namespace ABI.Windows.System.Diagnostics
{
    /// <summary>
    /// Never shown in IntelliSense and holds no fields; it only exposes static interop helpers.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal struct ProcessCpuUsageReport
    {
        /// <summary>
        /// The marshaler is requested for the IProcessCpuUsageReport interface ID, found through
        /// that interface's helper type; a null report returns null.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::Windows.System.Diagnostics.ProcessCpuUsageReport obj) => obj is not null ? MarshalInspectable<global::Windows.System.Diagnostics.ProcessCpuUsageReport>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.Diagnostics.IProcessCpuUsageReport).GetHelperType())) : null;

        public static unsafe ObjectReferenceValue CreateMarshaler2(global::Windows.System.Diagnostics.ProcessCpuUsageReport obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.Diagnostics.IProcessCpuUsageReport).GetHelperType()));

        /// <summary>
        /// A null reference short-circuits to a zero pointer instead of reaching the helper.
        /// </summary>
        public static unsafe IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static unsafe global::Windows.System.Diagnostics.ProcessCpuUsageReport FromAbi(IntPtr thisPtr) => global::Windows.System.Diagnostics.ProcessCpuUsageReport.FromAbi(thisPtr);

        /// <summary>
        /// Detach takes the pointer out of the marshaler, so ownership passes to the caller, who
        /// releases it with DisposeAbi; null maps to zero.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Windows.System.Diagnostics.ProcessCpuUsageReport obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Builds one marshaler per element through CreateMarshaler2; release the result with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessCpuUsageReport>.MarshalerArray CreateMarshalerArray(global::Windows.System.Diagnostics.ProcessCpuUsageReport[] array) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessCpuUsageReport>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessCpuUsageReport>.GetAbiArray(box);

        /// <summary>
        /// Each pointer in the box is turned back into a report through FromAbi above.
        /// </summary>
        public static unsafe global::Windows.System.Diagnostics.ProcessCpuUsageReport[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessCpuUsageReport>.FromAbiArray(box, FromAbi);

        public static unsafe (int length, IntPtr data) FromManagedArray(global::Windows.System.Diagnostics.ProcessCpuUsageReport[] array) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessCpuUsageReport>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessCpuUsageReport>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessCpuUsageReport>.DisposeMarshalerArray(array);

        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// Releases the pointers held in an array box, mirroring DisposeAbi for single values.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
