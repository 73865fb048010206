/*
 * Converts seven notification runtime classes between their projected managed objects and native
 * interface pointers, one object at a time or as arrays. Each struct follows the same pattern. A
 * single object goes out through CreateMarshaler, CreateMarshaler2 or FromManaged, and comes back
 * through FromAbi, which hands off to the projected class. The array helpers run these per-element
 * conversions through MarshalInterfaceHelper. Each call that creates a marshaler or pointer has a
 * matching release call: DisposeMarshaler, DisposeMarshalerArray, DisposeAbi or DisposeAbiArray.
 * The directive turns off compiler warnings for the rest of the file.
 */
#pragma warning disable

namespace ABI.Windows.UI.Notifications
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::WinRT;

    /// <summary>
    /// The attribute hides this helper from editor completion lists. The struct holds no instance
    /// state and serves only as a container for static members. The six structs below repeat these
    /// members with their own class and default interface.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct TileUpdateManagerForUser
    {
        /// <summary>
        /// A null object gives a null reference and no marshaler. Otherwise the object is wrapped
        /// using the IID of ITileUpdateManagerForUser, read from that interface's helper type, so
        /// the reference holds a pointer for that interface. Release the returned reference with
        /// DisposeMarshaler.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.TileUpdateManagerForUser obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.TileUpdateManagerForUser>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.ITileUpdateManagerForUser).GetHelperType()), true) : null;

        /// <summary>
        /// Unlike CreateMarshaler, this method does no null check of its own and passes the
        /// argument straight to the library. It uses the same IID as CreateMarshaler, so both
        /// routes hand native code the same interface.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.TileUpdateManagerForUser obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.ITileUpdateManagerForUser).GetHelperType()), true);

        /// <summary>
        /// Reads the native pointer out of a reference built by CreateMarshaler. A null reference
        /// yields IntPtr.Zero, so a null object reaches native code as a null pointer.
        /// </summary>
        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        /// <summary>
        /// Calls the static FromAbi of the projected class in Windows.UI.Notifications, not this
        /// struct's own FromAbi, so it does not recurse. The cast narrows that call's result to the
        /// projected type.
        /// </summary>
        public static global::Windows.UI.Notifications.TileUpdateManagerForUser FromAbi(IntPtr thisPtr) => (global::Windows.UI.Notifications.TileUpdateManagerForUser)global::Windows.UI.Notifications.TileUpdateManagerForUser.FromAbi(thisPtr);

        /// <summary>
        /// Detach takes the pointer out of the marshaler value, so the caller holds it and releases
        /// it later with DisposeAbi. A null object returns IntPtr.Zero without building any
        /// marshaler.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Windows.UI.Notifications.TileUpdateManagerForUser obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Builds one marshaler per element through CreateMarshaler2. Pass the result to
        /// DisposeMarshalerArray when the native call is finished.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileUpdateManagerForUser>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.TileUpdateManagerForUser[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileUpdateManagerForUser>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        /// <summary>
        /// The box parameter is typed as object. Its length and data pointer are read by
        /// MarshalInterfaceHelper, not here.
        /// </summary>
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileUpdateManagerForUser>.GetAbiArray(box);

        /// <summary>
        /// Rebuilds a managed array from boxed native data. Each element is converted by passing
        /// the FromAbi above as a method group.
        /// </summary>
        public static unsafe global::Windows.UI.Notifications.TileUpdateManagerForUser[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileUpdateManagerForUser>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// The per-element lambda maps a null entry to IntPtr.Zero. For example, in a three-element
        /// array with a null in the middle, the middle slot holds a zero pointer and the other two
        /// hold detached pointers, which DisposeAbiArray releases later.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Windows.UI.Notifications.TileUpdateManagerForUser[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileUpdateManagerForUser>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Releases what CreateMarshaler produced. It goes through MarshalInspectable&lt;object&gt;
        /// rather than a type-specific instantiation, so every struct in this file shares this
        /// release path.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileUpdateManagerForUser>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileUpdateManagerForUser>.DisposeMarshalerArray(array);

        /// <summary>
        /// Frees a raw pointer that FromManaged returned.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Same layout as the struct above, bound to TileUpdater and the IID of ITileUpdater.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct TileUpdater
    {
        /// <summary>
        /// The IID comes from ITileUpdater's helper type, so the pointer held by the returned
        /// reference is for that interface. A null updater returns null instead of a reference.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.TileUpdater obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.TileUpdater>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.ITileUpdater).GetHelperType()), true) : null;

        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.TileUpdater obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.ITileUpdater).GetHelperType()), true);

        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        /// <summary>
        /// The explicit cast converts the result of the projected TileUpdater.FromAbi into the
        /// exact projected type this helper promises.
        /// </summary>
        public static global::Windows.UI.Notifications.TileUpdater FromAbi(IntPtr thisPtr) => (global::Windows.UI.Notifications.TileUpdater)global::Windows.UI.Notifications.TileUpdater.FromAbi(thisPtr);

        /// <summary>
        /// The result is an owned raw pointer with no IObjectReference behind it. Release it with
        /// DisposeAbi, not DisposeMarshaler.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Windows.UI.Notifications.TileUpdater obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileUpdater>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.TileUpdater[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileUpdater>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileUpdater>.GetAbiArray(box);

        /// <summary>
        /// Each native element passes through the FromAbi above, so the returned array holds
        /// projected TileUpdater objects.
        /// </summary>
        public static unsafe global::Windows.UI.Notifications.TileUpdater[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileUpdater>.FromAbiArray(box, FromAbi);

        public static unsafe (int length, IntPtr data) FromManagedArray(global::Windows.UI.Notifications.TileUpdater[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileUpdater>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }

        /// <summary>
        /// Releases every per-element marshaler that CreateMarshalerArray built. Without this call,
        /// their native references stay held.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileUpdater>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileUpdater>.DisposeMarshalerArray(array);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// Releases the pointers that FromManagedArray placed in the box.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Marshaling helpers for the toast activation arguments, using the IID of
    /// IToastActivatedEventArgs.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct ToastActivatedEventArgs
    {
        /// <summary>
        /// Returns null rather than a marshaler when the arguments object is null. Anything
        /// non-null is wrapped with the IID of IToastActivatedEventArgs.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.ToastActivatedEventArgs obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastActivatedEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastActivatedEventArgs).GetHelperType()), true) : null;

        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.ToastActivatedEventArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastActivatedEventArgs).GetHelperType()), true);

        /// <summary>
        /// Returns the pointer without detaching it, so the reference passed in keeps holding it
        /// until DisposeMarshaler runs.
        /// </summary>
        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        public static global::Windows.UI.Notifications.ToastActivatedEventArgs FromAbi(IntPtr thisPtr) => (global::Windows.UI.Notifications.ToastActivatedEventArgs)global::Windows.UI.Notifications.ToastActivatedEventArgs.FromAbi(thisPtr);

        /// <summary>
        /// Combines CreateMarshaler2 with Detach. The caller receives a raw pointer and is
        /// responsible for freeing it with DisposeAbi.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Windows.UI.Notifications.ToastActivatedEventArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastActivatedEventArgs>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.ToastActivatedEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastActivatedEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        /// <summary>
        /// Returns the element count and native data pointer as a tuple for the boxed array.
        /// </summary>
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastActivatedEventArgs>.GetAbiArray(box);

        public static unsafe global::Windows.UI.Notifications.ToastActivatedEventArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastActivatedEventArgs>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Converts element by element through FromManaged, so each non-null entry becomes a
        /// detached pointer.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Windows.UI.Notifications.ToastActivatedEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastActivatedEventArgs>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastActivatedEventArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastActivatedEventArgs>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases one raw pointer from FromManaged through the shared
        /// MarshalInspectable&lt;object&gt; path.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Marshaling helpers for ToastCollection, keyed to the IID of IToastCollection.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct ToastCollection
    {
        /// <summary>
        /// Null input yields a null reference. Any other collection gets a reference for
        /// IToastCollection, which must later go to DisposeMarshaler.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.ToastCollection obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastCollection>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastCollection).GetHelperType()), true) : null;

        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.ToastCollection obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastCollection).GetHelperType()), true);

        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        /// <summary>
        /// Native-to-managed conversion is delegated entirely to the projected ToastCollection
        /// class. This struct only adds the cast.
        /// </summary>
        public static global::Windows.UI.Notifications.ToastCollection FromAbi(IntPtr thisPtr) => (global::Windows.UI.Notifications.ToastCollection)global::Windows.UI.Notifications.ToastCollection.FromAbi(thisPtr);

        public static unsafe IntPtr FromManaged(global::Windows.UI.Notifications.ToastCollection obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// The lambda wraps CreateMarshaler2 so that each element gets the same IID as the
        /// single-object path.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastCollection>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.ToastCollection[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastCollection>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastCollection>.GetAbiArray(box);

        public static unsafe global::Windows.UI.Notifications.ToastCollection[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastCollection>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// The returned tuple carries the element count and a pointer to the detached element
        /// pointers. Free it with DisposeAbiArray.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Windows.UI.Notifications.ToastCollection[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastCollection>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }

        /// <summary>
        /// Pairs with CreateMarshalerArray and releases each element's marshaler.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastCollection>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastCollection>.DisposeMarshalerArray(array);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Marshaling helpers for ToastCollectionManager, using the IID of IToastCollectionManager.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct ToastCollectionManager
    {
        /// <summary>
        /// A null manager is returned as a null reference. Otherwise the marshaler targets
        /// IToastCollectionManager, so native callers receive that interface's pointer.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.ToastCollectionManager obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastCollectionManager>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastCollectionManager).GetHelperType()), true) : null;

        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.ToastCollectionManager obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastCollectionManager).GetHelperType()), true);

        /// <summary>
        /// The null check here matches the one in CreateMarshaler, so a null result from
        /// CreateMarshaler can be passed in directly and gives IntPtr.Zero.
        /// </summary>
        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        public static global::Windows.UI.Notifications.ToastCollectionManager FromAbi(IntPtr thisPtr) => (global::Windows.UI.Notifications.ToastCollectionManager)global::Windows.UI.Notifications.ToastCollectionManager.FromAbi(thisPtr);

        /// <summary>
        /// Null becomes IntPtr.Zero. Otherwise the detached pointer belongs to the caller until
        /// DisposeAbi frees it.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Windows.UI.Notifications.ToastCollectionManager obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastCollectionManager>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.ToastCollectionManager[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastCollectionManager>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastCollectionManager>.GetAbiArray(box);

        /// <summary>
        /// FromAbi is supplied as the element converter, so each entry is built by the projected
        /// ToastCollectionManager.
        /// </summary>
        public static unsafe global::Windows.UI.Notifications.ToastCollectionManager[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastCollectionManager>.FromAbiArray(box, FromAbi);

        public static unsafe (int length, IntPtr data) FromManagedArray(global::Windows.UI.Notifications.ToastCollectionManager[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastCollectionManager>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Release path for references from CreateMarshaler. It is the same shared call used by
        /// every struct here.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastCollectionManager>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastCollectionManager>.DisposeMarshalerArray(array);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// Frees the element pointers that FromManagedArray stored in the box.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Marshaling helpers for the toast dismissal arguments, using the IID of
    /// IToastDismissedEventArgs.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct ToastDismissedEventArgs
    {
        /// <summary>
        /// A non-null object is wrapped for IToastDismissedEventArgs. A null object returns null.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.ToastDismissedEventArgs obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastDismissedEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastDismissedEventArgs).GetHelperType()), true) : null;

        /// <summary>
        /// The IID matches CreateMarshaler's IID. FromManaged and CreateMarshalerArray both build
        /// on this method.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.ToastDismissedEventArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastDismissedEventArgs).GetHelperType()), true);

        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        public static global::Windows.UI.Notifications.ToastDismissedEventArgs FromAbi(IntPtr thisPtr) => (global::Windows.UI.Notifications.ToastDismissedEventArgs)global::Windows.UI.Notifications.ToastDismissedEventArgs.FromAbi(thisPtr);

        /// <summary>
        /// Returns a detached pointer, or IntPtr.Zero for null. DisposeAbi is the matching release.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Windows.UI.Notifications.ToastDismissedEventArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastDismissedEventArgs>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.ToastDismissedEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastDismissedEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastDismissedEventArgs>.GetAbiArray(box);

        /// <summary>
        /// Each native element is turned back into a projected object by the FromAbi above.
        /// </summary>
        public static unsafe global::Windows.UI.Notifications.ToastDismissedEventArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastDismissedEventArgs>.FromAbiArray(box, FromAbi);

        public static unsafe (int length, IntPtr data) FromManagedArray(global::Windows.UI.Notifications.ToastDismissedEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastDismissedEventArgs>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }

        /// <summary>
        /// Releases the per-element marshalers that CreateMarshalerArray created for these
        /// arguments.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastDismissedEventArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastDismissedEventArgs>.DisposeMarshalerArray(array);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Marshaling helpers for the toast failure arguments, using the IID of IToastFailedEventArgs.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct ToastFailedEventArgs
    {
        /// <summary>
        /// Null returns null. Anything else gets a reference for IToastFailedEventArgs that must be
        /// released with DisposeMarshaler.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.ToastFailedEventArgs obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastFailedEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastFailedEventArgs).GetHelperType()), true) : null;

        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.ToastFailedEventArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastFailedEventArgs).GetHelperType()), true);

        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        /// <summary>
        /// Hands the native pointer to the projected ToastFailedEventArgs.FromAbi and casts the
        /// result to that type.
        /// </summary>
        public static global::Windows.UI.Notifications.ToastFailedEventArgs FromAbi(IntPtr thisPtr) => (global::Windows.UI.Notifications.ToastFailedEventArgs)global::Windows.UI.Notifications.ToastFailedEventArgs.FromAbi(thisPtr);

        /// <summary>
        /// Detach leaves the caller owning the returned pointer, and DisposeAbi releases it. A null
        /// object gives IntPtr.Zero.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Windows.UI.Notifications.ToastFailedEventArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastFailedEventArgs>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.ToastFailedEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastFailedEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        /// <summary>
        /// Reads the count and data pointer from the boxed array through MarshalInterfaceHelper.
        /// </summary>
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastFailedEventArgs>.GetAbiArray(box);

        public static unsafe global::Windows.UI.Notifications.ToastFailedEventArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastFailedEventArgs>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Each entry goes through FromManaged, so null entries become zero pointers and the others
        /// become detached pointers.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Windows.UI.Notifications.ToastFailedEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastFailedEventArgs>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastFailedEventArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastFailedEventArgs>.DisposeMarshalerArray(array);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// Releases the pointer array that FromManagedArray produced for these arguments.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
