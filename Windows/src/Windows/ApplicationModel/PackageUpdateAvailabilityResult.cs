/*
 * Wraps the native result of a package update-availability check, exposing the availability value
 * and an extended error. The constructor narrows the object reference it is given to
 * IPackageUpdateAvailabilityResult and stores it in _inner, which both getters pass to the ABI
 * helper methods. Equality and hashing compare the native pointer. Two lazily published
 * dictionaries and a query-interface hook support the runtime's interface casting.
 */
#pragma warning disable CS0169

#nullable enable

namespace Windows.ApplicationModel
{
	[global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
	[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.PackageUpdateAvailabilityResult))]
	[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.ApplicationModel.IPackageUpdateAvailabilityResult))]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
	[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
	[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
	internal sealed class PackageUpdateAvailabilityResult : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.ApplicationModel.PackageUpdateAvailabilityResult>
	{
		/// <summary>
		/// Native reference narrowed to IPackageUpdateAvailabilityResult by the constructor; both
		/// getters, NativeObject and ThisPtr use it.
		/// </summary>
		private global::WinRT.IObjectReference _inner;

		/// <summary>
		/// Pointer that serves as identity for equality and hashing.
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

		private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackageUpdateAvailabilityResult
		{
			get
			{
				return _inner;
			}
		}

		private global::Windows.ApplicationModel.IPackageUpdateAvailabilityResult _default
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// A zero pointer produces null; non-zero pointers are resolved to the managed wrapper
		/// through MarshalInspectable.
		/// </summary>
		public static global::Windows.ApplicationModel.PackageUpdateAvailabilityResult FromAbi(global::System.IntPtr thisPtr)
		{
			if ((nint)thisPtr == global::System.IntPtr.Zero)
			{
				return null;
			}
			return global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.PackageUpdateAvailabilityResult>.FromAbi((nint)thisPtr);
		}

		internal PackageUpdateAvailabilityResult(global::WinRT.IObjectReference objRef)
		{
			// objRef is queried for the IID derived from IPackageUpdateAvailabilityResult's helper
			// type, and the resulting reference becomes _inner.
			_inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IPackageUpdateAvailabilityResult))));
		}

		/// <summary>
		/// Null turns into zero on either side, so comparing two nulls is true and comparing null
		/// with a live wrapper is false; two wrappers of one native object compare equal.
		/// </summary>
		public static bool operator ==(global::Windows.ApplicationModel.PackageUpdateAvailabilityResult x, global::Windows.ApplicationModel.PackageUpdateAvailabilityResult y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
		public static bool operator !=(global::Windows.ApplicationModel.PackageUpdateAvailabilityResult x, global::Windows.ApplicationModel.PackageUpdateAvailabilityResult y) => !(x == y);
		public bool Equals(global::Windows.ApplicationModel.PackageUpdateAvailabilityResult other) => this == other;
		public override bool Equals(object obj) => obj is global::Windows.ApplicationModel.PackageUpdateAvailabilityResult that && this == that;
		/// <summary>
		/// Hashes the pointer that equality uses, so equal results hash alike.
		/// </summary>
		public override int GetHashCode() => ThisPtr.GetHashCode();
		bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

		global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
		/// <summary>
		/// Interface-reference cache keyed by type handle, left null until first requested.
		/// </summary>
		private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

		private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
		{
			// Only the first dictionary stored into the null field is kept; a caller that loses
			// the race discards its own and returns the stored one.
			global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
			return _queryInterfaceCache;
		}

		global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
		/// <summary>
		/// Extra per-type data for the interop layer, built on first access in the same
		/// publish-once way.
		/// </summary>
		private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

		private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
		{
			global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
			return _additionalTypeData;
		}

		global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
		/// <summary>
		/// Read from the native object through the ABI helper on every access; nothing is cached in
		/// the wrapper.
		/// </summary>
		public global::Windows.ApplicationModel.PackageUpdateAvailability Availability => global::ABI.Windows.ApplicationModel.IPackageUpdateAvailabilityResultMethods.get_Availability(_objRef_global__Windows_ApplicationModel_IPackageUpdateAvailabilityResult);
		/// <summary>
		/// The helper delivers the extended error already typed as System.Exception.
		/// </summary>
		public global::System.Exception ExtendedError => global::ABI.Windows.ApplicationModel.IPackageUpdateAvailabilityResultMethods.get_ExtendedError(_objRef_global__Windows_ApplicationModel_IPackageUpdateAvailabilityResult);
		/// <summary>
		/// Gives false for every IID, so only the IInspectable comparison matters in GetInterface's
		/// first test.
		/// </summary>
		private bool IsOverridableInterface(global::System.Guid iid)
		{
			return false;
		}

		global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
		{
			// ppv is set to zero up front so it has a value on every return path.
			ppv = default;
			// IInspectable is passed back as NotHandled for the runtime's default handling.
			if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			// A negative HRESULT from TryAs means the query failed and the result is NotHandled;
			// otherwise ppv holds the interface pointer and the result is Handled.
			if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
		}
	}
}
