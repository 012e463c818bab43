using System.Runtime.InteropServices;

namespace MSForms
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public delegate void LabelControlEvents_DblClickEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);
}
