/*
 * Routes COM interface queries made on the managed wrapper to the wrapped native object, except
 * IInspectable, which is left to the runtime's default handling.
 */
namespace Windows.Data.Xml.Dom
{
    partial class XmlElement
    {
        /// <summary>
        /// This always returns false, so IInspectable is the only interface kept out of forwarding.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs yields an HRESULT, and a value of zero or more means success, so the query is
            // reported as Handled with the native pointer in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // A failed lookup reports NotHandled, so the runtime goes on with its own interface
            // search.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
