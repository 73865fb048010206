/*
 * Wraps two native Windows Runtime classes, a web account and the provider that issues it, as
 * managed objects that forward every member to the native object. Each wrapper keeps one object
 * reference in _inner. Properties and methods pass that reference, or a reference to a further
 * interface of the same object, to static ABI helper methods. Those further interface references
 * are queried only on first use and shared once stored. Public constructors ask a nested singleton
 * factory wrapper for a new native object, wrap the returned pointer, release the raw pointer,
 * then register the wrapper. Equality and hashing go by native pointer, not by field values.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading;
using Windows.Foundation;
using Windows.Foundation.Metadata;
using Windows.Storage.Streams;
using WinRT;
using ABI.Windows.Security.Credentials;
using WinRT.Interop;
namespace Windows.Security.Credentials { [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
	[WinRT.WindowsRuntimeHelperType(typeof(ABI.Windows.Security.Credentials.WebAccount))]
	[WinRT.ProjectedRuntimeClass(typeof(IWebAccount))]
	[WinRT.ObjectReferenceWrapper(nameof(_inner))]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
	[Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
	internal sealed class WebAccount : global::Windows.Security.Credentials.IWebAccount, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, IDynamicInterfaceCastable, global::System.IEquatable<WebAccount>
	{
		/// <summary>
		/// Object reference that every call on this wrapper goes through; each constructor sets it
		/// before any member is used.
		/// </summary>
		private WinRT.IObjectReference _inner;
		/// <summary>
		/// Created lazily by MakeQueryInterfaceCache and kept for the life of the wrapper; volatile
		/// so a dictionary published by one thread is seen by others.
		/// </summary>
		private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
		private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
		/// <summary>
		/// Raw native pointer used for identity in ==, GetHashCode and registration; it needs
		/// _inner (or NativeObject) to be set first.
		/// </summary>
		private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;
		public WebAccount(WebAccountProvider webAccountProvider, string userName, Windows.Security.Credentials.WebAccountState state)
		{
			// The factory hands back a raw ABI pointer rather than a wrapper, so the steps below
			// must wrap it and then release it.
			var _inner = _IWebAccountFactory.Instance.CreateWebAccount(webAccountProvider, userName, state);
			try
			{
				// Wrapping comes before the release in the finally block, so the object reference
				// holds the native object before the factory's pointer is let go.
				this._inner = ComWrappersSupport.GetObjectReferenceForInterface(_inner);
			}
			finally
			{
				// Runs even if wrapping throws, so the pointer returned by the factory is released
				// on both paths.
				WinRT.MarshalInspectable<object>.DisposeAbi(_inner);
			}
			// Links this managed instance to its native pointer in ComWrappers tracking; it must
			// follow the assignment of this._inner because ThisPtr reads that field.
			ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
			// Last step of construction, done on the final object reference once it and the
			// registration are in place.
			WinRT.ComWrappersHelper.Init(this._inner, false);
		}
		/// <summary>
		/// A zero pointer maps to null; any other pointer is marshalled to a WebAccount wrapper for
		/// that native object.
		/// </summary>
		public static WebAccount FromAbi(nint thisPtr) => thisPtr == IntPtr.Zero ? null : WinRT.MarshalInspectable<WebAccount>.FromAbi(thisPtr);
		/// <summary>
		/// Wraps an existing reference by querying it for the IWebAccount interface; unlike the
		/// public constructor it makes no new native object and does no registration.
		/// </summary>
		internal WebAccount(IObjectReference objRef) => _inner = objRef.As(WinRT.GuidGenerator.GetIID(((global::System.Type)typeof(global::Windows.Security.Credentials.IWebAccount)).GetHelperType()));
		/// <summary>
		/// Both sides collapse to a pointer, with null treated as zero: two nulls are equal, null
		/// against a live wrapper is not, and two wrappers over the same native pointer are equal
		/// even as different managed instances.
		/// </summary>
		public static bool operator ==(WebAccount x, WebAccount y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
		public static bool operator !=(WebAccount x, WebAccount y) => !(x == y);
		public bool Equals(WebAccount other) => this == other;
		public override bool Equals(object obj) => obj is WebAccount other && this == other;
		/// <summary>
		/// Hashes the same pointer that == compares, so equal wrappers give equal hash codes.
		/// </summary>
		public override int GetHashCode() => ThisPtr.GetHashCode();
		bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
		WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
		private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
		{
			// Stores the new dictionary only if the field is still null; when two threads race,
			// one dictionary is dropped and both read back the stored one.
			Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
			return _queryInterfaceCache;
		}
		/// <summary>
		/// Reads the field first so the allocation and interlocked call happen only while the cache
		/// has not been created.
		/// </summary>
		ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
		private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
		{
			Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
			return _additionalTypeData;
		}
		ConcurrentDictionary<RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
			/// <summary>
			/// The explicit interface members call the same IWebAccount helpers as the public
			/// State, UserName and WebAccountProvider properties below, so both views give the same
			/// values.
			/// </summary>
			Windows.Security.Credentials.WebAccountState global::Windows.Security.Credentials.IWebAccount.State => ABI.Windows.Security.Credentials.IWebAccountMethods.get_State(_objRef_global__Windows_Security_Credentials_IWebAccount);
			string global::Windows.Security.Credentials.IWebAccount.UserName => ABI.Windows.Security.Credentials.IWebAccountMethods.get_UserName(_objRef_global__Windows_Security_Credentials_IWebAccount);
			Windows.Security.Credentials.WebAccountProvider global::Windows.Security.Credentials.IWebAccount.WebAccountProvider => ABI.Windows.Security.Credentials.IWebAccountMethods.get_WebAccountProvider(_objRef_global__Windows_Security_Credentials_IWebAccount);
	
		/// <summary>
		/// IWebAccount calls use _inner directly with no further query; only the IWebAccount2
		/// members need the lazily made reference below.
		/// </summary>
		private WinRT.IObjectReference _objRef_global__Windows_Security_Credentials_IWebAccount { get => _inner; }
		/// <summary>
		/// Queries the native object for IWebAccount2 and tries to store it. CompareExchange
		/// returns null when this call stored its value, and ?? then reads the field; when another
		/// thread stored first, its value is returned and this one is dropped.
		/// </summary>
		private WinRT.IObjectReference Make___objRef_global__Windows_Security_Credentials_IWebAccount2()
			=> Interlocked.CompareExchange(ref ___objRef_global__Windows_Security_Credentials_IWebAccount2, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.GuidGenerator.GetIID(((global::System.Type)typeof(global::Windows.Security.Credentials.IWebAccount2)).GetHelperType())), null) ?? ___objRef_global__Windows_Security_Credentials_IWebAccount2;
		private volatile WinRT.IObjectReference ___objRef_global__Windows_Security_Credentials_IWebAccount2;
		/// <summary>
		/// The first call to any IWebAccount2 member pays for the query; later calls reuse the
		/// stored reference.
		/// </summary>
		private WinRT.IObjectReference _objRef_global__Windows_Security_Credentials_IWebAccount2 { get => ___objRef_global__Windows_Security_Credentials_IWebAccount2 ?? Make___objRef_global__Windows_Security_Credentials_IWebAccount2(); }
		/// <summary>
		/// Returns the native asynchronous operation as is; the stream arrives when the caller
		/// awaits or polls it.
		/// </summary>
		public IAsyncOperation<IRandomAccessStream> GetPictureAsync(Windows.Security.Credentials.WebAccountPictureSize desizedSize)
			=> ABI.Windows.Security.Credentials.IWebAccount2Methods.GetPictureAsync(_objRef_global__Windows_Security_Credentials_IWebAccount2, desizedSize);
		public IAsyncAction SignOutAsync()
			=> ABI.Windows.Security.Credentials.IWebAccount2Methods.SignOutAsync(_objRef_global__Windows_Security_Credentials_IWebAccount2);
		/// <summary>
		/// Same IWebAccount2 reference as the overload without arguments; clientId is passed to the
		/// native call unchanged.
		/// </summary>
		public IAsyncAction SignOutAsync(string clientId)
			=> ABI.Windows.Security.Credentials.IWebAccount2Methods.SignOutAsync(_objRef_global__Windows_Security_Credentials_IWebAccount2, clientId);
		public string Id => ABI.Windows.Security.Credentials.IWebAccount2Methods.get_Id(_objRef_global__Windows_Security_Credentials_IWebAccount2);
		/// <summary>
		/// Read-only string map obtained from the native object on each access through the
		/// IWebAccount2 reference.
		/// </summary>
		public global::System.Collections.Generic.IReadOnlyDictionary<string, string> Properties => ABI.Windows.Security.Credentials.IWebAccount2Methods.get_Properties(_objRef_global__Windows_Security_Credentials_IWebAccount2);
		public Windows.Security.Credentials.WebAccountState State => ABI.Windows.Security.Credentials.IWebAccountMethods.get_State(_objRef_global__Windows_Security_Credentials_IWebAccount);
		public string UserName => ABI.Windows.Security.Credentials.IWebAccountMethods.get_UserName(_objRef_global__Windows_Security_Credentials_IWebAccount);
		public Windows.Security.Credentials.WebAccountProvider WebAccountProvider => ABI.Windows.Security.Credentials.IWebAccountMethods.get_WebAccountProvider(_objRef_global__Windows_Security_Credentials_IWebAccount);
	
		private IWebAccount _default => null;

		/// <summary>
		/// No interface counts as overridable, so only the IInspectable check in GetInterface can
		/// decline a query early.
		/// </summary>
		private bool IsOverridableInterface(in Guid iid)
		{
			return false;
		}
		/// <summary>
		/// IInspectable is left to default handling; any other IID is asked of the native object,
		/// and a non-negative HRESULT hands its pointer back as Handled. On failure ppv stays as
		/// TryAs left it and NotHandled is returned.
		/// </summary>
		CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
		{
			ppv = IntPtr.Zero;
			if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
			{
				return CustomQueryInterfaceResult.NotHandled;
			}

			if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
			{
				return CustomQueryInterfaceResult.Handled;
			}

			return CustomQueryInterfaceResult.NotHandled;
		}
	/// <summary>
	/// Nested wrapper over the activation factory for WebAccount, cast to IWebAccountFactory; the
	/// public WebAccount constructor reaches it through Instance.
	/// </summary>
	internal sealed class _IWebAccountFactory : IWinRTObject, IDynamicInterfaceCastable
	{
		private WinRT.IObjectReference _obj;
		private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
		private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
		/// <summary>
		/// Fetches the activation factory for WebAccount and queries it for the IWebAccountFactory
		/// interface; this runs once, when Instance is first built.
		/// </summary>
		public _IWebAccountFactory() => _obj = WinRT.ActivationFactory<Windows.Security.Credentials.WebAccount>.As(WinRT.GuidGenerator.GetIID(((global::System.Type)typeof(global::Windows.Security.Credentials.IWebAccountFactory)).GetHelperType()));
		private nint ThisPtr => _obj.ThisPtr;
		/// <summary>
		/// Built with the type's static initialization and shared by every WebAccount construction
		/// after that.
		/// </summary>
		internal static _IWebAccountFactory Instance { get; } = new _IWebAccountFactory();
		WinRT.IObjectReference IWinRTObject.NativeObject => _obj;
		/// <summary>
		/// Marked false, in contrast to the WebAccount wrapper, which reports true.
		/// </summary>
		bool IWinRTObject.HasUnwrappableNativeObject => false;
		private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
		{
			// Same publish-once pattern as in WebAccount: a losing thread's dictionary is dropped
			// and all callers get the stored one.
			Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
			return _queryInterfaceCache;
		}
		ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
		private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
		{
			Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
			return _additionalTypeData;
		}
		ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
	}
	}
	/// <summary>
	/// Wrapper for the native provider class; construction, equality, caching and interface lookup
	/// follow the same steps as WebAccount, but its members span four native interfaces.
	/// </summary>
	[WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
	[WinRT.WindowsRuntimeHelperType(typeof(ABI.Windows.Security.Credentials.WebAccountProvider))]
	[WinRT.ProjectedRuntimeClass(typeof(IWebAccountProvider))]
	[WinRT.ObjectReferenceWrapper(nameof(_inner))]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
	[Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
	internal sealed class WebAccountProvider : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, IDynamicInterfaceCastable, global::System.IEquatable<WebAccountProvider>
	{
		private WinRT.IObjectReference _inner;
		private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
		private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
		private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;
		public WebAccountProvider(string id, string displayName, global::System.Uri iconUri)
		{
			// The provider factory likewise returns a raw ABI pointer, which is wrapped below and
			// then released in the finally block.
			var _inner = _IWebAccountProviderFactory.Instance.CreateWebAccountProvider(id, displayName, iconUri);
			try
			{
				this._inner = ComWrappersSupport.GetObjectReferenceForInterface(_inner);
			}
			finally
			{
				WinRT.MarshalInspectable<object>.DisposeAbi(_inner);
			}
			// Must run after this._inner is assigned, because ThisPtr reads it to get the pointer
			// being registered.
			ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
			WinRT.ComWrappersHelper.Init(this._inner, false);
		}
		/// <summary>
		/// Zero gives null; any other pointer is marshalled to a WebAccountProvider wrapper.
		/// </summary>
		public static WebAccountProvider FromAbi(nint thisPtr) => thisPtr == IntPtr.Zero ? null : WinRT.MarshalInspectable<WebAccountProvider>.FromAbi(thisPtr);
		/// <summary>
		/// Wraps an existing reference by querying it for IWebAccountProvider, with no new native
		/// object and no registration.
		/// </summary>
		internal WebAccountProvider(IObjectReference objRef) => _inner = objRef.As(WinRT.GuidGenerator.GetIID(((global::System.Type)typeof(global::Windows.Security.Credentials.IWebAccountProvider)).GetHelperType()));
		/// <summary>
		/// Pointer identity with null as zero, as in WebAccount: two nulls are equal, and two
		/// wrappers over one native object are equal.
		/// </summary>
		public static bool operator ==(WebAccountProvider x, WebAccountProvider y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
		public static bool operator !=(WebAccountProvider x, WebAccountProvider y) => !(x == y);
		public bool Equals(WebAccountProvider other) => this == other;
		public override bool Equals(object obj) => obj is WebAccountProvider other && this == other;
		public override int GetHashCode() => ThisPtr.GetHashCode();
		bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
		WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
		private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
		{
			Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
			return _queryInterfaceCache;
		}
		ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
		private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
		{
			Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
			return _additionalTypeData;
		}
		ConcurrentDictionary<RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
			/// <summary>
			/// Authority and DisplayPurpose use the IWebAccountProvider2 reference; DisplayName,
			/// IconUri and Id use _inner directly.
			/// </summary>
			public string Authority => ABI.Windows.Security.Credentials.IWebAccountProvider2Methods.get_Authority(_objRef_global__Windows_Security_Credentials_IWebAccountProvider2);
			public string DisplayName => ABI.Windows.Security.Credentials.IWebAccountProviderMethods.get_DisplayName(_objRef_global__Windows_Security_Credentials_IWebAccountProvider);
			public string DisplayPurpose => ABI.Windows.Security.Credentials.IWebAccountProvider2Methods.get_DisplayPurpose(_objRef_global__Windows_Security_Credentials_IWebAccountProvider2);
			public global::System.Uri IconUri => ABI.Windows.Security.Credentials.IWebAccountProviderMethods.get_IconUri(_objRef_global__Windows_Security_Credentials_IWebAccountProvider);
			public string Id => ABI.Windows.Security.Credentials.IWebAccountProviderMethods.get_Id(_objRef_global__Windows_Security_Credentials_IWebAccountProvider);
			/// <summary>
			/// IsSystemProvider is the only member here reached through IWebAccountProvider4, and
			/// the platform attribute marks a later Windows build than the class itself.
			/// </summary>
			[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
			public bool IsSystemProvider => ABI.Windows.Security.Credentials.IWebAccountProvider4Methods.get_IsSystemProvider(_objRef_global__Windows_Security_Credentials_IWebAccountProvider4);
			/// <summary>
			/// User goes through IWebAccountProvider3, queried on first access.
			/// </summary>
			public Windows.System.User User => ABI.Windows.Security.Credentials.IWebAccountProvider3Methods.get_User(_objRef_global__Windows_Security_Credentials_IWebAccountProvider3);
	
		/// <summary>
		/// IWebAccountProvider members need no further query because _inner already refers to that
		/// interface.
		/// </summary>
		private WinRT.IObjectReference _objRef_global__Windows_Security_Credentials_IWebAccountProvider { get => _inner; }
		/// <summary>
		/// Queries for IWebAccountProvider2 and keeps whichever reference is stored first; if this
		/// call stored it, CompareExchange returns null and ?? reads the field.
		/// </summary>
		private WinRT.IObjectReference Make___objRef_global__Windows_Security_Credentials_IWebAccountProvider2()
			=> Interlocked.CompareExchange(ref ___objRef_global__Windows_Security_Credentials_IWebAccountProvider2, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.GuidGenerator.GetIID(((global::System.Type)typeof(global::Windows.Security.Credentials.IWebAccountProvider2)).GetHelperType())), null) ?? ___objRef_global__Windows_Security_Credentials_IWebAccountProvider2;
		private volatile WinRT.IObjectReference ___objRef_global__Windows_Security_Credentials_IWebAccountProvider2;
		private WinRT.IObjectReference _objRef_global__Windows_Security_Credentials_IWebAccountProvider2 { get => ___objRef_global__Windows_Security_Credentials_IWebAccountProvider2 ?? Make___objRef_global__Windows_Security_Credentials_IWebAccountProvider2(); }
		/// <summary>
		/// Same lazy pattern for IWebAccountProvider3; only the User property reads this reference.
		/// </summary>
		private WinRT.IObjectReference Make___objRef_global__Windows_Security_Credentials_IWebAccountProvider3()
			=> Interlocked.CompareExchange(ref ___objRef_global__Windows_Security_Credentials_IWebAccountProvider3, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.GuidGenerator.GetIID(((global::System.Type)typeof(global::Windows.Security.Credentials.IWebAccountProvider3)).GetHelperType())), null) ?? ___objRef_global__Windows_Security_Credentials_IWebAccountProvider3;
		private volatile WinRT.IObjectReference ___objRef_global__Windows_Security_Credentials_IWebAccountProvider3;
		private WinRT.IObjectReference _objRef_global__Windows_Security_Credentials_IWebAccountProvider3 { get => ___objRef_global__Windows_Security_Credentials_IWebAccountProvider3 ?? Make___objRef_global__Windows_Security_Credentials_IWebAccountProvider3(); }
		/// <summary>
		/// Same lazy pattern for IWebAccountProvider4; only IsSystemProvider reads this reference,
		/// so the query is made only if that property is used.
		/// </summary>
		private WinRT.IObjectReference Make___objRef_global__Windows_Security_Credentials_IWebAccountProvider4()
			=> Interlocked.CompareExchange(ref ___objRef_global__Windows_Security_Credentials_IWebAccountProvider4, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(WinRT.GuidGenerator.GetIID(((global::System.Type)typeof(global::Windows.Security.Credentials.IWebAccountProvider4)).GetHelperType())), null) ?? ___objRef_global__Windows_Security_Credentials_IWebAccountProvider4;
		private volatile WinRT.IObjectReference ___objRef_global__Windows_Security_Credentials_IWebAccountProvider4;
		private WinRT.IObjectReference _objRef_global__Windows_Security_Credentials_IWebAccountProvider4 { get => ___objRef_global__Windows_Security_Credentials_IWebAccountProvider4 ?? Make___objRef_global__Windows_Security_Credentials_IWebAccountProvider4(); }
	
		private IWebAccountProvider _default => null;

		/// <summary>
		/// Always false, so GetInterface skips early only for IInspectable.
		/// </summary>
		private bool IsOverridableInterface(in Guid iid)
		{
			return false;
		}
		/// <summary>
		/// Declines IInspectable and forwards every other IID to the native object, returning
		/// Handled only when the HRESULT from TryAs is non-negative.
		/// </summary>
		CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
		{
			ppv = IntPtr.Zero;
			if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
			{
				return CustomQueryInterfaceResult.NotHandled;
			}

			if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
			{
				return CustomQueryInterfaceResult.Handled;
			}

			return CustomQueryInterfaceResult.NotHandled;
		}
	/// <summary>
	/// Singleton wrapper over the activation factory for WebAccountProvider, cast to
	/// IWebAccountProviderFactory, used by the public WebAccountProvider constructor.
	/// </summary>
	internal sealed class _IWebAccountProviderFactory : IWinRTObject, IDynamicInterfaceCastable
	{
		private WinRT.IObjectReference _obj;
		private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
		private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
		/// <summary>
		/// Gets the WebAccountProvider activation factory and queries it for
		/// IWebAccountProviderFactory when Instance is first built.
		/// </summary>
		public _IWebAccountProviderFactory() => _obj = WinRT.ActivationFactory<Windows.Security.Credentials.WebAccountProvider>.As(WinRT.GuidGenerator.GetIID(((global::System.Type)typeof(global::Windows.Security.Credentials.IWebAccountProviderFactory)).GetHelperType()));
		private nint ThisPtr => _obj.ThisPtr;
		/// <summary>
		/// Built once with static initialization and shared by every provider constructed after
		/// that.
		/// </summary>
		internal static _IWebAccountProviderFactory Instance { get; } = new _IWebAccountProviderFactory();
		WinRT.IObjectReference IWinRTObject.NativeObject => _obj;
		bool IWinRTObject.HasUnwrappableNativeObject => false;
		private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
		{
			// Publish-once creation: only the first dictionary is kept, and every caller reads
			// back that stored instance.
			Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
			return _queryInterfaceCache;
		}
		ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
		private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
		{
			Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
			return _additionalTypeData;
		}
		ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
	}
	}
}
