/*
 * Wraps the COM scroll bar control as a .NET class that reads as its Value by default and exposes
 * the control's events to .NET handlers.
 */
namespace MSForms {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComSourceInterfaces names ScrollbarEvents, ended by null characters, as the event source,
    /// and ScrollbarEvents_Event lets .NET handlers subscribe to it. let_MouseIcon sets the mouse
    /// icon from a StdPicture.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("DFD181E0-5E2F-11CE-A449-00AA004A803D")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [DefaultMemberAttribute("Value")]
    [ComSourceInterfacesAttribute("MSForms.ScrollbarEvents\0\0")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FControl)]
    public class ScrollBarClass : IScrollbar, ScrollBar, ScrollbarEvents_Event {
        
        /// -522
        /// put_MouseIcon(IPictureDisp)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        [DispId(-522)]
        [SpecialName()]
        public extern virtual void let_MouseIcon([In()] [MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);
    }
}
