/*
 * Static facade over the Windows Runtime PathIO statics, covering text, lines, buffers and byte
 * arrays addressed by absolute path. Each public method passes its arguments, together with a
 * shared reference to the IPathIOStatics interface, to the matching helper in
 * ABI.Windows.Storage.IPathIOStaticsMethods, and returns that helper's async operation or action
 * unchanged. The activation factory, created when the class is initialized, backs both the generic
 * As<I> cast and the statics reference. The statics reference is obtained on first use and reused
 * by every later call, so the methods can be called in any order. Overloads without a
 * UnicodeEncoding argument pass no encoding to the helper.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using WinRT;

namespace Windows.Storage
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
        internal static class PathIO
        {
            /// <summary>
            /// The factory is identified by the namespace and runtime class name; as a static field
            /// initializer it is ready before any member of the class runs.
            /// </summary>
            internal static global::WinRT.BaseActivationFactory _factory = new ("Windows.Storage", "Windows.Storage.PathIO");
            /// <summary>
            /// Provides a method to cast a Windows Runtime class to any one of its implemented interfaces.
            /// </summary>
            /// <typeparam name="I">The interface to cast the class to.</typeparam>
            /// <returns>An instance of the queried interface.</returns>
            public static I As<I>()
            {
                // The query goes to the activation factory itself, since this static class has no
                // instance to cast.
                return _factory.AsInterface<I>();
            }
            private static global::WinRT.IObjectReference Make_objRef_global__Windows_Storage_IPathIOStatics()
            {
                // CompareExchange writes the new reference only while the field is still null, so
                // if two threads race, both may call _As but only the first stored reference
                // survives and both return it.
                global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Storage_IPathIOStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Storage.IPathIOStatics).GetHelperType())), null);
                // This reads the field again instead of returning the local result, so a thread
                // that lost the race returns the winner's reference.
                return ___objRef_global__Windows_Storage_IPathIOStatics;
            }
            /// <summary>
            /// The field is volatile so a reference published by one thread is seen in full by
            /// others without a lock.
            /// </summary>
            private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_Storage_IPathIOStatics;
            /// <summary>
            /// Most calls take the fast path through the cached field; Make_ runs only while the
            /// field is still null.
            /// </summary>
            private static global::WinRT.IObjectReference _objRef_global__Windows_Storage_IPathIOStatics => ___objRef_global__Windows_Storage_IPathIOStatics ?? Make_objRef_global__Windows_Storage_IPathIOStatics();
            public static global::Windows.Foundation.IAsyncOperation<string> ReadTextAsync(string absolutePath)
            {
                // The operation is returned without awaiting it, and absolutePath is not checked
                // here, so any failure surfaces through the helper or the returned operation.
                return global::ABI.Windows.Storage.IPathIOStaticsMethods.ReadTextAsync(_objRef_global__Windows_Storage_IPathIOStatics, absolutePath);
            }

            public static global::Windows.Foundation.IAsyncOperation<string> ReadTextAsync(string absolutePath, global::Windows.Storage.Streams.UnicodeEncoding encoding)
            {
                // Same forwarding as the overload above, with the caller's encoding passed through
                // to the helper.
                return global::ABI.Windows.Storage.IPathIOStaticsMethods.ReadTextAsync(_objRef_global__Windows_Storage_IPathIOStatics, absolutePath, encoding);
            }

            public static global::Windows.Foundation.IAsyncAction WriteTextAsync(string absolutePath, string contents)
            {
                // The returned IAsyncAction carries no result value; completion or failure is all
                // the caller observes.
                return global::ABI.Windows.Storage.IPathIOStaticsMethods.WriteTextAsync(_objRef_global__Windows_Storage_IPathIOStatics, absolutePath, contents);
            }

            public static global::Windows.Foundation.IAsyncAction WriteTextAsync(string absolutePath, string contents, global::Windows.Storage.Streams.UnicodeEncoding encoding)
            {
                // The encoding is passed to the native side together with the contents.
                return global::ABI.Windows.Storage.IPathIOStaticsMethods.WriteTextAsync(_objRef_global__Windows_Storage_IPathIOStatics, absolutePath, contents, encoding);
            }

            public static global::Windows.Foundation.IAsyncAction AppendTextAsync(string absolutePath, string contents)
            {
                // Forwards the same arguments as WriteTextAsync but to the AppendTextAsync helper.
                return global::ABI.Windows.Storage.IPathIOStaticsMethods.AppendTextAsync(_objRef_global__Windows_Storage_IPathIOStatics, absolutePath, contents);
            }

            public static global::Windows.Foundation.IAsyncAction AppendTextAsync(string absolutePath, string contents, global::Windows.Storage.Streams.UnicodeEncoding encoding)
            {
                return global::ABI.Windows.Storage.IPathIOStaticsMethods.AppendTextAsync(_objRef_global__Windows_Storage_IPathIOStatics, absolutePath, contents, encoding);
            }

            public static global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IList<string>> ReadLinesAsync(string absolutePath)
            {
                // The operation's result is a list of strings, one entry per line as split by the
                // native side.
                return global::ABI.Windows.Storage.IPathIOStaticsMethods.ReadLinesAsync(_objRef_global__Windows_Storage_IPathIOStatics, absolutePath);
            }

            public static global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IList<string>> ReadLinesAsync(string absolutePath, global::Windows.Storage.Streams.UnicodeEncoding encoding)
            {
                return global::ABI.Windows.Storage.IPathIOStaticsMethods.ReadLinesAsync(_objRef_global__Windows_Storage_IPathIOStatics, absolutePath, encoding);
            }

            public static global::Windows.Foundation.IAsyncAction WriteLinesAsync(string absolutePath, global::System.Collections.Generic.IEnumerable<string> lines)
            {
                // The enumerable is handed to the helper as is, and any enumeration or marshalling
                // happens there, not in this method.
                return global::ABI.Windows.Storage.IPathIOStaticsMethods.WriteLinesAsync(_objRef_global__Windows_Storage_IPathIOStatics, absolutePath, lines);
            }

            public static global::Windows.Foundation.IAsyncAction WriteLinesAsync(string absolutePath, global::System.Collections.Generic.IEnumerable<string> lines, global::Windows.Storage.Streams.UnicodeEncoding encoding)
            {
                // Apart from the encoding, the arguments match those of the overload above.
                return global::ABI.Windows.Storage.IPathIOStaticsMethods.WriteLinesAsync(_objRef_global__Windows_Storage_IPathIOStatics, absolutePath, lines, encoding);
            }

            public static global::Windows.Foundation.IAsyncAction AppendLinesAsync(string absolutePath, global::System.Collections.Generic.IEnumerable<string> lines)
            {
                // Takes the same argument shape as WriteLinesAsync but routes to the
                // AppendLinesAsync helper.
                return global::ABI.Windows.Storage.IPathIOStaticsMethods.AppendLinesAsync(_objRef_global__Windows_Storage_IPathIOStatics, absolutePath, lines);
            }

            public static global::Windows.Foundation.IAsyncAction AppendLinesAsync(string absolutePath, global::System.Collections.Generic.IEnumerable<string> lines, global::Windows.Storage.Streams.UnicodeEncoding encoding)
            {
                return global::ABI.Windows.Storage.IPathIOStaticsMethods.AppendLinesAsync(_objRef_global__Windows_Storage_IPathIOStatics, absolutePath, lines, encoding);
            }

            public static global::Windows.Foundation.IAsyncOperation<global::Windows.Storage.Streams.IBuffer> ReadBufferAsync(string absolutePath)
            {
                // The result is an IBuffer, which lets callers read raw file contents without any
                // text decoding.
                return global::ABI.Windows.Storage.IPathIOStaticsMethods.ReadBufferAsync(_objRef_global__Windows_Storage_IPathIOStatics, absolutePath);
            }

            public static global::Windows.Foundation.IAsyncAction WriteBufferAsync(string absolutePath, global::Windows.Storage.Streams.IBuffer buffer)
            {
                // Accepts an IBuffer, the counterpart of ReadBufferAsync's result, so a buffer
                // that was read can be written back unchanged.
                return global::ABI.Windows.Storage.IPathIOStaticsMethods.WriteBufferAsync(_objRef_global__Windows_Storage_IPathIOStatics, absolutePath, buffer);
            }

            public static global::Windows.Foundation.IAsyncAction WriteBytesAsync(string absolutePath, byte[] buffer)
            {
                // Accepts a managed byte array instead of an IBuffer; conversion for the native
                // call is left to the helper.
                return global::ABI.Windows.Storage.IPathIOStaticsMethods.WriteBytesAsync(_objRef_global__Windows_Storage_IPathIOStatics, absolutePath, buffer);
            }
        }
}
