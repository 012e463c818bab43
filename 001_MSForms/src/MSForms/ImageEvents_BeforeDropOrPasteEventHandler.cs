/*
 * Managed handler signature that matches ImageEvents.BeforeDropOrPaste exactly; ComVisible(false)
 * keeps it out of what COM sees.
 */
using System.Runtime.InteropServices;

namespace MSForms
{
    [ComVisible(false)]
    public delegate void ImageEvents_BeforeDropOrPasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In, MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);
}
