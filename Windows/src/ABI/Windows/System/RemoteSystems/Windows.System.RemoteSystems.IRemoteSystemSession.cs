/*
 * Bridges RemoteSystemSession objects and native WinRT pointers in both directions, for single
 * objects and arrays, by calling the WinRT marshaling helpers. Outgoing pointers are for the
 * interface whose ID GuidGenerator derives from the helper type of IRemoteSystemSession. Incoming
 * pointers are turned back into sessions by the projected class's FromAbi. Each creating method
 * pairs with a Dispose method that releases what it made, and the array methods run the
 * single-object methods per element.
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
    /// No instance state; a hidden container for static conversion methods.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct RemoteSystemSession
    {
        /// <summary>
        /// Null returns null; any other result belongs to the caller until DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.System.RemoteSystems.RemoteSystemSession obj)
        {
            if (obj is null)
            {
                return null;
            }
            // The interface ID from the helper type determines which interface the native
            // reference is obtained for.
            return global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemSession>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSession).GetHelperType()));
        }

        /// <summary>
        /// Has no null check; FromManaged guards against null before calling it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.System.RemoteSystems.RemoteSystemSession obj)
        {
            return global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSession).GetHelperType()));
        }

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            // Null becomes a zero pointer.
            return value is null ? default : MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::Windows.System.RemoteSystems.RemoteSystemSession FromAbi(nint thisPtr)
        {
            return global::Windows.System.RemoteSystems.RemoteSystemSession.FromAbi(thisPtr);
        }

        public static nint FromManaged(global::Windows.System.RemoteSystems.RemoteSystemSession obj)
        {
            // Detach transfers the native reference to the caller, who frees it via DisposeAbi;
            // null gives zero.
            return obj is null ? default : CreateMarshaler2(obj).Detach();
        }

        public static global::WinRT.MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemSession>.MarshalerArray CreateMarshalerArray(global::Windows.System.RemoteSystems.RemoteSystemSession[] array)
        {
            // Each element passes through CreateMarshaler2; release with DisposeMarshalerArray.
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemSession>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, nint data) GetAbiArray(object box)
        {
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemSession>.GetAbiArray(box);
        }

        public static global::Windows.System.RemoteSystems.RemoteSystemSession[] FromAbiArray(object box)
        {
            // FromAbi converts each native element back to a session.
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemSession>.FromAbiArray(box, FromAbi);
        }

        public static (int length, nint data) FromManagedArray(global::Windows.System.RemoteSystems.RemoteSystemSession[] array)
        {
            // Each element goes through FromManaged, so each pointer in the buffer owns a detached
            // reference.
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemSession>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemSession>.MarshalerArray array)
        {
            MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemSession>.DisposeMarshalerArray(array);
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
