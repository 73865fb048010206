/*
 * Interop helpers for Windows.System.Diagnostics.ProcessDiagnosticInfo that turn managed instances
 * into WinRT interface pointers and rebuild instances from pointers, singly or as arrays. Outbound
 * calls take the interface ID of IProcessDiagnosticInfo from its helper type via GuidGenerator and
 * hand the work to MarshalInspectable or MarshalInterfaceHelper. Inbound pointers go to the
 * projected class's FromAbi. With no stored state, pairing is left to callers: marshalers go back
 * through DisposeMarshaler or DisposeMarshalerArray, and detached pointers go back through
 * DisposeAbi.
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
    /// Hidden from editor completion; a field-free struct used only as a home for static marshaling
    /// methods.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal struct ProcessDiagnosticInfo
    {
        /// <summary>
        /// Null input returns null; otherwise the marshaler wraps the object as the
        /// IProcessDiagnosticInfo interface.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::Windows.System.Diagnostics.ProcessDiagnosticInfo obj) => obj is not null ? MarshalInspectable<global::Windows.System.Diagnostics.ProcessDiagnosticInfo>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.Diagnostics.IProcessDiagnosticInfo).GetHelperType())) : null;

        /// <summary>
        /// The null check is left to the shared routine; this wrapper only supplies the interface
        /// ID.
        /// </summary>
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::Windows.System.Diagnostics.ProcessDiagnosticInfo obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.Diagnostics.IProcessDiagnosticInfo).GetHelperType()));

        public static unsafe IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static unsafe global::Windows.System.Diagnostics.ProcessDiagnosticInfo FromAbi(IntPtr thisPtr) => global::Windows.System.Diagnostics.ProcessDiagnosticInfo.FromAbi(thisPtr);

        /// <summary>
        /// A null object gives a zero pointer; otherwise the pointer leaves its marshaler through
        /// Detach, and the caller owns it until DisposeAbi.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Windows.System.Diagnostics.ProcessDiagnosticInfo obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// One marshaler per element is built through CreateMarshaler2, so the whole array is
        /// released through DisposeMarshalerArray.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiagnosticInfo>.MarshalerArray CreateMarshalerArray(global::Windows.System.Diagnostics.ProcessDiagnosticInfo[] array) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiagnosticInfo>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiagnosticInfo>.GetAbiArray(box);

        public static unsafe global::Windows.System.Diagnostics.ProcessDiagnosticInfo[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiagnosticInfo>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Elements pass through FromManaged, so a null entry becomes a zero pointer.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Windows.System.Diagnostics.ProcessDiagnosticInfo[] array) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiagnosticInfo>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiagnosticInfo>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessDiagnosticInfo>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases a single pointer obtained from FromManaged.
        /// </summary>
        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
