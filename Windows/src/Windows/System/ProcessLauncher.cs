/*
 * Runs a program to completion through the runtime class's statics interface and returns an
 * asynchronous operation that yields a ProcessLauncherResult. Both overloads use one shared
 * interface reference, which is created lazily from the activation factory on first use and then
 * reused.
 */
namespace Windows.System;

[global::WinRT.WindowsRuntimeType("Windows.System.SystemManagementContract")]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.System.SystemManagementContract), 131072)]
internal static class ProcessLauncher
{
    private static volatile global::WinRT.IObjectReference ___objRef_global__Windows_System_IProcessLauncherStatics;

    public static I As<I>()
    {
        return _factory.AsInterface<I>();
    }
    private static global::WinRT.IObjectReference Make___objRef_global__Windows_System_IProcessLauncherStatics()
    {

        // The factory query is evaluated before the exchange, so a racing thread may build a
        // reference that is then dropped. Only the first non-null store is kept, and every caller
        // reads back that one reference.
        global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_System_IProcessLauncherStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IProcessLauncherStatics)))), null);
        return ___objRef_global__Windows_System_IProcessLauncherStatics;

    }

    /// <summary>
    /// The field is read first, so once it is set no further factory query is made.
    /// </summary>
    private static global::WinRT.IObjectReference _objRef_global__Windows_System_IProcessLauncherStatics => ___objRef_global__Windows_System_IProcessLauncherStatics ?? Make___objRef_global__Windows_System_IProcessLauncherStatics();


    public static global::Windows.Foundation.IAsyncOperation<global::Windows.System.ProcessLauncherResult> RunToCompletionAsync(string fileName, string args)
    {
        return ABI.Windows.System.IProcessLauncherStaticsMethods.RunToCompletionAsync(_objRef_global__Windows_System_IProcessLauncherStatics, fileName, args);
    }

    public static global::Windows.Foundation.IAsyncOperation<global::Windows.System.ProcessLauncherResult> RunToCompletionAsync(string fileName, string args, global::Windows.System.ProcessLauncherOptions options)
    {
        return ABI.Windows.System.IProcessLauncherStaticsMethods.RunToCompletionAsync(_objRef_global__Windows_System_IProcessLauncherStatics, fileName, args, options);
    }

    internal static global::WinRT.BaseActivationFactory _factory = new("Windows.System", "Windows.System.ProcessLauncher");
}
