/*
 * Declares the dispatch-only event interface of a COM image control, so managed code can receive
 * its drag, drop, click, double-click, error and mouse notifications. The control calls each
 * method by DispId through IDispatch, so the DispId binds a call to a member, not the method name
 * or its order. Arguments that carry an answer back, such as Cancel or Effect, arrive as interface
 * objects rather than by-ref values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSForms
{
    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as the existing COM type.
    /// FHidden keeps it out of type browsers, and FDispatchable marks it as callable through
    /// IDispatch.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("4C5992A5-6926-101B-9992-00000B65C6F9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ImageEvents
    {
        /// <summary>
        /// DispId 3 passes the dragged data as a DataObject, the pointer position as X and Y
        /// floats, and Shift as a short.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        void BeforeDragOver([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In, MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);
        /// <summary>
        /// DispId 4 adds an fmAction argument and drops the DragState argument that BeforeDragOver
        /// has.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        void BeforeDropOrPaste([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In, MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);
        /// <summary>
        /// -600 is the standard click DISPID, and FUiDefault marks Click as the member a user
        /// interface shows by default.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FUiDefault), MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-600)]
        void Click();
        [DispId(-601), MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DblClick([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);
        /// <summary>
        /// -608 is the standard error-event DISPID; Source and HelpFile are marshalled as BSTRs.
        /// </summary>
        [DispId(-608), MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Error([In] short Number, [MarshalAs(UnmanagedType.Interface), In] ReturnString Description, [In] int SCode, [MarshalAs(UnmanagedType.BStr), In] string Source, [In, MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [MarshalAs(UnmanagedType.Interface), In] ReturnBoolean CancelDisplay);
        /// <summary>
        /// -605, -606 and -607 are the standard mouse down, move and up DISPIDs, and each passes
        /// Button, Shift and the position X, Y.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-605)]
        void MouseDown([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-606)]
        void MouseMove([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-607)]
        void MouseUp([In] short Button, [In] short Shift, [In] float X, [In] float Y);
    }
}
