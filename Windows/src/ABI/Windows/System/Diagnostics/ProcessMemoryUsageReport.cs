/*
 * Static converters for Windows.System.Diagnostics.ProcessMemoryUsageReport between managed report
 * objects and WinRT interface pointers, for single values and arrays. Every outward path looks up
 * the IProcessMemoryUsageReport interface ID through its helper type and delegates to
 * MarshalInspectable or MarshalInterfaceHelper. Pointers coming back are wrapped by the projected
 * class's own FromAbi. The struct keeps nothing between calls, so each marshaler or detached
 * pointer a caller obtains must be released with the corresponding Dispose method.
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
    /// Never listed by IntelliSense; a field-free struct serving only as a holder for static
    /// interop helpers.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal struct ProcessMemoryUsageReport
    {
        /// <summary>
        /// A null report gives null; otherwise the marshaler is requested for the
        /// IProcessMemoryUsageReport interface ID.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::Windows.System.Diagnostics.ProcessMemoryUsageReport obj) => obj is not null ? MarshalInspectable<global::Windows.System.Diagnostics.ProcessMemoryUsageReport>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.Diagnostics.IProcessMemoryUsageReport).GetHelperType())) : null;

        /// <summary>
        /// No null check happens here; the object and interface ID go straight to the shared
        /// routine.
        /// </summary>
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::Windows.System.Diagnostics.ProcessMemoryUsageReport obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.Diagnostics.IProcessMemoryUsageReport).GetHelperType()));

        public static unsafe IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static unsafe global::Windows.System.Diagnostics.ProcessMemoryUsageReport FromAbi(IntPtr thisPtr) => global::Windows.System.Diagnostics.ProcessMemoryUsageReport.FromAbi(thisPtr);

        /// <summary>
        /// Returns a zero pointer for null; otherwise Detach gives the caller ownership of the
        /// pointer, to be released with DisposeAbi.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Windows.System.Diagnostics.ProcessMemoryUsageReport obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Each element is marshaled through CreateMarshaler2; free the result with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessMemoryUsageReport>.MarshalerArray CreateMarshalerArray(global::Windows.System.Diagnostics.ProcessMemoryUsageReport[] array) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessMemoryUsageReport>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessMemoryUsageReport>.GetAbiArray(box);

        public static unsafe global::Windows.System.Diagnostics.ProcessMemoryUsageReport[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessMemoryUsageReport>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Routes elements through FromManaged, so null entries become zero pointers.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Windows.System.Diagnostics.ProcessMemoryUsageReport[] array) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessMemoryUsageReport>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessMemoryUsageReport>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessMemoryUsageReport>.DisposeMarshalerArray(array);

        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// Releases the pointers in an array box, the array counterpart of DisposeAbi.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
