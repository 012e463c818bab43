using System.Runtime.InteropServices;

namespace MSForms
{
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void LabelControlEvents_MouseDownEventHandler([In] short Button, [In] short Shift, [In] float X, [In] float Y);
}
