/*
 * Marshals the AccessListEntryView projection, which crosses the boundary as an IReadOnlyList of
 * AccessListEntry interface pointer instead of a struct. Single values go through MarshalInterface
 * and MarshalInterfaceHelper, and arrays go through MarshalInterfaceHelper with per-element
 * callbacks to CreateMarshaler2, FromManaged or FromAbi. CreateMarshaler, GetAbi and FromManaged
 * map null to a null reference or a zero pointer.
 */
using System;
using System.ComponentModel;
using WinRT;
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null

namespace ABI.Windows.Storage.AccessCache
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct AccessListEntryView
    {
        /// <summary>
        /// Returns an owning reference to the list interface, which DisposeMarshaler releases; a
        /// null view gives null.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.Storage.AccessCache.AccessListEntryView obj) => obj is not null ? global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.AccessCache.AccessListEntry>>.CreateMarshaler(obj) : null;
        /// <summary>
        /// The IID comes from the helper type of IReadOnlyList&lt;AccessListEntry&gt;, so the
        /// pointer obtained is for the list interface that the view is marshaled as.
        /// </summary>
        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.Storage.AccessCache.AccessListEntryView obj) => global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.AccessCache.AccessListEntry>>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::System.Collections.Generic.IReadOnlyList<global::Windows.Storage.AccessCache.AccessListEntry>).GetHelperType()));
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Windows.Storage.AccessCache.AccessListEntryView FromAbi(IntPtr thisPtr) => global::Windows.Storage.AccessCache.AccessListEntryView.FromAbi(thisPtr);
        /// <summary>
        /// Detach passes the reference from the temporary marshaler to the returned pointer, which
        /// the caller must release with DisposeAbi.
        /// </summary>
        public unsafe static IntPtr FromManaged(global::Windows.Storage.AccessCache.AccessListEntryView obj) => obj is not null ? (IntPtr)CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Each element passes through CreateMarshaler2; release the result with
        /// DisposeMarshalerArray.
        /// </summary>
        public unsafe static global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.AccessCache.AccessListEntryView>.MarshalerArray CreateMarshalerArray(global::Windows.Storage.AccessCache.AccessListEntryView[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.AccessCache.AccessListEntryView>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.AccessCache.AccessListEntryView>.GetAbiArray(box);
        public unsafe static global::Windows.Storage.AccessCache.AccessListEntryView[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.AccessCache.AccessListEntryView>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element is converted by FromManaged, so the array holds owned pointers that
        /// DisposeAbiArray releases.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Windows.Storage.AccessCache.AccessListEntryView[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.AccessCache.AccessListEntryView>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Disposal goes through the object-typed helpers; pair DisposeMarshaler with
        /// CreateMarshaler, DisposeAbi with FromManaged and DisposeAbiArray with FromManagedArray.
        /// </summary>
        public unsafe static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public unsafe static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.AccessCache.AccessListEntryView>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.Storage.AccessCache.AccessListEntryView>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
