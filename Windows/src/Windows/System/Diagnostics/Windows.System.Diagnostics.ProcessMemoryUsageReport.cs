#pragma warning disable 0169, 0219, 0414, 1591, 8305, CsWinRT1028, CA1416, CS0108, CS0657, CA1418, 0436
#nullable enable

namespace Windows.System.Diagnostics
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.System.Diagnostics.ProcessMemoryUsageReport))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.System.Diagnostics.IProcessMemoryUsageReport))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
#if EMBED
    internal
#else
    public
#endif
    sealed unsafe class ProcessMemoryUsageReport : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ProcessMemoryUsageReport>
    {
        private global::WinRT.IObjectReference _inner;
        public static global::Windows.System.Diagnostics.ProcessMemoryUsageReport? FromAbi(nint thisPtr)
        {
            return thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.System.Diagnostics.ProcessMemoryUsageReport>.FromAbi(thisPtr);
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        internal ProcessMemoryUsageReport(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.System.Diagnostics.IProcessMemoryUsageReport))));
        }
#pragma warning disable CA1416 // https://github.com/dotnet/roslyn-analyzers/issues/6576
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
#pragma warning restore CA1416
        private global::WinRT.IObjectReference _objRef_global__Windows_System_Diagnostics_IProcessMemoryUsageReport => _inner!;
        private global::Windows.System.Diagnostics.IProcessMemoryUsageReport _default => null!;
        public static bool operator ==(ProcessMemoryUsageReport x, ProcessMemoryUsageReport y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(ProcessMemoryUsageReport x, ProcessMemoryUsageReport y) => !(x == y);
        public bool Equals(ProcessMemoryUsageReport other) => this == other;
        public override bool Equals(object obj) => obj is ProcessMemoryUsageReport that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner!;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public ulong NonPagedPoolSizeInBytes
        {
            get => global::ABI.Windows.System.Diagnostics.IProcessMemoryUsageReportMethods.get_NonPagedPoolSizeInBytes(_objRef_global__Windows_System_Diagnostics_IProcessMemoryUsageReport);
        }
        public uint PageFaultCount
        {
            get => global::ABI.Windows.System.Diagnostics.IProcessMemoryUsageReportMethods.get_PageFaultCount(_objRef_global__Windows_System_Diagnostics_IProcessMemoryUsageReport);
        }
        public ulong PageFileSizeInBytes
        {
            get => global::ABI.Windows.System.Diagnostics.IProcessMemoryUsageReportMethods.get_PageFileSizeInBytes(_objRef_global__Windows_System_Diagnostics_IProcessMemoryUsageReport);
        }
        public ulong PagedPoolSizeInBytes
        {
            get => global::ABI.Windows.System.Diagnostics.IProcessMemoryUsageReportMethods.get_PagedPoolSizeInBytes(_objRef_global__Windows_System_Diagnostics_IProcessMemoryUsageReport);
        }
        public ulong PeakNonPagedPoolSizeInBytes
        {
            get => global::ABI.Windows.System.Diagnostics.IProcessMemoryUsageReportMethods.get_PeakNonPagedPoolSizeInBytes(_objRef_global__Windows_System_Diagnostics_IProcessMemoryUsageReport);
        }
        public ulong PeakPageFileSizeInBytes
        {
            get => global::ABI.Windows.System.Diagnostics.IProcessMemoryUsageReportMethods.get_PeakPageFileSizeInBytes(_objRef_global__Windows_System_Diagnostics_IProcessMemoryUsageReport);
        }
        public ulong PeakPagedPoolSizeInBytes
        {
            get => global::ABI.Windows.System.Diagnostics.IProcessMemoryUsageReportMethods.get_PeakPagedPoolSizeInBytes(_objRef_global__Windows_System_Diagnostics_IProcessMemoryUsageReport);
        }
        public ulong PeakVirtualMemorySizeInBytes
        {
            get => global::ABI.Windows.System.Diagnostics.IProcessMemoryUsageReportMethods.get_PeakVirtualMemorySizeInBytes(_objRef_global__Windows_System_Diagnostics_IProcessMemoryUsageReport);
        }
        public ulong PeakWorkingSetSizeInBytes
        {
            get => global::ABI.Windows.System.Diagnostics.IProcessMemoryUsageReportMethods.get_PeakWorkingSetSizeInBytes(_objRef_global__Windows_System_Diagnostics_IProcessMemoryUsageReport);
        }
        public ulong PrivatePageCount
        {
            get => global::ABI.Windows.System.Diagnostics.IProcessMemoryUsageReportMethods.get_PrivatePageCount(_objRef_global__Windows_System_Diagnostics_IProcessMemoryUsageReport);
        }
        public ulong VirtualMemorySizeInBytes
        {
            get => global::ABI.Windows.System.Diagnostics.IProcessMemoryUsageReportMethods.get_VirtualMemorySizeInBytes(_objRef_global__Windows_System_Diagnostics_IProcessMemoryUsageReport);
        }
        public ulong WorkingSetSizeInBytes
        {
            get => global::ABI.Windows.System.Diagnostics.IProcessMemoryUsageReportMethods.get_WorkingSetSizeInBytes(_objRef_global__Windows_System_Diagnostics_IProcessMemoryUsageReport);
        }
 

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
