/*
 * Converts RemoteSystemDiscoveryTypeFilter objects to native WinRT interface pointers and back,
 * for single objects and for arrays, by handing each step to the WinRT marshaling helpers. The
 * interface is picked by an ID that GuidGenerator derives from the helper type of
 * IRemoteSystemDiscoveryTypeFilter. Each producing method has a matching release method:
 * DisposeMarshaler for CreateMarshaler, DisposeMarshalerArray for CreateMarshalerArray, DisposeAbi
 * for FromManaged and DisposeAbiArray for FromManagedArray. CreateMarshaler, GetAbi and
 * FromManaged map null to a null reference or a zero pointer before any helper is called.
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
    /// Holds no fields: the struct only groups static methods, and the attribute hides it from
    /// editor completion.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct RemoteSystemDiscoveryTypeFilter
    {
        /// <summary>
        /// The returned reference owns a native reference, so the caller passes it to
        /// DisposeMarshaler when the call is done.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.System.RemoteSystems.RemoteSystemDiscoveryTypeFilter obj)
        {
            if (obj is null)
            {
                return null;
            }
            // The IID selects the interface that the native reference is requested for, so the
            // pointer matches what native callers of that interface expect.
            return global::WinRT.MarshalInspectable<global::Windows.System.RemoteSystems.RemoteSystemDiscoveryTypeFilter>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemDiscoveryTypeFilter).GetHelperType()));
        }

        /// <summary>
        /// Has no null check of its own and returns a value type; FromManaged and the array lambda
        /// both reach it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.System.RemoteSystems.RemoteSystemDiscoveryTypeFilter obj)
        {
            return global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.RemoteSystems.IRemoteSystemDiscoveryTypeFilter).GetHelperType()));
        }

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            // A null reference gives a zero pointer instead of reaching the helper.
            return value is null ? default : MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::Windows.System.RemoteSystems.RemoteSystemDiscoveryTypeFilter FromAbi(nint thisPtr)
        {
            return global::Windows.System.RemoteSystems.RemoteSystemDiscoveryTypeFilter.FromAbi(thisPtr);
        }

        public static nint FromManaged(global::Windows.System.RemoteSystems.RemoteSystemDiscoveryTypeFilter obj)
        {
            // Detach gives the caller ownership of the native reference, so the pointer must later
            // go to DisposeAbi; null gives zero.
            return obj is null ? default : CreateMarshaler2(obj).Detach();
        }

        public static global::WinRT.MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemDiscoveryTypeFilter>.MarshalerArray CreateMarshalerArray(global::Windows.System.RemoteSystems.RemoteSystemDiscoveryTypeFilter[] array)
        {
            // Every element is marshaled through CreateMarshaler2, and the whole set is released
            // at once through DisposeMarshalerArray.
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemDiscoveryTypeFilter>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, nint data) GetAbiArray(object box)
        {
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemDiscoveryTypeFilter>.GetAbiArray(box);
        }

        public static global::Windows.System.RemoteSystems.RemoteSystemDiscoveryTypeFilter[] FromAbiArray(object box)
        {
            // FromAbi is applied to each native element to rebuild the managed array.
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemDiscoveryTypeFilter>.FromAbiArray(box, FromAbi);
        }

        public static (int length, nint data) FromManagedArray(global::Windows.System.RemoteSystems.RemoteSystemDiscoveryTypeFilter[] array)
        {
            // Each element passes through FromManaged, so each pointer in the buffer carries its
            // own detached reference.
            return MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemDiscoveryTypeFilter>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemDiscoveryTypeFilter>.MarshalerArray array)
        {
            MarshalInterfaceHelper<global::Windows.System.RemoteSystems.RemoteSystemDiscoveryTypeFilter>.DisposeMarshalerArray(array);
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
