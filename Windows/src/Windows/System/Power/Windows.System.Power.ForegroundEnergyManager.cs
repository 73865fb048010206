/*
 * Projects a Windows Runtime statics interface for "Windows.System.Power.ForegroundEnergyManager"
 * as static properties and events. It does this the same way as the background counterpart but
 * with one level fewer: there is no termination level. One lazily resolved interface reference is
 * shared by every accessor. Each accessor delegates to a helper from the imported ABI methods
 * class, so values and event registrations always come from the native side.
 */
using ABI.Windows.System.Power;
using System;
using System.Threading;
using Windows.Foundation;
using WinRT;
using static ABI.Windows.System.Power.IForegroundEnergyManagerStaticsMethods;
namespace Windows.System.Power;
[WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
internal static class ForegroundEnergyManager
{
    /// <summary>
    /// The activation factory is created in the static initializer; every other member of the class
    /// depends on it.
    /// </summary>
    internal static WinRT.BaseActivationFactory _factory = new WinRT.BaseActivationFactory("Windows.System.Power", "Windows.System.Power.ForegroundEnergyManager");

    /// <summary>Provides a method to get an activation factory for the projected type.</summary>
    public static I As<I>() => _factory.AsInterface<I>();

    /// <summary>
    /// Stays null until the first accessor runs. It is volatile so that publication by one thread
    /// is visible to others.
    /// </summary>
    private static volatile IObjectReference ___objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics;
    private static IObjectReference Make___objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics()
    {
        // The compare-exchange against null stores only the first resolved reference. A result
        // built by a racing thread is discarded, not stored.
        Interlocked.CompareExchange(ref ___objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics, _factory._As(global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.System.Power.IForegroundEnergyManagerStatics).GetHelperType())), null);
        return ___objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics;
    }
    /// <summary>
    /// After the field is published, accessors read it without calling the Make method again.
    /// </summary>
    private static IObjectReference _objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics => ___objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics ?? Make___objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics();

    public static uint ExcessiveUsageLevel
    {
        get => get_ExcessiveUsageLevel(_objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics);
    }
    public static uint LowUsageLevel
    {
        get => get_LowUsageLevel(_objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics);
    }
    public static uint MaxAcceptableUsageLevel
    {
        get => get_MaxAcceptableUsageLevel(_objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics);
    }
    public static uint NearMaxAcceptableUsageLevel
    {
        get => get_NearMaxAcceptableUsageLevel(_objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics);
    }
    public static uint RecentEnergyUsage
    {
        // The native getter is called on each read; nothing is cached here.
        get => get_RecentEnergyUsage(_objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics);
    }
    public static uint RecentEnergyUsageLevel
    {
        get => get_RecentEnergyUsageLevel(_objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics);
    }
    public static event EventHandler<object> RecentEnergyUsageIncreased
    {
        // Item1 of the returned delegate pair performs the add. The remove accessor below uses
        // Item2 of a fresh call with the same reference.
        add => Get_RecentEnergyUsageIncreased(_objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics, _objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics).Item1.Invoke(value);
        remove => Get_RecentEnergyUsageIncreased(_objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics, _objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics).Item2.Invoke(value);
    }
    public static event EventHandler<object> RecentEnergyUsageReturnedToLow
    {
        // Uses the same add/remove pairing as the event above, through the helper for the
        // returned-to-low event.
        add => Get_RecentEnergyUsageReturnedToLow(_objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics, _objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics).Item1.Invoke(value);
        remove => Get_RecentEnergyUsageReturnedToLow(_objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics, _objRef_global__Windows_System_Power_IForegroundEnergyManagerStatics).Item2.Invoke(value);
    }
}
