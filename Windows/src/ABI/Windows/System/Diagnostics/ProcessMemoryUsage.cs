/*
 * Interop helpers for Windows.System.Diagnostics.ProcessMemoryUsage that convert managed instances
 * to WinRT interface pointers and pointers back to instances, singly or as arrays. Each outgoing
 * call gets the IProcessMemoryUsage interface ID from GuidGenerator via the interface's helper
 * type and lets the shared MarshalInspectable routines do the work. Incoming pointers are passed
 * to the projected class's FromAbi. The struct holds no state, so pairing creation with release
 * through the matching Dispose method is the caller's job.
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
    /// Hidden from editor completion; it has no fields and only groups static marshaling methods.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal struct ProcessMemoryUsage
    {
        /// <summary>
        /// Null maps to null; otherwise the marshaler exposes the object as the IProcessMemoryUsage
        /// interface.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::Windows.System.Diagnostics.ProcessMemoryUsage obj) => obj is not null ? MarshalInspectable<global::Windows.System.Diagnostics.ProcessMemoryUsage>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.Diagnostics.IProcessMemoryUsage).GetHelperType())) : null;

        public static unsafe ObjectReferenceValue CreateMarshaler2(global::Windows.System.Diagnostics.ProcessMemoryUsage obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.Diagnostics.IProcessMemoryUsage).GetHelperType()));

        /// <summary>
        /// A null reference returns a zero pointer without calling the helper.
        /// </summary>
        public static unsafe IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static unsafe global::Windows.System.Diagnostics.ProcessMemoryUsage FromAbi(IntPtr thisPtr) => global::Windows.System.Diagnostics.ProcessMemoryUsage.FromAbi(thisPtr);

        /// <summary>
        /// Detaching hands the raw pointer to the caller, who then owns it and releases it with
        /// DisposeAbi; a null object gives a zero pointer.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Windows.System.Diagnostics.ProcessMemoryUsage obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Creates a marshaler per element via CreateMarshaler2; DisposeMarshalerArray releases the
        /// set.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessMemoryUsage>.MarshalerArray CreateMarshalerArray(global::Windows.System.Diagnostics.ProcessMemoryUsage[] array) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessMemoryUsage>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessMemoryUsage>.GetAbiArray(box);

        /// <summary>
        /// Rebuilds each object in the box through FromAbi.
        /// </summary>
        public static unsafe global::Windows.System.Diagnostics.ProcessMemoryUsage[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessMemoryUsage>.FromAbiArray(box, FromAbi);

        public static unsafe (int length, IntPtr data) FromManagedArray(global::Windows.System.Diagnostics.ProcessMemoryUsage[] array) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessMemoryUsage>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessMemoryUsage>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.System.Diagnostics.ProcessMemoryUsage>.DisposeMarshalerArray(array);

        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// Releases the pointers held in an array box through the shared routine.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
