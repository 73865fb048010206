/*
 * Moves RemoteSystemEnumerationCompletedEventArgs objects across the WinRT boundary in both
 * directions, singly or as arrays, by delegating to the WinRT marshaling helpers. Outgoing
 * conversions request the interface whose ID GuidGenerator computes from the helper type of
 * IRemoteSystemEnumerationCompletedEventArgs. Incoming pointers are turned back into objects by
 * the projected class's own FromAbi. Anything created here has a paired release call:
 * CreateMarshaler with DisposeMarshaler, FromManaged with DisposeAbi, and the array methods with
 * their array counterparts. A null object yields a null reference or a zero pointer wherever a
 * method checks for it.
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
    /// The struct carries no state; it is a hidden holder of static conversion methods.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct RemoteSystemEnumerationCompletedEventArgs
    {
        /// <summary>
        /// Caller owns the returned reference and must release it with DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.System.RemoteSystems.RemoteSystemEnumerationCompletedEventArgs obj)
        {
            if (obj is null)
            {
                return null;
            }
            // The interface ID comes from the helper type, not the class, so the native reference
            // is obtained for that specific interface.
            return global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemEnumerationCompletedEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemEnumerationCompletedEventArgs).GetHelperType()));
        }

        /// <summary>
        /// No null check here; this value-type form is what FromManaged and CreateMarshalerArray
        /// build on.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.System.RemoteSystems.RemoteSystemEnumerationCompletedEventArgs obj)
        {
            return global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemEnumerationCompletedEventArgs).GetHelperType()));
        }

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            // Returns a zero pointer for a null reference.
            return value is null ? default : MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::Windows.System.RemoteSystems.RemoteSystemEnumerationCompletedEventArgs FromAbi(nint thisPtr)
        {
            // Rebuilding the managed object is left to the projected class's static FromAbi.
            return global::Windows.System.RemoteSystems.RemoteSystemEnumerationCompletedEventArgs.FromAbi(thisPtr);
        }

        public static nint FromManaged(global::Windows.System.RemoteSystems.RemoteSystemEnumerationCompletedEventArgs obj)
        {
            // Detaching hands ownership of the native reference to the caller, who releases it
            // through DisposeAbi; a null object returns zero.
            return obj is null ? default : CreateMarshaler2(obj).Detach();
        }

        public static global::WinRT.MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemEnumerationCompletedEventArgs>.MarshalerArray CreateMarshalerArray(global::Windows.System.RemoteSystems.RemoteSystemEnumerationCompletedEventArgs[] array)
        {
            // Elements go through CreateMarshaler2 one by one; free the result with
            // DisposeMarshalerArray.
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemEnumerationCompletedEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, nint data) GetAbiArray(object box)
        {
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemEnumerationCompletedEventArgs>.GetAbiArray(box);
        }

        public static global::Windows.System.RemoteSystems.RemoteSystemEnumerationCompletedEventArgs[] FromAbiArray(object box)
        {
            // Each native element is converted with FromAbi to produce the managed array.
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemEnumerationCompletedEventArgs>.FromAbiArray(box, FromAbi);
        }

        public static (int length, nint data) FromManagedArray(global::Windows.System.RemoteSystems.RemoteSystemEnumerationCompletedEventArgs[] array)
        {
            // FromManaged is used per element, so every pointer in the returned buffer owns a
            // detached reference.
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemEnumerationCompletedEventArgs>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemEnumerationCompletedEventArgs>.MarshalerArray array)
        {
            MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemEnumerationCompletedEventArgs>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(nint abi)
        {
            MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            // Counterpart for buffers produced by FromManagedArray.
            MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }
}
