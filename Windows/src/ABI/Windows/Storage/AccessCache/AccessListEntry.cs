/*
 * Converts a projected AccessListEntry, a pair of managed strings, to and from a native struct of
 * two string handles, and releases what each conversion path allocated. CreateMarshaler builds a
 * Marshaler that owns both string marshalers together with a native struct whose handles point
 * into them. GetAbi and CopyAbi read that struct, and DisposeMarshaler releases it, so the struct
 * must not be used once its marshaler is disposed. FromManaged and CopyManaged instead create
 * handles that the caller owns and frees with DisposeAbi. FromAbi builds a new managed value from
 * two existing handles.
 */
using System;
using System.ComponentModel;
using WinRT;
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null

namespace ABI.Windows.Storage.AccessCache
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct AccessListEntry
    {
        /// <summary>
        /// CopyAbi and CopyManaged write this struct whole through a pointer, so these two handle
        /// fields, in this order, are exactly what the destination memory receives.
        /// </summary>
        public IntPtr Token;
        public IntPtr Metadata;

        /// <summary>
        /// Keeps the string marshalers alive next to __abi, because the handles in __abi come from
        /// them; Dispose frees both strings.
        /// </summary>
        public unsafe struct Marshaler
        {
            public global::WinRT.MarshalString _Token;
            public global::WinRT.MarshalString _Metadata;
            public global::ABI.Windows.Storage.AccessCache.AccessListEntry __abi;

            public void Dispose()
            {
                global::WinRT.MarshalString.DisposeMarshaler(_Token);
                global::WinRT.MarshalString.DisposeMarshaler(_Metadata);
            }
        }
        
        public static global::ABI.Windows.Storage.AccessCache.AccessListEntry.Marshaler CreateMarshaler(global::Windows.Storage.AccessCache.AccessListEntry arg)
        {
            Marshaler __marshaler = new ();
            
            // The flag gives ownership to the caller only on success: if the Metadata marshaler or
            // GetAbi throws, the finally disposes the Token marshaler that was already created, so
            // nothing is left allocated.
            bool __success = false;
            try
            {
                __marshaler._Token = global::WinRT.MarshalString.CreateMarshaler(arg.Token);
                __marshaler._Metadata = global::WinRT.MarshalString.CreateMarshaler(arg.Metadata);
                __marshaler.__abi = new global::ABI.Windows.Storage.AccessCache.AccessListEntry
                {
                   Token = global::WinRT.MarshalString.GetAbi(__marshaler._Token),
                    Metadata = global::WinRT.MarshalString.GetAbi(__marshaler._Metadata)
                };
                
                __success = true;
                return __marshaler;
            }
            finally
            {
                if (!__success)
                {
                    __marshaler.Dispose();
                }
            }
        }

        public static global::ABI.Windows.Storage.AccessCache.AccessListEntry GetAbi(Marshaler m) => m.__abi;
        
        public static global::Windows.Storage.AccessCache.AccessListEntry FromAbi(global::ABI.Windows.Storage.AccessCache.AccessListEntry arg)
        {
            return new global::Windows.Storage.AccessCache.AccessListEntry
            {
                Token = global::WinRT.MarshalString.FromAbi(arg.Token),
                Metadata = global::WinRT.MarshalString.FromAbi(arg.Metadata)
            };
        }
        
        /// <summary>
        /// The handles made here belong to the returned struct and are released with DisposeAbi,
        /// not DisposeMarshaler.
        /// </summary>
        public static global::ABI.Windows.Storage.AccessCache.AccessListEntry FromManaged(global::Windows.Storage.AccessCache.AccessListEntry arg)
        {
            return new global::ABI.Windows.Storage.AccessCache.AccessListEntry
            {
                Token = global::WinRT.MarshalString.FromManaged(arg.Token),
                Metadata = global::WinRT.MarshalString.FromManaged(arg.Metadata)
            };
        }

        /// <summary>
        /// Copies a struct borrowed from the marshaler, so dest stays valid only until that
        /// marshaler is disposed.
        /// </summary>
        public unsafe static void CopyAbi(Marshaler arg, IntPtr dest) => *(global::ABI.Windows.Storage.AccessCache.AccessListEntry*)dest = GetAbi(arg);

        public unsafe static void CopyManaged(global::Windows.Storage.AccessCache.AccessListEntry arg, IntPtr dest) => *(global::ABI.Windows.Storage.AccessCache.AccessListEntry*)dest = FromManaged(arg);

        public static void DisposeMarshaler(global::ABI.Windows.Storage.AccessCache.AccessListEntry.Marshaler m) => m.Dispose();

        public static void DisposeAbi(global::ABI.Windows.Storage.AccessCache.AccessListEntry abi)
        {
            global::WinRT.MarshalString.DisposeAbi(abi.Token);
            global::WinRT.MarshalString.DisposeAbi(abi.Metadata);
        }

    }
}
