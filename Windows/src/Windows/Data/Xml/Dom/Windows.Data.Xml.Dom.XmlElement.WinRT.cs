/*
 * Lets the WinRT runtime treat the element as a wrapper around its native object. It reports that
 * the native object can be unwrapped, exposes _inner as that object, and supplies two per-instance
 * dictionaries created on first access. Both dictionaries use the same lock-free lazy pattern, so
 * concurrent first reads all end up sharing one instance.
 */
namespace Windows.Data.Xml.Dom
{
    partial class XmlElement : global::WinRT.IWinRTObject
    {
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// This is the same reference as _objRef_global__Windows_Data_Xml_Dom_IXmlElement, so
        /// element calls and every lazily queried interface reference start from one native object.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange installs the new dictionary only while the field is still null. A
            // thread that loses the race throws its dictionary away, and every thread returns the
            // one stored in the field.
            global::System.Threading.Interlocked.CompareExchange<global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>>(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// The volatile field is read first, and only a null value takes the slower creation path.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // This uses the same race-tolerant creation as the query-interface cache, so all
            // callers share one dictionary.
            global::System.Threading.Interlocked.CompareExchange<global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>>(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    }
}
