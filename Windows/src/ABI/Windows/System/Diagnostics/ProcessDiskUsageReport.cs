/*
 * Marshaling helpers for Windows.System.Diagnostics.ProcessDiskUsageReport that move report
 * objects across the WinRT boundary as interface pointers and back, one at a time or in arrays. To
 * go outward, each path resolves the IProcessDiskUsageReport interface ID through its helper type
 * and delegates to MarshalInspectable or MarshalInterfaceHelper. To come back, the projected
 * class's FromAbi wraps the pointer. No state lives in the struct, so callers must balance every
 * marshaler or detached pointer with its matching Dispose call.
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
    /// Kept out of IntelliSense; a struct with no fields that only carries static interop methods.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal struct ProcessDiskUsageReport
    {
        /// <summary>
        /// A null report gives null; otherwise the marshaler is made for the
        /// IProcessDiskUsageReport interface ID.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::Windows.System.Diagnostics.ProcessDiskUsageReport obj) => obj is not null ? MarshalInspectable<global::Windows.System.Diagnostics.ProcessDiskUsageReport>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.Diagnostics.IProcessDiskUsageReport).GetHelperType())) : null;

        /// <summary>
        /// Passes the object on without a null check of its own, supplying only the interface ID.
        /// </summary>
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::Windows.System.Diagnostics.ProcessDiskUsageReport obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.Diagnostics.IProcessDiskUsageReport).GetHelperType()));

        public static unsafe IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static unsafe global::Windows.System.Diagnostics.ProcessDiskUsageReport FromAbi(IntPtr thisPtr) => global::Windows.System.Diagnostics.ProcessDiskUsageReport.FromAbi(thisPtr);

        /// <summary>
        /// Null yields a zero pointer; otherwise the pointer is detached from its marshaler,
        /// leaving the caller to release it with DisposeAbi.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Windows.System.Diagnostics.ProcessDiskUsageReport obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Marshals each element through CreateMarshaler2; the returned array is freed with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiskUsageReport>.MarshalerArray CreateMarshalerArray(global::Windows.System.Diagnostics.ProcessDiskUsageReport[] array) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiskUsageReport>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiskUsageReport>.GetAbiArray(box);

        public static unsafe global::Windows.System.Diagnostics.ProcessDiskUsageReport[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiskUsageReport>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Elements go through FromManaged, so any null element yields a zero pointer.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Windows.System.Diagnostics.ProcessDiskUsageReport[] array) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiskUsageReport>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiskUsageReport>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiskUsageReport>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases a single pointer that came from FromManaged.
        /// </summary>
        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
