/*
 * Declares the COM label control class for managed code. Because of ComImport, constructing it
 * creates the COM object registered under the class Guid, and the runtime forwards each call to
 * that object.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSForms
{
    /// <summary>
    /// With ClassInterface None, no class interface is generated. The null-terminated list in
    /// ComSourceInterfaces names LabelControlEvents as the event source.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("978C9E23-D4B0-11CE-BF2D-00AA003F40D0")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("MSForms.LabelControlEvents\0\0")]
    [DefaultMember("Caption")]
    [ComImport]
    public class LabelClass : ILabelControl, Label, LabelControlEvents_Event
    {
        /// <summary>
        /// -522 is the standard mouse-icon DISPID; extern with InternalCall means the runtime
        /// supplies the body.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(-522)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);

        /// <summary>
        /// -523 is the standard picture DISPID; FBindable marks it bindable.
        /// </summary>
        [DispId(-523)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        public virtual extern void let_Picture([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pPicture);
    }
}
