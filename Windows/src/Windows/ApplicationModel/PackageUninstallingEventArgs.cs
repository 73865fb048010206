/*
 * Wraps the native event arguments sent while a package is being uninstalled, exposing its
 * activity id, error, completion flag, package and progress. The constructor narrows the object
 * reference it is given to IPackageUninstallingEventArgs and keeps it in _inner, which every
 * property getter passes to the ABI helper methods. Identity comes from the native pointer, so
 * equality and hashing treat wrappers of one native object as the same. Two lazily published
 * dictionaries and the query-interface hook serve the runtime's interface casting.
 */
#pragma warning disable CS0169

#nullable enable

namespace Windows.ApplicationModel
{
	[global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
	[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.PackageUninstallingEventArgs))]
	[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.ApplicationModel.IPackageUninstallingEventArgs))]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
	[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
	[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
	internal sealed class PackageUninstallingEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.ApplicationModel.PackageUninstallingEventArgs>
	{
		/// <summary>
		/// Reference holding IPackageUninstallingEventArgs after the constructor's query; every
		/// getter, NativeObject and ThisPtr go through it.
		/// </summary>
		private global::WinRT.IObjectReference _inner;

		/// <summary>
		/// Native identity pointer compared by the equality members and hashed by GetHashCode.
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

		private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackageUninstallingEventArgs
		{
			get
			{
				return _inner;
			}
		}

		private global::Windows.ApplicationModel.IPackageUninstallingEventArgs _default
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// Returns null for a zero pointer; any other pointer is turned into the managed wrapper by
		/// MarshalInspectable.
		/// </summary>
		public static global::Windows.ApplicationModel.PackageUninstallingEventArgs FromAbi(global::System.IntPtr thisPtr)
		{
			if ((nint)thisPtr == global::System.IntPtr.Zero)
			{
				return null;
			}
			return global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.PackageUninstallingEventArgs>.FromAbi((nint)thisPtr);
		}

		internal PackageUninstallingEventArgs(global::WinRT.IObjectReference objRef)
		{
			// Requests the IID derived from the helper type of IPackageUninstallingEventArgs from
			// objRef, so _inner points at that interface and not at the one objRef held.
			_inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IPackageUninstallingEventArgs))));
		}

		/// <summary>
		/// Each null side becomes zero before comparing: two nulls are equal, and two wrappers with
		/// ThisPtr 0x2000 are equal even though they are different managed objects.
		/// </summary>
		public static bool operator ==(global::Windows.ApplicationModel.PackageUninstallingEventArgs x, global::Windows.ApplicationModel.PackageUninstallingEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
		public static bool operator !=(global::Windows.ApplicationModel.PackageUninstallingEventArgs x, global::Windows.ApplicationModel.PackageUninstallingEventArgs y) => !(x == y);
		public bool Equals(global::Windows.ApplicationModel.PackageUninstallingEventArgs other) => this == other;
		public override bool Equals(object obj) => obj is global::Windows.ApplicationModel.PackageUninstallingEventArgs that && this == that;
		/// <summary>
		/// Same pointer as equality, so objects that compare equal share a hash.
		/// </summary>
		public override int GetHashCode() => ThisPtr.GetHashCode();
		bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

		global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
		/// <summary>
		/// Type-handle-keyed cache of interface references, created on first use through
		/// QueryInterfaceCache.
		/// </summary>
		private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

		private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
		{
			// Publish-once: the dictionary goes in only if the field is still null, and the method
			// returns whatever the field holds, so racing callers agree on one dictionary.
			global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
			return _queryInterfaceCache;
		}

		global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
		/// <summary>
		/// Per-type extra data for the interop layer, created lazily and published like the cache
		/// above.
		/// </summary>
		private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

		private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
		{
			global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
			return _additionalTypeData;
		}

		global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
		/// <summary>
		/// Like the other getters below, this makes a fresh call into the native object on every
		/// read; no value is kept in the wrapper.
		/// </summary>
		public global::System.Guid ActivityId => global::ABI.Windows.ApplicationModel.IPackageUninstallingEventArgsMethods.get_ActivityId(_objRef_global__Windows_ApplicationModel_IPackageUninstallingEventArgs);
		/// <summary>
		/// The ABI helper supplies the value directly as a System.Exception rather than a raw code.
		/// </summary>
		public global::System.Exception ErrorCode => global::ABI.Windows.ApplicationModel.IPackageUninstallingEventArgsMethods.get_ErrorCode(_objRef_global__Windows_ApplicationModel_IPackageUninstallingEventArgs);
		public bool IsComplete => global::ABI.Windows.ApplicationModel.IPackageUninstallingEventArgsMethods.get_IsComplete(_objRef_global__Windows_ApplicationModel_IPackageUninstallingEventArgs);
		public global::Windows.ApplicationModel.Package Package => global::ABI.Windows.ApplicationModel.IPackageUninstallingEventArgsMethods.get_Package(_objRef_global__Windows_ApplicationModel_IPackageUninstallingEventArgs);
		public double Progress => global::ABI.Windows.ApplicationModel.IPackageUninstallingEventArgsMethods.get_Progress(_objRef_global__Windows_ApplicationModel_IPackageUninstallingEventArgs);
		/// <summary>
		/// Answers false for every IID, leaving IInspectable as the only case the first branch of
		/// GetInterface catches.
		/// </summary>
		private bool IsOverridableInterface(global::System.Guid iid)
		{
			return false;
		}

		global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
		{
			// ppv is assigned first because the out parameter needs a value on the NotHandled
			// paths too.
			ppv = default;
			if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			// TryAs reports success or failure as an HRESULT; below zero means the interface is
			// unavailable and the result is NotHandled, otherwise ppv is filled and the result is
			// Handled.
			if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
		}
	}
}
