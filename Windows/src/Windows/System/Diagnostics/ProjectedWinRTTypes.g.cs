using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading;
using WinRT;

#pragma warning disable CA1416, CA1418, CS0649, CS0169, CA1066, IDE0008
#pragma warning disable IDE0081
namespace Windows.System.Diagnostics
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.Diagnostics.ProcessCpuUsage))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IProcessCpuUsage))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    internal sealed class ProcessCpuUsage : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ProcessCpuUsage>
    {
        private WinRT.IObjectReference _inner;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private IntPtr ThisPtr { get => _inner != null ? _inner.ThisPtr : ((WinRT.IWinRTObject)this).NativeObject.ThisPtr; }
        private WinRT.IObjectReference _objRef_Windows_System_Diagnostics_IProcessCpuUsage => _inner;
        private IProcessCpuUsage _default => default;

        public static ProcessCpuUsage FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? default : (ProcessCpuUsage)WinRT.MarshalInspectable<ProcessCpuUsage>.FromAbi(thisPtr);

        internal ProcessCpuUsage(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(IProcessCpuUsage))));
        }

        public static bool operator ==(ProcessCpuUsage x, ProcessCpuUsage y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(ProcessCpuUsage x, ProcessCpuUsage y) => !(x == y);
        public bool Equals(ProcessCpuUsage other) => this == other;
        public override bool Equals(object obj) => obj is ProcessCpuUsage other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = Interlocked.CompareExchange(ref _queryInterfaceCache, new(), default);
            return _queryInterfaceCache;
        }

        ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache
        {
            get => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        }

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = Interlocked.CompareExchange(ref _additionalTypeData, new(), default);
            return _additionalTypeData;
        }

        ConcurrentDictionary<RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData
        {
            get => _additionalTypeData ?? MakeAdditionalTypeData();
        }

        public global::Windows.System.Diagnostics.ProcessCpuUsageReport GetReport() => global::ABI.Windows.System.Diagnostics.IProcessCpuUsageMethods.GetReport(_objRef_Windows_System_Diagnostics_IProcessCpuUsage);

        private bool IsOverridableInterface(Guid iid) => false;

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            return ((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? CustomQueryInterfaceResult.Handled : CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.System.Diagnostics
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.Diagnostics.ProcessCpuUsageReport))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IProcessCpuUsageReport))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    internal sealed class ProcessCpuUsageReport : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ProcessCpuUsageReport>
    {
        private WinRT.IObjectReference _inner;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private IntPtr ThisPtr { get => _inner != null ? _inner.ThisPtr : ((WinRT.IWinRTObject)this).NativeObject.ThisPtr; }
        private WinRT.IObjectReference _objRef_Windows_System_Diagnostics_IProcessCpuUsageReport => _inner;
        private IProcessCpuUsageReport _default => default;

        public static ProcessCpuUsageReport FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? default : (ProcessCpuUsageReport)WinRT.MarshalInspectable<ProcessCpuUsageReport>.FromAbi(thisPtr);

        internal ProcessCpuUsageReport(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(IProcessCpuUsageReport))));
        }

        public static bool operator ==(ProcessCpuUsageReport x, ProcessCpuUsageReport y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(ProcessCpuUsageReport x, ProcessCpuUsageReport y) => !(x == y);
        public bool Equals(ProcessCpuUsageReport other) => this == other;
        public override bool Equals(object obj) => obj is ProcessCpuUsageReport other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = Interlocked.CompareExchange(ref _queryInterfaceCache, new(), default);
            return _queryInterfaceCache;
        }

        ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache
        {
            get => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        }

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = Interlocked.CompareExchange(ref _additionalTypeData, new(), default);
            return _additionalTypeData;
        }

        ConcurrentDictionary<RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData
        {
            get => _additionalTypeData ?? MakeAdditionalTypeData();
        }

        public global::System.TimeSpan KernelTime { get => global::ABI.Windows.System.Diagnostics.IProcessCpuUsageReportMethods.get_KernelTime(_objRef_Windows_System_Diagnostics_IProcessCpuUsageReport); }

        public global::System.TimeSpan UserTime { get => global::ABI.Windows.System.Diagnostics.IProcessCpuUsageReportMethods.get_UserTime(_objRef_Windows_System_Diagnostics_IProcessCpuUsageReport); }

        private bool IsOverridableInterface(Guid iid) => false;

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            return ((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? CustomQueryInterfaceResult.Handled : CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.System.Diagnostics
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.Diagnostics.ProcessDiagnosticInfo))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IProcessDiagnosticInfo))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    internal sealed class ProcessDiagnosticInfo : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ProcessDiagnosticInfo>
    {
        private WinRT.IObjectReference _inner;
        private volatile WinRT.IObjectReference __objRef_Windows_System_Diagnostics_IProcessDiagnosticInfo2;
        private static volatile WinRT.IObjectReference __objRef_Windows_System_Diagnostics_IProcessDiagnosticInfoStatics;
        private static volatile WinRT.IObjectReference __objRef_Windows_System_Diagnostics_IProcessDiagnosticInfoStatics2;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private IntPtr ThisPtr { get => _inner != null ? _inner.ThisPtr : ((WinRT.IWinRTObject)this).NativeObject.ThisPtr; }
        private WinRT.IObjectReference _objRef_Windows_System_Diagnostics_IProcessDiagnosticInfo => _inner;
        private WinRT.IObjectReference Make___objRef_Windows_System_Diagnostics_IProcessDiagnosticInfo2()
        {
            _ = Interlocked.CompareExchange(ref __objRef_Windows_System_Diagnostics_IProcessDiagnosticInfo2, (WinRT.IObjectReference)((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(IProcessDiagnosticInfo2)))), null);
            return __objRef_Windows_System_Diagnostics_IProcessDiagnosticInfo2;
        }
        private WinRT.IObjectReference _objRef_Windows_System_Diagnostics_IProcessDiagnosticInfo2 => __objRef_Windows_System_Diagnostics_IProcessDiagnosticInfo2 ?? Make___objRef_Windows_System_Diagnostics_IProcessDiagnosticInfo2();
        private IProcessDiagnosticInfo _default => default;

        public static ProcessDiagnosticInfo FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? default : (ProcessDiagnosticInfo)WinRT.MarshalInspectable<ProcessDiagnosticInfo>.FromAbi(thisPtr);

        internal ProcessDiagnosticInfo(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(IProcessDiagnosticInfo))));
        }

        public static bool operator ==(ProcessDiagnosticInfo x, ProcessDiagnosticInfo y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(ProcessDiagnosticInfo x, ProcessDiagnosticInfo y) => !(x == y);
        public bool Equals(ProcessDiagnosticInfo other) => this == other;
        public override bool Equals(object obj) => obj is ProcessDiagnosticInfo other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = Interlocked.CompareExchange(ref _queryInterfaceCache, new(), default);
            return _queryInterfaceCache;
        }

        ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache
        {
            get => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        }

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = Interlocked.CompareExchange(ref _additionalTypeData, new(), default);
            return _additionalTypeData;
        }

        ConcurrentDictionary<RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData
        {
            get => _additionalTypeData ?? MakeAdditionalTypeData();
        }

        [SupportedOSPlatform("Windows10.0.16299.0")]
        public global::System.Collections.Generic.IList<global::Windows.System.Diagnostics.AppDiagnosticInfo> GetAppDiagnosticInfos() => global::ABI.Windows.System.Diagnostics.IProcessDiagnosticInfo2Methods.GetAppDiagnosticInfos(_objRef_Windows_System_Diagnostics_IProcessDiagnosticInfo2);

        public global::Windows.System.Diagnostics.ProcessCpuUsage CpuUsage { get => global::ABI.Windows.System.Diagnostics.IProcessDiagnosticInfoMethods.get_CpuUsage(_objRef_Windows_System_Diagnostics_IProcessDiagnosticInfo); }

        public global::Windows.System.Diagnostics.ProcessDiskUsage DiskUsage { get => global::ABI.Windows.System.Diagnostics.IProcessDiagnosticInfoMethods.get_DiskUsage(_objRef_Windows_System_Diagnostics_IProcessDiagnosticInfo); }

        public string ExecutableFileName { get => global::ABI.Windows.System.Diagnostics.IProcessDiagnosticInfoMethods.get_ExecutableFileName(_objRef_Windows_System_Diagnostics_IProcessDiagnosticInfo); }

        [SupportedOSPlatform("Windows10.0.16299.0")]
        public bool IsPackaged { get => global::ABI.Windows.System.Diagnostics.IProcessDiagnosticInfo2Methods.get_IsPackaged(_objRef_Windows_System_Diagnostics_IProcessDiagnosticInfo2); }

        public global::Windows.System.Diagnostics.ProcessMemoryUsage MemoryUsage { get => global::ABI.Windows.System.Diagnostics.IProcessDiagnosticInfoMethods.get_MemoryUsage(_objRef_Windows_System_Diagnostics_IProcessDiagnosticInfo); }

        public global::Windows.System.Diagnostics.ProcessDiagnosticInfo Parent { get => global::ABI.Windows.System.Diagnostics.IProcessDiagnosticInfoMethods.get_Parent(_objRef_Windows_System_Diagnostics_IProcessDiagnosticInfo); }

        public uint ProcessId { get => global::ABI.Windows.System.Diagnostics.IProcessDiagnosticInfoMethods.get_ProcessId(_objRef_Windows_System_Diagnostics_IProcessDiagnosticInfo); }

        public global::System.DateTimeOffset ProcessStartTime { get => global::ABI.Windows.System.Diagnostics.IProcessDiagnosticInfoMethods.get_ProcessStartTime(_objRef_Windows_System_Diagnostics_IProcessDiagnosticInfo); }

        public static I As<I>() => ActivationFactory<ProcessDiagnosticInfo>.AsInterface<I>();
        private static WinRT.IObjectReference Make___objRef_Windows_System_Diagnostics_IProcessDiagnosticInfoStatics()
        {
            _ = Interlocked.CompareExchange(ref __objRef_Windows_System_Diagnostics_IProcessDiagnosticInfoStatics, ActivationFactory<ProcessDiagnosticInfo>.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(IProcessDiagnosticInfoStatics)))), null);
            return __objRef_Windows_System_Diagnostics_IProcessDiagnosticInfoStatics;
        }
        private static WinRT.IObjectReference _objRef_Windows_System_Diagnostics_IProcessDiagnosticInfoStatics => __objRef_Windows_System_Diagnostics_IProcessDiagnosticInfoStatics ?? Make___objRef_Windows_System_Diagnostics_IProcessDiagnosticInfoStatics();
        private static WinRT.IObjectReference Make___objRef_Windows_System_Diagnostics_IProcessDiagnosticInfoStatics2()
        {
            _ = Interlocked.CompareExchange(ref __objRef_Windows_System_Diagnostics_IProcessDiagnosticInfoStatics2, ActivationFactory<ProcessDiagnosticInfo>.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(IProcessDiagnosticInfoStatics2)))), null);
            return __objRef_Windows_System_Diagnostics_IProcessDiagnosticInfoStatics2;
        }
        private static WinRT.IObjectReference _objRef_Windows_System_Diagnostics_IProcessDiagnosticInfoStatics2 => __objRef_Windows_System_Diagnostics_IProcessDiagnosticInfoStatics2 ?? Make___objRef_Windows_System_Diagnostics_IProcessDiagnosticInfoStatics2();

        public static global::System.Collections.Generic.IReadOnlyList<global::Windows.System.Diagnostics.ProcessDiagnosticInfo> GetForProcesses() => global::ABI.Windows.System.Diagnostics.IProcessDiagnosticInfoStaticsMethods.GetForProcesses(_objRef_Windows_System_Diagnostics_IProcessDiagnosticInfoStatics);

        public static global::Windows.System.Diagnostics.ProcessDiagnosticInfo GetForCurrentProcess() => global::ABI.Windows.System.Diagnostics.IProcessDiagnosticInfoStaticsMethods.GetForCurrentProcess(_objRef_Windows_System_Diagnostics_IProcessDiagnosticInfoStatics);

        [SupportedOSPlatform("Windows10.0.16299.0")]
        public static global::Windows.System.Diagnostics.ProcessDiagnosticInfo TryGetForProcessId(uint processId) => global::ABI.Windows.System.Diagnostics.IProcessDiagnosticInfoStatics2Methods.TryGetForProcessId(_objRef_Windows_System_Diagnostics_IProcessDiagnosticInfoStatics2, processId);

        private bool IsOverridableInterface(Guid iid) => false;

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            return ((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? CustomQueryInterfaceResult.Handled : CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.System.Power
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    internal static class PowerManager
    {
        internal static WinRT.BaseActivationFactory _factory = new WinRT.BaseActivationFactory("Windows.System.Power", "Windows.System.Power.PowerManager");
        public static I As<I>() => _factory.AsInterface<I>();
        private static volatile WinRT.IObjectReference _objRef__Windows_System_Power_IPowerManagerStatics;
        private static WinRT.IObjectReference Make___objRef_global__Windows_System_Power_IPowerManagerStatics()
        {
            _ = Interlocked.CompareExchange(ref _objRef__Windows_System_Power_IPowerManagerStatics, _factory._As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(IPowerManagerStatics)))), null);
            return _objRef__Windows_System_Power_IPowerManagerStatics;
        }

        private static WinRT.IObjectReference _objRef_global__Windows_System_Power_IPowerManagerStatics => _objRef__Windows_System_Power_IPowerManagerStatics ?? Make___objRef_global__Windows_System_Power_IPowerManagerStatics();

        public static global::Windows.System.Power.BatteryStatus BatteryStatus { get => global::ABI.Windows.System.Power.IPowerManagerStaticsMethods.get_BatteryStatus(_objRef_global__Windows_System_Power_IPowerManagerStatics); }

        public static global::Windows.System.Power.EnergySaverStatus EnergySaverStatus { get => global::ABI.Windows.System.Power.IPowerManagerStaticsMethods.get_EnergySaverStatus(_objRef_global__Windows_System_Power_IPowerManagerStatics); }

        public static global::Windows.System.Power.PowerSupplyStatus PowerSupplyStatus { get => global::ABI.Windows.System.Power.IPowerManagerStaticsMethods.get_PowerSupplyStatus(_objRef_global__Windows_System_Power_IPowerManagerStatics); }

        public static int RemainingChargePercent { get => global::ABI.Windows.System.Power.IPowerManagerStaticsMethods.get_RemainingChargePercent(_objRef_global__Windows_System_Power_IPowerManagerStatics); }

        public static global::System.TimeSpan RemainingDischargeTime { get => global::ABI.Windows.System.Power.IPowerManagerStaticsMethods.get_RemainingDischargeTime(_objRef_global__Windows_System_Power_IPowerManagerStatics); }

        public static event global::System.EventHandler<object> BatteryStatusChanged
        {
            add => global::ABI.Windows.System.Power.IPowerManagerStaticsMethods.Get_BatteryStatusChanged(_objRef_global__Windows_System_Power_IPowerManagerStatics, _objRef_global__Windows_System_Power_IPowerManagerStatics).Item1(value);
            remove => global::ABI.Windows.System.Power.IPowerManagerStaticsMethods.Get_BatteryStatusChanged(_objRef_global__Windows_System_Power_IPowerManagerStatics, _objRef_global__Windows_System_Power_IPowerManagerStatics).Item2(value);
        }
        public static event global::System.EventHandler<object> EnergySaverStatusChanged
        {
            add => global::ABI.Windows.System.Power.IPowerManagerStaticsMethods.Get_EnergySaverStatusChanged(_objRef_global__Windows_System_Power_IPowerManagerStatics, _objRef_global__Windows_System_Power_IPowerManagerStatics).Item1(value);
            remove => global::ABI.Windows.System.Power.IPowerManagerStaticsMethods.Get_EnergySaverStatusChanged(_objRef_global__Windows_System_Power_IPowerManagerStatics, _objRef_global__Windows_System_Power_IPowerManagerStatics).Item2(value);
        }
        public static event global::System.EventHandler<object> PowerSupplyStatusChanged
        {
            add => global::ABI.Windows.System.Power.IPowerManagerStaticsMethods.Get_PowerSupplyStatusChanged(_objRef_global__Windows_System_Power_IPowerManagerStatics, _objRef_global__Windows_System_Power_IPowerManagerStatics).Item1(value);
            remove => global::ABI.Windows.System.Power.IPowerManagerStaticsMethods.Get_PowerSupplyStatusChanged(_objRef_global__Windows_System_Power_IPowerManagerStatics, _objRef_global__Windows_System_Power_IPowerManagerStatics).Item2(value);
        }
        public static event global::System.EventHandler<object> RemainingChargePercentChanged
        {
            add => global::ABI.Windows.System.Power.IPowerManagerStaticsMethods.Get_RemainingChargePercentChanged(_objRef_global__Windows_System_Power_IPowerManagerStatics, _objRef_global__Windows_System_Power_IPowerManagerStatics).Item1(value);
            remove => global::ABI.Windows.System.Power.IPowerManagerStaticsMethods.Get_RemainingChargePercentChanged(_objRef_global__Windows_System_Power_IPowerManagerStatics, _objRef_global__Windows_System_Power_IPowerManagerStatics).Item2(value);
        }
        public static event global::System.EventHandler<object> RemainingDischargeTimeChanged
        {
            add => global::ABI.Windows.System.Power.IPowerManagerStaticsMethods.Get_RemainingDischargeTimeChanged(_objRef_global__Windows_System_Power_IPowerManagerStatics, _objRef_global__Windows_System_Power_IPowerManagerStatics).Item1(value);
            remove => global::ABI.Windows.System.Power.IPowerManagerStaticsMethods.Get_RemainingDischargeTimeChanged(_objRef_global__Windows_System_Power_IPowerManagerStatics, _objRef_global__Windows_System_Power_IPowerManagerStatics).Item2(value);
        }
    }
}
