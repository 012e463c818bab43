using System.Runtime.InteropServices;

namespace MSForms
{
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void LabelControlEvents_ClickEventHandler();
}
