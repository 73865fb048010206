/*
 * Conversion helpers for Windows.System.Diagnostics.ProcessDiskUsage between managed objects and
 * WinRT interface pointers, covering single values and arrays. Outgoing paths ask GuidGenerator
 * for the interface ID of IProcessDiskUsage through its helper type and pass the object to the
 * shared MarshalInspectable routines. Pointers coming in are handed to the projected class's
 * FromAbi. Because the struct stores nothing, each marshaler or detached pointer made here must be
 * released by the caller through the matching Dispose method.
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
    /// Excluded from IntelliSense; it has no instance data and only bundles static helpers.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal struct ProcessDiskUsage
    {
        /// <summary>
        /// Returns null for a null object; otherwise the marshaler targets the IProcessDiskUsage
        /// interface ID.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::Windows.System.Diagnostics.ProcessDiskUsage obj) => obj is not null ? MarshalInspectable<global::Windows.System.Diagnostics.ProcessDiskUsage>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.Diagnostics.IProcessDiskUsage).GetHelperType())) : null;

        public static unsafe ObjectReferenceValue CreateMarshaler2(global::Windows.System.Diagnostics.ProcessDiskUsage obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.Diagnostics.IProcessDiskUsage).GetHelperType()));

        /// <summary>
        /// A null reference yields a zero pointer rather than calling into the helper.
        /// </summary>
        public static unsafe IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static unsafe global::Windows.System.Diagnostics.ProcessDiskUsage FromAbi(IntPtr thisPtr) => global::Windows.System.Diagnostics.ProcessDiskUsage.FromAbi(thisPtr);

        /// <summary>
        /// Detach moves the pointer out of the marshaler, so the caller owns it and releases it
        /// with DisposeAbi; null maps to a zero pointer.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Windows.System.Diagnostics.ProcessDiskUsage obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Each element gets its own marshaler from CreateMarshaler2; release them together with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiskUsage>.MarshalerArray CreateMarshalerArray(global::Windows.System.Diagnostics.ProcessDiskUsage[] array) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiskUsage>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiskUsage>.GetAbiArray(box);

        /// <summary>
        /// Pointers in the box are rebuilt one by one through FromAbi.
        /// </summary>
        public static unsafe global::Windows.System.Diagnostics.ProcessDiskUsage[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiskUsage>.FromAbiArray(box, FromAbi);

        public static unsafe (int length, IntPtr data) FromManagedArray(global::Windows.System.Diagnostics.ProcessDiskUsage[] array) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiskUsage>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiskUsage>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiskUsage>.DisposeMarshalerArray(array);

        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// Releases the pointers in an array box through the shared routine.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
