/*
 * Managed handler signature that matches ImageEvents.BeforeDragOver parameter for parameter;
 * ComVisible(false) hides it from COM.
 */
using System.Runtime.InteropServices;

namespace MSForms
{
    [ComVisible(false)]
    public delegate void ImageEvents_BeforeDragOverEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In, MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);
}
