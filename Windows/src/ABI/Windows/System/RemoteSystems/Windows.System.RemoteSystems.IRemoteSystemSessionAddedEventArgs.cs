/*
 * Carries RemoteSystemSessionAddedEventArgs across the WinRT boundary, converting projected
 * objects to native pointers and back, singly or in arrays, via the WinRT marshaling helpers.
 * Outgoing pointers are requested for the interface whose ID GuidGenerator computes from the
 * helper type of IRemoteSystemSessionAddedEventArgs. Incoming pointers are rebuilt by the
 * projected class's static FromAbi. Array methods apply the single-object conversions per element,
 * and every creating method has a matching Dispose method that the caller must invoke to release
 * native references.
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
    /// No fields; only static conversion methods, hidden from editor completion.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct RemoteSystemSessionAddedEventArgs
    {
        /// <summary>
        /// The caller owns the returned reference and frees it with DisposeMarshaler; null input
        /// returns null.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.System.RemoteSystems.RemoteSystemSessionAddedEventArgs obj)
        {
            if (obj is null)
            {
                return null;
            }
            // The helper-type IID chooses the interface the native reference is requested for.
            return global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemSessionAddedEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionAddedEventArgs).GetHelperType()));
        }

        /// <summary>
        /// Does not check for null; FromManaged checks before calling it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.System.RemoteSystems.RemoteSystemSessionAddedEventArgs obj)
        {
            return global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemSessionAddedEventArgs).GetHelperType()));
        }

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            // A null reference gives a zero pointer.
            return value is null ? default : MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::Windows.System.RemoteSystems.RemoteSystemSessionAddedEventArgs FromAbi(nint thisPtr)
        {
            return global::Windows.System.RemoteSystems.RemoteSystemSessionAddedEventArgs.FromAbi(thisPtr);
        }

        public static nint FromManaged(global::Windows.System.RemoteSystems.RemoteSystemSessionAddedEventArgs obj)
        {
            // Detach passes the native reference to the caller, who must free it with DisposeAbi;
            // null gives zero.
            return obj is null ? default : CreateMarshaler2(obj).Detach();
        }

        public static global::WinRT.MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemSessionAddedEventArgs>.MarshalerArray CreateMarshalerArray(global::Windows.System.RemoteSystems.RemoteSystemSessionAddedEventArgs[] array)
        {
            // Marshals each element with CreateMarshaler2; DisposeMarshalerArray frees the whole
            // set.
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemSessionAddedEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, nint data) GetAbiArray(object box)
        {
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemSessionAddedEventArgs>.GetAbiArray(box);
        }

        public static global::Windows.System.RemoteSystems.RemoteSystemSessionAddedEventArgs[] FromAbiArray(object box)
        {
            // Rebuilds each element through FromAbi.
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemSessionAddedEventArgs>.FromAbiArray(box, FromAbi);
        }

        public static (int length, nint data) FromManagedArray(global::Windows.System.RemoteSystems.RemoteSystemSessionAddedEventArgs[] array)
        {
            // FromManaged per element leaves each buffered pointer owning its own detached
            // reference.
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemSessionAddedEventArgs>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemSessionAddedEventArgs>.MarshalerArray array)
        {
            MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemSessionAddedEventArgs>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(nint abi)
        {
            MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            // Releases buffers produced by FromManagedArray.
            MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }
}
