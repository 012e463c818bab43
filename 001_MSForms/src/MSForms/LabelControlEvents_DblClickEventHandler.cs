/*
 * Handler signature for LabelControlEvents.DblClick, taking only the Cancel object.
 */
using System.Runtime.InteropServices;

namespace MSForms
{
    [ComVisible(false)]
    public delegate void LabelControlEvents_DblClickEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);
}
