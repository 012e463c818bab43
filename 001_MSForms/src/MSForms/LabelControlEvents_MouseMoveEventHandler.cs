/*
 * Handler signature for LabelControlEvents.MouseMove: button, shift and position.
 */
using System.Runtime.InteropServices;

namespace MSForms
{
    [ComVisible(false)]
    public delegate void LabelControlEvents_MouseMoveEventHandler([In] short Button, [In] short Shift, [In] float X, [In] float Y);
}
