/*
 * Wraps the native event arguments of a package status change, exposing the affected Package. The
 * constructor narrows the object reference it is given to IPackageStatusChangedEventArgs and
 * stores it in _inner, which Package, NativeObject and ThisPtr all read. Equality and hashing go
 * by native pointer. Two lazily created dictionaries and a query-interface hook support the
 * runtime's interface casting.
 */
#pragma warning disable CS0169

#nullable enable

namespace Windows.ApplicationModel
{
	[global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
	[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.ApplicationModel.PackageStatusChangedEventArgs))]
	[global::WinRT.ProjectedRuntimeClass(typeof(global::Windows.ApplicationModel.IPackageStatusChangedEventArgs))]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
	[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
	[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
	internal sealed class PackageStatusChangedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.ApplicationModel.PackageStatusChangedEventArgs>
	{
		/// <summary>
		/// Reference narrowed to IPackageStatusChangedEventArgs at construction; the single source
		/// for the property, identity and interface queries.
		/// </summary>
		private global::WinRT.IObjectReference _inner;

		/// <summary>
		/// Pointer used as identity by ==, Equals and GetHashCode.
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

		private global::WinRT.IObjectReference _objRef_global__Windows_ApplicationModel_IPackageStatusChangedEventArgs
		{
			get
			{
				return _inner;
			}
		}

		private global::Windows.ApplicationModel.IPackageStatusChangedEventArgs _default
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// Zero maps to null; a non-zero pointer is passed to MarshalInspectable to obtain the
		/// managed wrapper.
		/// </summary>
		public static global::Windows.ApplicationModel.PackageStatusChangedEventArgs FromAbi(global::System.IntPtr thisPtr)
		{
			if ((nint)thisPtr == global::System.IntPtr.Zero)
			{
				return null;
			}
			return global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.PackageStatusChangedEventArgs>.FromAbi((nint)thisPtr);
		}

		internal PackageStatusChangedEventArgs(global::WinRT.IObjectReference objRef)
		{
			// objRef is queried for the IID derived from the helper type of
			// IPackageStatusChangedEventArgs, so later calls go through that interface.
			_inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.ApplicationModel.IPackageStatusChangedEventArgs))));
		}

		/// <summary>
		/// Both sides fall back to zero when null: null == null is true, null against a live
		/// wrapper is false, and two wrappers sharing one native pointer are equal.
		/// </summary>
		public static bool operator ==(global::Windows.ApplicationModel.PackageStatusChangedEventArgs x, global::Windows.ApplicationModel.PackageStatusChangedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
		public static bool operator !=(global::Windows.ApplicationModel.PackageStatusChangedEventArgs x, global::Windows.ApplicationModel.PackageStatusChangedEventArgs y) => !(x == y);
		public bool Equals(global::Windows.ApplicationModel.PackageStatusChangedEventArgs other) => this == other;
		public override bool Equals(object obj) => obj is global::Windows.ApplicationModel.PackageStatusChangedEventArgs that && this == that;
		/// <summary>
		/// Matches equality by hashing the same pointer.
		/// </summary>
		public override int GetHashCode() => ThisPtr.GetHashCode();
		bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

		global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
		/// <summary>
		/// Interface-reference cache keyed by type handle; stays null until QueryInterfaceCache is
		/// first read.
		/// </summary>
		private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

		private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
		{
			// When threads race, CompareExchange keeps only the first dictionary stored into the
			// null field, and each caller returns that stored instance.
			global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
			return _queryInterfaceCache;
		}

		global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
		/// <summary>
		/// Lazily built per-type data store for the interop layer, published the same way as the
		/// cache above.
		/// </summary>
		private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

		private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
		{
			global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
			return _additionalTypeData;
		}

		global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
		/// <summary>
		/// Each read calls through the ABI helper on the native object; this wrapper does not cache
		/// the Package.
		/// </summary>
		public global::Windows.ApplicationModel.Package Package => global::ABI.Windows.ApplicationModel.IPackageStatusChangedEventArgsMethods.get_Package(_objRef_global__Windows_ApplicationModel_IPackageStatusChangedEventArgs);
		/// <summary>
		/// False for every IID, so GetInterface's first test turns only on IInspectable.
		/// </summary>
		private bool IsOverridableInterface(global::System.Guid iid)
		{
			return false;
		}

		global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
		{
			// ppv gets a value before any return, as an out parameter requires.
			ppv = default;
			// IInspectable requests are returned as NotHandled so the runtime applies its default
			// handling.
			if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			// A negative HRESULT from TryAs means the native object lacks the interface, so the
			// result is NotHandled; otherwise ppv carries the pointer and the result is Handled.
			if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
		}
	}
}
