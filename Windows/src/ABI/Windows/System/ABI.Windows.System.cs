/*
 * Converts seven projected Windows.System runtime classes to and from the raw COM interface
 * pointers passed across the WinRT ABI. Each struct holds only static members that follow the same
 * pattern. Managed objects go out through CreateMarshaler, CreateMarshaler2 or FromManaged, and
 * native pointers come back through FromAbi. Arrays use the matching array methods built on
 * MarshalInterfaceHelper. Each marshaler or pointer made on the way out pairs with the Dispose
 * method that matches how it was made, and every call computes the IID from the helper type of the
 * class's default interface.
 */
using ABI.Windows.Storage.Streams;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.Marshalling;
using System.Linq.Expressions;
using Windows.Foundation;
using WinRT;
#pragma warning disable 169 // warning CS0169: The field '...' is never used
#pragma warning disable 649 // warning CS0649: Field '...' is never assigned

namespace ABI.Windows.System
{
    /// <summary>
    /// Marshaling helpers for the watcher's execution-state event args. EditorBrowsable Never keeps
    /// the struct out of IntelliSense completion, so it stays off the surfaced API.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe struct AppResourceGroupInfoWatcherExecutionStateChangedEventArgs
    {
        /// <summary>
        /// A null object returns a null reference at once, without reaching MarshalInspectable.
        /// Otherwise the object is wrapped as an IObjectReference for the IID of its default
        /// interface. That reference holds a COM reference until DisposeMarshaler releases it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs obj) => obj is not null ? MarshalInspectable<global::Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppResourceGroupInfoWatcherExecutionStateChangedEventArgs).GetHelperType())) : null;

        /// <summary>
        /// Unlike CreateMarshaler, this method makes no null check and uses object as the generic
        /// argument, so only the IID differs from one class to the next. The result is a
        /// value-typed ObjectReferenceValue. FromManaged and CreateMarshalerArray both build on
        /// this method, so any change here reaches them too.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppResourceGroupInfoWatcherExecutionStateChangedEventArgs).GetHelperType()));

        /// <summary>
        /// Reads the raw pointer out of a reference made by CreateMarshaler. A null reference gives
        /// IntPtr.Zero, so a null managed object ends up as a null pointer at the ABI. The pointer
        /// comes from the reference, so use it before DisposeMarshaler releases that reference.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Hands the native pointer straight to the projected class's static FromAbi. All wrapping
        /// logic, including how a zero pointer is treated, lives there rather than here.
        /// </summary>
        public static global::Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs FromAbi(IntPtr thisPtr) => global::Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs.FromAbi(thisPtr);
        /// <summary>
        /// Null maps to IntPtr.Zero. Otherwise Detach takes the pointer out of the temporary
        /// ObjectReferenceValue, so its reference is not released when the value goes away. The
        /// caller then owns that reference and frees it, for example with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Each element goes through CreateMarshaler2 by way of the lambda, so elements get no null
        /// check at this level. Free the result with DisposeMarshalerArray once the native call has
        /// used it.
        /// </summary>
        public static MarshalInterfaceHelper<global::Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs>.MarshalerArray CreateMarshalerArray(global::Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs[] array) => MarshalInterfaceHelper<global::Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Pairs with CreateMarshalerArray and gives the element count and native buffer pointer to
        /// pass to the ABI.
        /// </summary>
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs>.GetAbiArray(box);
        /// <summary>
        /// Each native pointer in the boxed array is turned into a managed object by FromAbi above,
        /// so single values and array elements are converted the same way.
        /// </summary>
        public static global::Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Converts each element with FromManaged, so the caller owns every pointer produced. For
        /// example, three items with a null in the middle give pointers p0, zero and p2.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs[] array) => MarshalInterfaceHelper<global::Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases a reference from CreateMarshaler. The object generic argument lets one release
        /// path serve all seven classes.
        /// </summary>
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Counterpart of CreateMarshalerArray: call it after the native call so the per-element
        /// marshalers are released.
        /// </summary>
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.System.AppResourceGroupInfoWatcherExecutionStateChangedEventArgs>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer returned by FromManaged. Without this call, the detached reference
        /// stays held.
        /// </summary>
        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases a boxed ABI array through MarshalInspectable with object as its type argument,
        /// like DisposeAbi does for single pointers.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Helpers for the memory report class, using the same set of conversions as the event args
    /// struct with only the type and interface changed.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe struct AppResourceGroupMemoryReport
    {
        /// <summary>
        /// Null short-circuits to null. The IID comes from the helper type of
        /// IAppResourceGroupMemoryReport, so native code receives that interface and not a bare
        /// IUnknown.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.System.AppResourceGroupMemoryReport obj) => obj is not null ? MarshalInspectable<global::Windows.System.AppResourceGroupMemoryReport>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppResourceGroupMemoryReport).GetHelperType())) : null;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.System.AppResourceGroupMemoryReport obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppResourceGroupMemoryReport).GetHelperType()));

        /// <summary>
        /// Gives IntPtr.Zero for a null reference. Otherwise the pointer stays tied to the
        /// reference's lifetime.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Windows.System.AppResourceGroupMemoryReport FromAbi(IntPtr thisPtr) => global::Windows.System.AppResourceGroupMemoryReport.FromAbi(thisPtr);
        /// <summary>
        /// A non-null report becomes a detached pointer that the caller must release. A null report
        /// becomes IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.System.AppResourceGroupMemoryReport obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static MarshalInterfaceHelper<global::Windows.System.AppResourceGroupMemoryReport>.MarshalerArray CreateMarshalerArray(global::Windows.System.AppResourceGroupMemoryReport[] array) => MarshalInterfaceHelper<global::Windows.System.AppResourceGroupMemoryReport>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.AppResourceGroupMemoryReport>.GetAbiArray(box);
        public static global::Windows.System.AppResourceGroupMemoryReport[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.AppResourceGroupMemoryReport>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Converts element by element through FromManaged, so a null entry gives a zero pointer at
        /// the same index.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Windows.System.AppResourceGroupMemoryReport[] array) => MarshalInterfaceHelper<global::Windows.System.AppResourceGroupMemoryReport>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.System.AppResourceGroupMemoryReport>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.System.AppResourceGroupMemoryReport>.DisposeMarshalerArray(array);
        /// <summary>
        /// Frees the single pointer handed out by FromManaged.
        /// </summary>
        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Helpers for the state report class, with the same conversion and release pairs as the memory
    /// report struct.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe struct AppResourceGroupStateReport
    {
        /// <summary>
        /// The IID is derived from the helper type of IAppResourceGroupStateReport on every call,
        /// then used to wrap the object. A null object returns null without any lookup.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.System.AppResourceGroupStateReport obj) => obj is not null ? MarshalInspectable<global::Windows.System.AppResourceGroupStateReport>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppResourceGroupStateReport).GetHelperType())) : null;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.System.AppResourceGroupStateReport obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppResourceGroupStateReport).GetHelperType()));

        /// <summary>
        /// A null reference maps to a zero pointer, so a null report crosses the ABI as null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Windows.System.AppResourceGroupStateReport FromAbi(IntPtr thisPtr) => global::Windows.System.AppResourceGroupStateReport.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands ownership of the reference to the caller, and DisposeAbi is the matching
        /// release.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.System.AppResourceGroupStateReport obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static MarshalInterfaceHelper<global::Windows.System.AppResourceGroupStateReport>.MarshalerArray CreateMarshalerArray(global::Windows.System.AppResourceGroupStateReport[] array) => MarshalInterfaceHelper<global::Windows.System.AppResourceGroupStateReport>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.AppResourceGroupStateReport>.GetAbiArray(box);
        /// <summary>
        /// Uses this struct's FromAbi for each element, which forwards to the projected class.
        /// </summary>
        public static global::Windows.System.AppResourceGroupStateReport[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.AppResourceGroupStateReport>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::Windows.System.AppResourceGroupStateReport[] array) => MarshalInterfaceHelper<global::Windows.System.AppResourceGroupStateReport>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases the marshalers built by CreateMarshalerArray for state reports.
        /// </summary>
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.System.AppResourceGroupStateReport>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.System.AppResourceGroupStateReport>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Helpers for the URI handler host class, keyed to the IAppUriHandlerHost interface.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe struct AppUriHandlerHost
    {
        /// <summary>
        /// Wraps a host for the ABI and returns null for a null host. DisposeMarshaler is the
        /// matching release.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.System.AppUriHandlerHost obj) => obj is not null ? MarshalInspectable<global::Windows.System.AppUriHandlerHost>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppUriHandlerHost).GetHelperType())) : null;

        /// <summary>
        /// Skips the null check and forwards to MarshalInspectable with object as its type
        /// argument. The interface type sets the IID.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.System.AppUriHandlerHost obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppUriHandlerHost).GetHelperType()));

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Windows.System.AppUriHandlerHost FromAbi(IntPtr thisPtr) => global::Windows.System.AppUriHandlerHost.FromAbi(thisPtr);
        /// <summary>
        /// Turns a host into an owned native pointer, with IntPtr.Zero for null.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.System.AppUriHandlerHost obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static MarshalInterfaceHelper<global::Windows.System.AppUriHandlerHost>.MarshalerArray CreateMarshalerArray(global::Windows.System.AppUriHandlerHost[] array) => MarshalInterfaceHelper<global::Windows.System.AppUriHandlerHost>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.AppUriHandlerHost>.GetAbiArray(box);
        public static global::Windows.System.AppUriHandlerHost[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.AppUriHandlerHost>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each host goes through FromManaged, so every non-null element gives the caller one owned
        /// pointer.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Windows.System.AppUriHandlerHost[] array) => MarshalInterfaceHelper<global::Windows.System.AppUriHandlerHost>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.System.AppUriHandlerHost>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.System.AppUriHandlerHost>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer from FromManaged for a host.
        /// </summary>
        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Helpers for the registration class, keyed to the IAppUriHandlerRegistration interface.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe struct AppUriHandlerRegistration
    {
        /// <summary>
        /// A null registration gives a null reference. Otherwise a reference for the default
        /// interface is built.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.System.AppUriHandlerRegistration obj) => obj is not null ? MarshalInspectable<global::Windows.System.AppUriHandlerRegistration>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppUriHandlerRegistration).GetHelperType())) : null;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.System.AppUriHandlerRegistration obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppUriHandlerRegistration).GetHelperType()));

        /// <summary>
        /// Turns a marshaler reference into a raw pointer, with zero for a null reference.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Windows.System.AppUriHandlerRegistration FromAbi(IntPtr thisPtr) => global::Windows.System.AppUriHandlerRegistration.FromAbi(thisPtr);
        /// <summary>
        /// Detached pointer for a registration that the caller owns and releases with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.System.AppUriHandlerRegistration obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static MarshalInterfaceHelper<global::Windows.System.AppUriHandlerRegistration>.MarshalerArray CreateMarshalerArray(global::Windows.System.AppUriHandlerRegistration[] array) => MarshalInterfaceHelper<global::Windows.System.AppUriHandlerRegistration>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.AppUriHandlerRegistration>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds registrations from native pointers through FromAbi, one element at a time.
        /// </summary>
        public static global::Windows.System.AppUriHandlerRegistration[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.AppUriHandlerRegistration>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::Windows.System.AppUriHandlerRegistration[] array) => MarshalInterfaceHelper<global::Windows.System.AppUriHandlerRegistration>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.System.AppUriHandlerRegistration>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.System.AppUriHandlerRegistration>.DisposeMarshalerArray(array);
        /// <summary>
        /// Frees a pointer produced by FromManaged.
        /// </summary>
        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Helpers for the registration manager class, keyed to the IAppUriHandlerRegistrationManager
    /// interface.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe struct AppUriHandlerRegistrationManager
    {
        /// <summary>
        /// Null stays null. Any other manager is wrapped for the IID from its default interface
        /// helper.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.System.AppUriHandlerRegistrationManager obj) => obj is not null ? MarshalInspectable<global::Windows.System.AppUriHandlerRegistrationManager>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppUriHandlerRegistrationManager).GetHelperType())) : null;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.System.AppUriHandlerRegistrationManager obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IAppUriHandlerRegistrationManager).GetHelperType()));

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Windows.System.AppUriHandlerRegistrationManager FromAbi(IntPtr thisPtr) => global::Windows.System.AppUriHandlerRegistrationManager.FromAbi(thisPtr);
        /// <summary>
        /// A non-null manager gives an owned pointer through CreateMarshaler2 and Detach.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.System.AppUriHandlerRegistrationManager obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static MarshalInterfaceHelper<global::Windows.System.AppUriHandlerRegistrationManager>.MarshalerArray CreateMarshalerArray(global::Windows.System.AppUriHandlerRegistrationManager[] array) => MarshalInterfaceHelper<global::Windows.System.AppUriHandlerRegistrationManager>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.AppUriHandlerRegistrationManager>.GetAbiArray(box);
        public static global::Windows.System.AppUriHandlerRegistrationManager[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.AppUriHandlerRegistrationManager>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// A manager array becomes a length and a buffer of owned pointers, one per element through
        /// FromManaged.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Windows.System.AppUriHandlerRegistrationManager[] array) => MarshalInterfaceHelper<global::Windows.System.AppUriHandlerRegistrationManager>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.System.AppUriHandlerRegistrationManager>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.System.AppUriHandlerRegistrationManager>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a detached manager pointer.
        /// </summary>
        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Helpers for the dispatcher queue class, keyed to the IDispatcherQueue interface.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe struct DispatcherQueue
    {
        /// <summary>
        /// A null queue returns null. Otherwise the queue is wrapped through MarshalInspectable
        /// with its own type as the generic argument and the IUnknown vtable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.System.DispatcherQueue obj) => obj is not null ? MarshalInspectable<global::Windows.System.DispatcherQueue>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IDispatcherQueue).GetHelperType())) : null;

        /// <summary>
        /// No null check is made here, unlike CreateMarshaler. FromManaged checks for null before
        /// calling this method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.System.DispatcherQueue obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.System.IDispatcherQueue).GetHelperType()));

        /// <summary>
        /// A null reference gives IntPtr.Zero, and any other reference gives the pointer it holds.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Forwards to the projected DispatcherQueue's FromAbi for a native queue pointer.
        /// </summary>
        public static global::Windows.System.DispatcherQueue FromAbi(IntPtr thisPtr) => global::Windows.System.DispatcherQueue.FromAbi(thisPtr);
        /// <summary>
        /// A null queue gives IntPtr.Zero. Any other queue gives a detached pointer whose reference
        /// the caller must later release with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Windows.System.DispatcherQueue obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static MarshalInterfaceHelper<global::Windows.System.DispatcherQueue>.MarshalerArray CreateMarshalerArray(global::Windows.System.DispatcherQueue[] array) => MarshalInterfaceHelper<global::Windows.System.DispatcherQueue>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.DispatcherQueue>.GetAbiArray(box);
        public static global::Windows.System.DispatcherQueue[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Windows.System.DispatcherQueue>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each queue goes through FromManaged, so a null element gives a zero pointer at its
        /// index.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Windows.System.DispatcherQueue[] array) => MarshalInterfaceHelper<global::Windows.System.DispatcherQueue>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Windows.System.DispatcherQueue>.MarshalerArray array) => MarshalInterfaceHelper<global::Windows.System.DispatcherQueue>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a queue pointer from FromManaged.
        /// </summary>
        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases a boxed ABI array of queue pointers through MarshalInspectable.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
