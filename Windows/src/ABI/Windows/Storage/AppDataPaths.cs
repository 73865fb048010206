/*
 * Static helpers that carry Windows.Storage.AppDataPaths objects across the WinRT boundary,
 * turning managed instances into interface pointers and pointers back into instances. Outgoing
 * calls look up the interface ID through the helper type of IAppDataPaths and pass the work to the
 * shared MarshalInspectable and MarshalInterfaceHelper routines. Incoming pointers go to the
 * projected class's own FromAbi. Nothing is stored here, so every marshaler or pointer a caller
 * creates must be released through the matching Dispose method.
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

namespace ABI.Windows.Storage
{
    /// <summary>
    /// Hidden from IntelliSense; the struct has no fields and only groups static interop entry
    /// points.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal struct AppDataPaths
    {
        /// <summary>
        /// A null object yields a null reference instead of a marshaler; a real result is read with
        /// GetAbi and released with DisposeMarshaler.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::Windows.Storage.AppDataPaths obj) => obj is not null ? MarshalInspectable<global::Windows.Storage.AppDataPaths>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IAppDataPaths).GetHelperType())) : null;

        /// <summary>
        /// Unlike CreateMarshaler, this does not check for null here and passes the object straight
        /// to the shared routine.
        /// </summary>
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.AppDataPaths obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IAppDataPaths).GetHelperType()));

        public static unsafe IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static unsafe global::Windows.Storage.AppDataPaths FromAbi(IntPtr thisPtr) => global::Windows.Storage.AppDataPaths.FromAbi(thisPtr);

        /// <summary>
        /// Null gives a zero pointer; otherwise the pointer is detached from its marshaler, so the
        /// caller owns it and releases it with DisposeAbi.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Windows.Storage.AppDataPaths obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe MarshalInterfaceHelper<global::Windows.Storage.AppDataPaths>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.AppDataPaths[] array) => MarshalInterfaceHelper<global::Windows.Storage.AppDataPaths>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.AppDataPaths>.GetAbiArray(box);

        public static unsafe global::Windows.Storage.AppDataPaths[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.Storage.AppDataPaths>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Every element goes through FromManaged, so a null element turns into a zero pointer.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Windows.Storage.AppDataPaths[] array) => MarshalInterfaceHelper<global::Windows.Storage.AppDataPaths>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.Storage.AppDataPaths>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.Storage.AppDataPaths>.DisposeMarshalerArray(array);

        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// Releases the pointers held in an array box through the shared routine.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
