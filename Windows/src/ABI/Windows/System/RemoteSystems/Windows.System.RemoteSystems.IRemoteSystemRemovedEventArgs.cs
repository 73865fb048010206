/*
 * Marshals RemoteSystemRemovedEventArgs between its projected form and native WinRT pointers,
 * handling both single values and arrays through the WinRT marshaling helpers. Outgoing values are
 * requested as the interface whose ID GuidGenerator derives from the helper type of
 * IRemoteSystemRemovedEventArgs, while incoming pointers are rebuilt by the projected class's
 * FromAbi. The array methods reuse the single-value methods for each element. Whatever is created
 * must be released with its paired Dispose method, and the single-value entry points other than
 * CreateMarshaler2 turn null into a null reference or zero pointer.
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
    /// Contains no fields; it only groups static conversion methods and is hidden from editor
    /// completion.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct RemoteSystemRemovedEventArgs
    {
        /// <summary>
        /// Result is owned by the caller and freed with DisposeMarshaler; null input returns null.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs obj)
        {
            if (obj is null)
            {
                return null;
            }
            // GetIID on the helper type supplies the interface ID used to request the native
            // reference.
            return global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemRemovedEventArgs).GetHelperType()));
        }

        /// <summary>
        /// No null check is made here; callers in this struct check for null before using it,
        /// except the array lambda.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs obj)
        {
            return global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemRemovedEventArgs).GetHelperType()));
        }

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            // Zero pointer for a null reference.
            return value is null ? default : MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs FromAbi(nint thisPtr)
        {
            return global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs.FromAbi(thisPtr);
        }

        public static nint FromManaged(global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs obj)
        {
            // Ownership of the native reference moves to the caller through Detach, so DisposeAbi
            // must follow; null gives zero.
            return obj is null ? default : CreateMarshaler2(obj).Detach();
        }

        public static global::WinRT.MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs>.MarshalerArray CreateMarshalerArray(global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs[] array)
        {
            // Each element is marshaled with CreateMarshaler2, and DisposeMarshalerArray releases
            // them together.
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, nint data) GetAbiArray(object box)
        {
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs>.GetAbiArray(box);
        }

        public static global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs[] FromAbiArray(object box)
        {
            // Applies FromAbi element by element to form the managed array.
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs>.FromAbiArray(box, FromAbi);
        }

        public static (int length, nint data) FromManagedArray(global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs[] array)
        {
            // Uses FromManaged for each element, so each buffered pointer owns a detached
            // reference.
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs>.MarshalerArray array)
        {
            MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemRemovedEventArgs>.DisposeMarshalerArray(array);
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
