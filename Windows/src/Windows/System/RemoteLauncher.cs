/*
 * Passes a URI together with a remote system connection request to native code and returns an
 * asynchronous operation that yields a RemoteLaunchUriStatus. The three overloads add, in turn,
 * launcher options and an input ValueSet. All of them use the statics interface reference, which
 * is built lazily from the activation factory and then shared.
 */
namespace Windows.System;

[global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608)]
internal static class RemoteLauncher
{
    private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IRemoteLauncherStatics;

    public static I As<I>()
    {
        return _factory.AsInterface<I>();
    }
    private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_IRemoteLauncherStatics()
    {

        // The factory query runs even if another thread has set the field in the meantime.
        // CompareExchange keeps only the first non-null value, and every caller returns that
        // stored reference.
        global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IRemoteLauncherStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IRemoteLauncherStatics)))), null);
        return ___objRef_global__Windows_System_IRemoteLauncherStatics;

    }

    /// <summary>
    /// The field is read first, so after the first successful call no factory query is made.
    /// </summary>
    private static global::WinRT.IObjectReference _objRef_global__Windows_System_IRemoteLauncherStatics => ___objRef_global__Windows_System_IRemoteLauncherStatics ?? Make___objRef_global__Windows_System_IRemoteLauncherStatics();


    public static global::Windows.Foundation.IAsyncOperation<global::Windows.System.RemoteLaunchUriStatus> LaunchUriAsync(global::Windows.System.RemoteSystems.RemoteSystemConnectionRequest remoteSystemConnectionRequest, global::System.Uri uri)
    {
        return ABI.Windows.System.IRemoteLauncherStaticsMethods.LaunchUriAsync(_objRef_global__Windows_System_IRemoteLauncherStatics, remoteSystemConnectionRequest, uri);
    }

    public static global::Windows.Foundation.IAsyncOperation<global::Windows.System.RemoteLaunchUriStatus> LaunchUriAsync(global::Windows.System.RemoteSystems.RemoteSystemConnectionRequest remoteSystemConnectionRequest, global::System.Uri uri, global::Windows.System.RemoteLauncherOptions options)
    {
        return ABI.Windows.System.IRemoteLauncherStaticsMethods.LaunchUriAsync(_objRef_global__Windows_System_IRemoteLauncherStatics, remoteSystemConnectionRequest, uri, options);
    }

    public static global::Windows.Foundation.IAsyncOperation<global::Windows.System.RemoteLaunchUriStatus> LaunchUriAsync(global::Windows.System.RemoteSystems.RemoteSystemConnectionRequest remoteSystemConnectionRequest, global::System.Uri uri, global::Windows.System.RemoteLauncherOptions options, global::Windows.Foundation.Collections.ValueSet inputData)
    {
        return ABI.Windows.System.IRemoteLauncherStaticsMethods.LaunchUriAsync(_objRef_global__Windows_System_IRemoteLauncherStatics, remoteSystemConnectionRequest, uri, options, inputData);
    }

    /// <summary>
    /// Holds the namespace and runtime class name that the activation factory is created with.
    /// </summary>
    internal static global::WinRT.BaseActivationFactory _factory = new("Windows.System", "Windows.System.RemoteLauncher");
}
