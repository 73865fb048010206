/*
 * Converts seven projected notification classes between managed objects and raw ABI pointers for
 * the WinRT interop layer. Each internal struct is a stateless set of static helpers for one
 * class, and all seven follow the same pattern. Marshalers are built against the IID of the
 * class's own interface, read with GetAbi, and released with the matching Dispose method. Single
 * values and arrays have parallel paths, and the array helpers pass each element through the
 * single-value methods. No state is held or shared, and every call hands its work to the WinRT
 * marshaling helpers.
 */
using WinRT;

namespace ABI.Windows.UI.Notifications {
    #nullable enable
    /// <summary>
    /// The attribute hides this struct from editor completion. It has no fields and only groups the
    /// static helpers for ToastNotification, so no instance of it is needed.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct ToastNotification
    {
        /// <summary>
        /// A null object returns null instead of a marshaler. Otherwise obj is wrapped in an object
        /// reference typed with the IUnknown vtable layout, while the requested IID is that of
        /// IToastNotification, taken from the helper type that GuidGenerator resolves. The result
        /// is what GetAbi reads and DisposeMarshaler releases.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.ToastNotification obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastNotification>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotification).GetHelperType()), true) : null;
        /// <summary>
        /// This variant returns an ObjectReferenceValue instead of an IObjectReference. Unlike
        /// CreateMarshaler it does no null check of its own, so null handling is left to
        /// MarshalInspectable. It asks for the same IID as CreateMarshaler, so both paths expose
        /// the same interface.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.ToastNotification obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotification).GetHelperType()), true);
        /// <summary>
        /// A null reference yields a zero pointer, which matches the null that CreateMarshaler
        /// returns for a null object, so a null object reaches native code as zero. Otherwise the
        /// interface pointer held by the reference is returned.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Delegates to the projected class's own FromAbi, so native-to-managed conversion of a
        /// single pointer lives in one place. FromAbiArray also uses it as its per-element
        /// converter.
        /// </summary>
        public static global::Windows.UI.Notifications.ToastNotification FromAbi(nint thisPtr) => global::Windows.UI.Notifications.ToastNotification.FromAbi(thisPtr);
        /// <summary>
        /// A null object gives 0 and no marshaler is built. Otherwise the value marshaler's pointer
        /// is detached, so the returned nint is no longer tied to a managed wrapper and the
        /// receiver must release it, which is what DisposeAbi is for.
        /// </summary>
        public static nint FromManaged(global::Windows.UI.Notifications.ToastNotification obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Each element goes through CreateMarshaler2, not CreateMarshaler, so arrays use the same
        /// ObjectReferenceValue form as FromManaged.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotification>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.ToastNotification[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotification>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Takes the array marshaler as a plain object and returns the element count together with
        /// a pointer to the native data.
        /// </summary>
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotification>.GetAbiArray(box);
        /// <summary>
        /// Passes FromAbi as the converter, so each element becomes a managed object by the same
        /// route as a single pointer.
        /// </summary>
        public static global::Windows.UI.Notifications.ToastNotification[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotification>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so a null entry becomes a zero pointer. For
        /// example, {toast, null, toast} gives a zero entry between two detached pointers.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Windows.UI.Notifications.ToastNotification[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotification>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases what CreateMarshaler produced. It goes through the object-typed
        /// MarshalInspectable, as do all the Dispose methods here except DisposeMarshalerArray.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Counterpart of CreateMarshalerArray, taking the MarshalerArray it returns and handing it
        /// to the type-specific helper.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotification>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotification>.DisposeMarshalerArray(array);
        /// <summary>
        /// Counterpart of FromManaged: it releases a pointer that was detached from its marshaler.
        /// Each pointer FromManaged returns should be released here once, since nothing else holds
        /// it.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Counterpart of FromManagedArray, releasing a boxed native array together with its
        /// elements' references through MarshalInspectable.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Same helper set for ToastNotificationActionTriggerDetail. Marshalers request the IID of
    /// IToastNotificationActionTriggerDetail, so if that interface changes, CreateMarshaler and
    /// CreateMarshaler2 must both change to stay consistent.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct ToastNotificationActionTriggerDetail
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.ToastNotificationActionTriggerDetail obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastNotificationActionTriggerDetail>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationActionTriggerDetail).GetHelperType()), true) : null;
        /// <summary>
        /// As in the other structs, there is no null guard here; the guarded entry points are
        /// CreateMarshaler and FromManaged.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.ToastNotificationActionTriggerDetail obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationActionTriggerDetail).GetHelperType()), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Windows.UI.Notifications.ToastNotificationActionTriggerDetail FromAbi(nint thisPtr) => global::Windows.UI.Notifications.ToastNotificationActionTriggerDetail.FromAbi(thisPtr);
        /// <summary>
        /// Null gives 0 before CreateMarshaler2 is reached, so a null trigger detail never produces
        /// a marshaler that would need disposing.
        /// </summary>
        public static nint FromManaged(global::Windows.UI.Notifications.ToastNotificationActionTriggerDetail obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationActionTriggerDetail>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.ToastNotificationActionTriggerDetail[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationActionTriggerDetail>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationActionTriggerDetail>.GetAbiArray(box);
        public static global::Windows.UI.Notifications.ToastNotificationActionTriggerDetail[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationActionTriggerDetail>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Windows.UI.Notifications.ToastNotificationActionTriggerDetail[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationActionTriggerDetail>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationActionTriggerDetail>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationActionTriggerDetail>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Same helper set for ToastNotificationHistory, built on the IID of IToastNotificationHistory.
    /// No member differs from the other structs apart from the projected type and that interface.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct ToastNotificationHistory
    {
        /// <summary>
        /// Only this method names the projected type in MarshalInspectable's type argument;
        /// CreateMarshaler2 and the Dispose methods use object.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.ToastNotificationHistory obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastNotificationHistory>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationHistory).GetHelperType()), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.ToastNotificationHistory obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationHistory).GetHelperType()), true);
        /// <summary>
        /// GetAbi uses MarshalInterfaceHelper&lt;object&gt; instead of the struct's class, so this
        /// line reads the same in all seven structs.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Windows.UI.Notifications.ToastNotificationHistory FromAbi(nint thisPtr) => global::Windows.UI.Notifications.ToastNotificationHistory.FromAbi(thisPtr);
        public static nint FromManaged(global::Windows.UI.Notifications.ToastNotificationHistory obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationHistory>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.ToastNotificationHistory[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationHistory>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationHistory>.GetAbiArray(box);
        /// <summary>
        /// The boxed native array is turned back into ToastNotificationHistory objects one element
        /// at a time through FromAbi.
        /// </summary>
        public static global::Windows.UI.Notifications.ToastNotificationHistory[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationHistory>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Windows.UI.Notifications.ToastNotificationHistory[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationHistory>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationHistory>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationHistory>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Same helper set for ToastNotificationHistoryChangedTriggerDetail, with marshalers requesting
    /// the IID of IToastNotificationHistoryChangedTriggerDetail.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct ToastNotificationHistoryChangedTriggerDetail
    {
        /// <summary>
        /// Null maps to null, so GetAbi later gives 0 for it and DisposeMarshaler receives the same
        /// null.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationHistoryChangedTriggerDetail).GetHelperType()), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationHistoryChangedTriggerDetail).GetHelperType()), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail FromAbi(nint thisPtr) => global::Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail.FromAbi(thisPtr);
        public static nint FromManaged(global::Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// The lambda wraps CreateMarshaler2 so the helper can call it once per element of the
        /// array.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail>.GetAbiArray(box);
        public static global::Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationHistoryChangedTriggerDetail>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases the pointer FromManaged returned for this type; it is not meant for pointers
        /// read with GetAbi, which are still held by their marshaler.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Same helper set for ToastNotificationManagerForUser, keyed to the IID of
    /// IToastNotificationManagerForUser.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct ToastNotificationManagerForUser
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.ToastNotificationManagerForUser obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastNotificationManagerForUser>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationManagerForUser).GetHelperType()), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.ToastNotificationManagerForUser obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotificationManagerForUser).GetHelperType()), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Windows.UI.Notifications.ToastNotificationManagerForUser FromAbi(nint thisPtr) => global::Windows.UI.Notifications.ToastNotificationManagerForUser.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands out the raw pointer from the temporary value, so the caller owns that
        /// reference until DisposeAbi releases it.
        /// </summary>
        public static nint FromManaged(global::Windows.UI.Notifications.ToastNotificationManagerForUser obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationManagerForUser>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.ToastNotificationManagerForUser[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationManagerForUser>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationManagerForUser>.GetAbiArray(box);
        public static global::Windows.UI.Notifications.ToastNotificationManagerForUser[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationManagerForUser>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Arrays of this type follow the single-value rule: a null element is written as 0, and
        /// any other element is written as its detached pointer.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Windows.UI.Notifications.ToastNotificationManagerForUser[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationManagerForUser>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationManagerForUser>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotificationManagerForUser>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Same helper set for ToastNotifier, whose marshalers request the IID of IToastNotifier.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct ToastNotifier
    {
        /// <summary>
        /// Like every CreateMarshaler here, the result must be passed to DisposeMarshaler when it
        /// is no longer needed, and GetAbi reads from that same reference.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.ToastNotifier obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ToastNotifier>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotifier).GetHelperType()), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.ToastNotifier obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IToastNotifier).GetHelperType()), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// The managed ToastNotifier for a pointer comes from the projected class's FromAbi, not
        /// from anything in this struct.
        /// </summary>
        public static global::Windows.UI.Notifications.ToastNotifier FromAbi(nint thisPtr) => global::Windows.UI.Notifications.ToastNotifier.FromAbi(thisPtr);
        public static nint FromManaged(global::Windows.UI.Notifications.ToastNotifier obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotifier>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.ToastNotifier[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotifier>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotifier>.GetAbiArray(box);
        public static global::Windows.UI.Notifications.ToastNotifier[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotifier>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Pair the returned length and data with DisposeAbiArray, the matching release for arrays
        /// built here.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Windows.UI.Notifications.ToastNotifier[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotifier>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotifier>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ToastNotifier>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// The last of the seven helper sets, for UserNotification, keyed to the IID of
    /// IUserNotification. Any change to the shared pattern has to be repeated in each struct above.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct UserNotification
    {
        /// <summary>
        /// This struct keeps the shared null rule: a null notification gives no marshaler, so
        /// callers can pass optional values straight through.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.UserNotification obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.UserNotification>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IUserNotification).GetHelperType()), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.UserNotification obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Notifications.IUserNotification).GetHelperType()), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Windows.UI.Notifications.UserNotification FromAbi(nint thisPtr) => global::Windows.UI.Notifications.UserNotification.FromAbi(thisPtr);
        public static nint FromManaged(global::Windows.UI.Notifications.UserNotification obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.UserNotification>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.UserNotification[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.UserNotification>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.UserNotification>.GetAbiArray(box);
        /// <summary>
        /// FromAbi is passed as a method group, so each element uses UserNotification's own
        /// conversion.
        /// </summary>
        public static global::Windows.UI.Notifications.UserNotification[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.UserNotification>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Windows.UI.Notifications.UserNotification[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.UserNotification>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Every disposal path here reaches the shared WinRT helpers, so releasing a
        /// UserNotification marshaler works the same as releasing any other type in this namespace.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.UserNotification>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.UserNotification>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
