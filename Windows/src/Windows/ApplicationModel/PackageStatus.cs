/*
 * Wraps a native Windows Runtime package-status object so managed code can read its flags. The
 * constructor narrows the object reference it is given to IPackageStatus and keeps it in _inner.
 * Most flag properties pass that reference to the ABI helper methods, while IsPartiallyStaged uses
 * a second reference, to IPackageStatus2, that is queried on first use and then cached. Equality
 * and hashing compare native pointers. The two lazily built dictionaries and the query-interface
 * hook serve the runtime's interface-casting machinery.
 */
#pragma warning disable CS0169

#nullable enable

namespace Windows.ApplicationModel
{
	[global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
	[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.PackageStatus))]
	[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.ApplicationModel.IPackageStatus))]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
	[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
	[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
	internal sealed class PackageStatus : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.ApplicationModel.PackageStatus>
	{
		/// <summary>
		/// Native reference already narrowed to IPackageStatus by the constructor; every
		/// IPackageStatus getter, NativeObject and ThisPtr read it.
		/// </summary>
		private global::WinRT.IObjectReference _inner;

		/// <summary>
		/// Cached IPackageStatus2 reference, null until IsPartiallyStaged is first read; volatile
		/// so a reference stored by one thread is seen by the others.
		/// </summary>
		private volatile global::WinRT.IObjectReference ___objRef_global__Windows_ApplicationModel_IPackageStatus2;

		/// <summary>
		/// Native pointer that the equality operators and GetHashCode compare.
		/// </summary>
		private nint ThisPtr
		{
			get
			{
				if (_inner is null)
				{
					return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
				}
				return _inner.ThisPtr;
			}
		}

		private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackageStatus
		{
			get
			{
				return _inner;
			}
		}

		/// <summary>
		/// Several threads may each query the native object here, but CompareExchange stores only
		/// the first result into a still-null field. Returning the field rather than the local
		/// result makes every caller use that one stored reference.
		/// </summary>
		private global::WinRT.IObjectReference Make___objRef_global__Windows_ApplicationModel_IPackageStatus2()
		{
			global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_ApplicationModel_IPackageStatus2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IPackageStatus2)))), null);
			return ___objRef_global__Windows_ApplicationModel_IPackageStatus2;
		}

		private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackageStatus2
		{
			get
			{
				// Once the field is set this returns it directly; only a null field leads to the
				// query.
				return ___objRef_global__Windows_ApplicationModel_IPackageStatus2 ?? Make___objRef_global__Windows_ApplicationModel_IPackageStatus2();
			}
		}

		private global::Windows.ApplicationModel.IPackageStatus _default
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// A zero pointer yields null rather than a wrapper; any other pointer goes to
		/// MarshalInspectable to obtain the managed object.
		/// </summary>
		public static global::Windows.ApplicationModel.PackageStatus FromAbi(global::System.IntPtr thisPtr)
		{
			if ((nint)thisPtr == global::System.IntPtr.Zero)
			{
				return null;
			}
			return global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.PackageStatus>.FromAbi((nint)thisPtr);
		}

		internal PackageStatus(global::WinRT.IObjectReference objRef)
		{
			// Queries objRef for the IID that is derived from IPackageStatus's helper type, so
			// _inner holds that interface whatever interface objRef pointed at.
			_inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IPackageStatus))));
		}

		/// <summary>
		/// A null operand counts as pointer zero, so null == null is true. Two separate wrappers
		/// over one native object compare equal: with ThisPtr 0x1000 on both sides the result is
		/// true.
		/// </summary>
		public static bool operator ==(global::Windows.ApplicationModel.PackageStatus x, global::Windows.ApplicationModel.PackageStatus y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
		public static bool operator !=(global::Windows.ApplicationModel.PackageStatus x, global::Windows.ApplicationModel.PackageStatus y) => !(x == y);
		public bool Equals(global::Windows.ApplicationModel.PackageStatus other) => this == other;
		public override bool Equals(object obj) => obj is global::Windows.ApplicationModel.PackageStatus that && this == that;
		/// <summary>
		/// Hashes the same pointer that equality compares, so equal wrappers always give equal
		/// hashes.
		/// </summary>
		public override int GetHashCode() => ThisPtr.GetHashCode();
		bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

		global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
		/// <summary>
		/// Per-instance cache keyed by managed type handle, holding interface references for the
		/// interop layer; built on first access.
		/// </summary>
		private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

		private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
		{
			// Same publish-once pattern as the IPackageStatus2 reference: a dictionary made by a
			// losing thread is dropped, and all callers get the stored one.
			global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
			return _queryInterfaceCache;
		}

		global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
		/// <summary>
		/// Second per-instance dictionary, keyed by type handle, for extra data the interop layer
		/// keeps per type; also built lazily.
		/// </summary>
		private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

		private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
		{
			global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
			return _additionalTypeData;
		}

		global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
		public bool VerifyIsOK() => global::ABI.Windows.ApplicationModel.IPackageStatusMethods.VerifyIsOK(_objRef_global__Windows_ApplicationModel_IPackageStatus);
		public bool DataOffline => global::ABI.Windows.ApplicationModel.IPackageStatusMethods.get_DataOffline(_objRef_global__Windows_ApplicationModel_IPackageStatus);
		public bool DependencyIssue => global::ABI.Windows.ApplicationModel.IPackageStatusMethods.get_DependencyIssue(_objRef_global__Windows_ApplicationModel_IPackageStatus);
		public bool DeploymentInProgress => global::ABI.Windows.ApplicationModel.IPackageStatusMethods.get_DeploymentInProgress(_objRef_global__Windows_ApplicationModel_IPackageStatus);
		public bool Disabled => global::ABI.Windows.ApplicationModel.IPackageStatusMethods.get_Disabled(_objRef_global__Windows_ApplicationModel_IPackageStatus);
		/// <summary>
		/// This property needs a newer OS than the class does. The IPackageStatus2 query runs only
		/// on the first read, so building the wrapper and reading the other flags never touch that
		/// interface.
		/// </summary>
		[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
		public bool IsPartiallyStaged => global::ABI.Windows.ApplicationModel.IPackageStatus2Methods.get_IsPartiallyStaged(_objRef_global__Windows_ApplicationModel_IPackageStatus2);

		public bool LicenseIssue => global::ABI.Windows.ApplicationModel.IPackageStatusMethods.get_LicenseIssue(_objRef_global__Windows_ApplicationModel_IPackageStatus);
		public bool Modified => global::ABI.Windows.ApplicationModel.IPackageStatusMethods.get_Modified(_objRef_global__Windows_ApplicationModel_IPackageStatus);
		public bool NeedsRemediation => global::ABI.Windows.ApplicationModel.IPackageStatusMethods.get_NeedsRemediation(_objRef_global__Windows_ApplicationModel_IPackageStatus);
		public bool NotAvailable => global::ABI.Windows.ApplicationModel.IPackageStatusMethods.get_NotAvailable(_objRef_global__Windows_ApplicationModel_IPackageStatus);
		public bool PackageOffline => global::ABI.Windows.ApplicationModel.IPackageStatusMethods.get_PackageOffline(_objRef_global__Windows_ApplicationModel_IPackageStatus);
		public bool Servicing => global::ABI.Windows.ApplicationModel.IPackageStatusMethods.get_Servicing(_objRef_global__Windows_ApplicationModel_IPackageStatus);
		public bool Tampered => global::ABI.Windows.ApplicationModel.IPackageStatusMethods.get_Tampered(_objRef_global__Windows_ApplicationModel_IPackageStatus);

		/// <summary>
		/// Returns false for every IID, so in GetInterface only the IInspectable comparison can
		/// decide the first branch.
		/// </summary>
		private bool IsOverridableInterface(global::System.Guid iid)
		{
			return false;
		}

		global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
		{
			// An out parameter must be set on every path, so ppv starts at zero before either
			// NotHandled return.
			ppv = default;
			// IInspectable is left to the runtime's default handling and is not answered from the
			// native object.
			if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			// TryAs returns an HRESULT, and a negative value means failure, which is reported as
			// NotHandled. On success ppv holds the interface pointer and Handled is returned.
			if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
		}
	}
}
