/*
 * Parameterless handler signature for ImageEvents.Click, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace MSForms
{
    [ComVisible(false)]
    public delegate void ImageEvents_ClickEventHandler();
}
