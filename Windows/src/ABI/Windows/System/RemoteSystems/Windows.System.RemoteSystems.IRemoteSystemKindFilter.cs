/*
 * Translates RemoteSystemKindFilter objects into native WinRT pointers and back, one at a time or
 * as arrays, through the WinRT marshaling helpers. The interface for outgoing pointers is the one
 * whose ID GuidGenerator derives from the helper type of IRemoteSystemKindFilter. Incoming
 * pointers are rebuilt by the projected class's static FromAbi, and array forms apply the
 * single-object methods per element. Every value produced has a matching release:
 * DisposeMarshaler, DisposeMarshalerArray, DisposeAbi or DisposeAbiArray.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
#pragma warning disable 0628 // new protected member declared in sealed type
#pragma warning disable 0108 // new keyword hiding
#nullable enable
using WinRT;

namespace ABI.Windows.System.RemoteSystems
{
    /// <summary>
    /// Stateless holder of static marshaling methods, hidden from editor completion.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct RemoteSystemKindFilter
    {
        /// <summary>
        /// A null filter gives a null reference; otherwise the caller owns the result until
        /// DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.System.RemoteSystems.RemoteSystemKindFilter obj)
        {
            if (obj is null)
            {
                return null;
            }
            // The helper-type IID decides which interface the native reference is obtained for.
            return global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemKindFilter>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemKindFilter).GetHelperType()));
        }

        /// <summary>
        /// Performs no null check itself; FromManaged and the array lambda rely on it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.System.RemoteSystems.RemoteSystemKindFilter obj)
        {
            return global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemKindFilter).GetHelperType()));
        }

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            // Null maps to a zero pointer.
            return value is null ? default : MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::Windows.System.RemoteSystems.RemoteSystemKindFilter FromAbi(nint thisPtr)
        {
            return global::Windows.System.RemoteSystems.RemoteSystemKindFilter.FromAbi(thisPtr);
        }

        public static nint FromManaged(global::Windows.System.RemoteSystems.RemoteSystemKindFilter obj)
        {
            // Detach leaves the caller owning the native reference, to be freed with DisposeAbi;
            // null yields zero.
            return obj is null ? default : CreateMarshaler2(obj).Detach();
        }

        public static global::WinRT.MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemKindFilter>.MarshalerArray CreateMarshalerArray(global::Windows.System.RemoteSystems.RemoteSystemKindFilter[] array)
        {
            // CreateMarshaler2 is applied to each element; release the array with
            // DisposeMarshalerArray.
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemKindFilter>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, nint data) GetAbiArray(object box)
        {
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemKindFilter>.GetAbiArray(box);
        }

        public static global::Windows.System.RemoteSystems.RemoteSystemKindFilter[] FromAbiArray(object box)
        {
            // Each native element is rebuilt through FromAbi.
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemKindFilter>.FromAbiArray(box, FromAbi);
        }

        public static (int length, nint data) FromManagedArray(global::Windows.System.RemoteSystems.RemoteSystemKindFilter[] array)
        {
            // Per-element FromManaged means each pointer in the buffer holds its own detached
            // reference.
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemKindFilter>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemKindFilter>.MarshalerArray array)
        {
            MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemKindFilter>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(nint abi)
        {
            MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }
}
