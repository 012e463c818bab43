using System.Runtime.InteropServices;

namespace MSForms
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public delegate void ImageEvents_ClickEventHandler();
}
