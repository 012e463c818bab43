/*
 * Wraps the COM spin button control as a .NET class that reads as its Value by default and exposes
 * the control's events to .NET handlers.
 */
namespace MSForms {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComSourceInterfaces names SpinbuttonEvents, ended by null characters, as the event source,
    /// and SpinbuttonEvents_Event lets .NET handlers subscribe to it. let_MouseIcon sets the mouse
    /// icon from a StdPicture.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("79176FB0-B7F2-11CE-97EF-00AA006D2776")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [DefaultMemberAttribute("Value")]
    [ComSourceInterfacesAttribute("MSForms.SpinbuttonEvents\0\0")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FControl)]
    public class SpinButtonClass : ISpinbutton, SpinButton, SpinbuttonEvents_Event {
        
        /// -522
        /// put_MouseIcon(IPictureDisp)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        [DispId(-522)]
        [SpecialName()]
        public extern virtual void let_MouseIcon([In()] [MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);
    }
}
