/*
 * Exposes as static members the readings and threshold levels of a Windows Runtime statics
 * interface, reached through an activation factory for
 * "Windows.System.Power.BackgroundEnergyManager". The statics interface reference is resolved on
 * first use and then shared by every property and event accessor. Each accessor hands that
 * reference to the matching static helper imported from the ABI methods class. No value is kept on
 * the managed side, so every property read and every event add or remove is a fresh call through
 * the shared reference.
 */
using ABI.Windows.System.Power;
using System;
using System.Threading;
using Windows.Foundation;
using WinRT;
using static ABI.Windows.System.Power.IBackgroundEnergyManagerStaticsMethods;
namespace Windows.System.Power;
[WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
internal static class BackgroundEnergyManager
{
    /// <summary>
    /// Built when the class is statically initialized; both As&lt;I&gt; and the lazily resolved
    /// statics reference query this factory.
    /// </summary>
    internal static WinRT.BaseActivationFactory _factory = new WinRT.BaseActivationFactory("Windows.System.Power", "Windows.System.Power.BackgroundEnergyManager");

    /// <summary>Provides a method to get an activation factory for the projected type.</summary>
    public static I As<I>() => _factory.AsInterface<I>();

    /// <summary>
    /// Holds the statics interface reference once it is resolved. It is volatile so that a thread
    /// seeing a non-null value also sees the finished reference.
    /// </summary>
    private static volatile IObjectReference ___objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics;
    private static IObjectReference Make___objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics()
    {
        // Queries the factory for the statics interface IID and stores the result only if the
        // field is still null. If two threads race, the first stored reference wins and the other
        // result is dropped.
        Interlocked.CompareExchange(ref ___objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.System.Power.IBackgroundEnergyManagerStatics).GetHelperType())), null);
        // Returns the field rather than the new result, so every caller gets the same winning
        // reference.
        return ___objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics;
    }
    /// <summary>
    /// Reads the cached field directly; only the first access, or a race with it, goes into the
    /// Make method.
    /// </summary>
    private static IObjectReference _objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics => ___objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics ?? Make___objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics();

    public static uint ExcessiveUsageLevel
    {
        // The native getter runs on every read through the shared reference; the result is not
        // stored.
        get => get_ExcessiveUsageLevel(_objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics);
    }
    public static uint LowUsageLevel
    {
        get => get_LowUsageLevel(_objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics);
    }
    public static uint MaxAcceptableUsageLevel
    {
        get => get_MaxAcceptableUsageLevel(_objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics);
    }
    public static uint NearMaxAcceptableUsageLevel
    {
        get => get_NearMaxAcceptableUsageLevel(_objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics);
    }
    public static uint NearTerminationUsageLevel
    {
        get => get_NearTerminationUsageLevel(_objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics);
    }
    public static uint RecentEnergyUsage
    {
        get => get_RecentEnergyUsage(_objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics);
    }
    public static uint RecentEnergyUsageLevel
    {
        get => get_RecentEnergyUsageLevel(_objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics);
    }
    public static uint TerminationUsageLevel
    {
        get => get_TerminationUsageLevel(_objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics);
    }
    public static event EventHandler<object> RecentEnergyUsageIncreased
    {
        // The helper takes the statics reference twice and returns a pair of delegates. Item1
        // registers the handler here, and Item2 removes it in the remove accessor.
        add => Get_RecentEnergyUsageIncreased(_objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics, _objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics).Item1.Invoke(value);
        remove => Get_RecentEnergyUsageIncreased(_objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics, _objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics).Item2.Invoke(value);
    }
    public static event EventHandler<object> RecentEnergyUsageReturnedToLow
    {
        add => Get_RecentEnergyUsageReturnedToLow(_objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics, _objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics).Item1.Invoke(value);
        remove => Get_RecentEnergyUsageReturnedToLow(_objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics, _objRef_global__Windows_System_Power_IBackgroundEnergyManagerStatics).Item2.Invoke(value);
    }
}
