/*
 * Managed handler signature that matches ImageEvents.Error, with Source and HelpFile marshalled as
 * BSTR strings.
 */
using System.Runtime.InteropServices;

namespace MSForms
{
    [ComVisible(false)]
    public delegate void ImageEvents_ErrorEventHandler([In] short Number, [MarshalAs(UnmanagedType.Interface), In] ReturnString Description, [In] int SCode, [MarshalAs(UnmanagedType.BStr), In] string Source, [MarshalAs(UnmanagedType.BStr), In] string HelpFile, [In] int HelpContext, [MarshalAs(UnmanagedType.Interface), In] ReturnBoolean CancelDisplay);
}
