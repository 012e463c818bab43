/*
 * Declares the dispatch-only event interface of the COM label control, the interface that
 * LabelClass names as its event source. It has the same DispIds and parameters as ImageEvents but
 * its own Guid, so the two are distinct COM interfaces and cannot be swapped for each other. The
 * control calls each member by DispId through IDispatch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSForms
{
    /// <summary>
    /// FHidden keeps the interface out of type browsers, and FDispatchable with
    /// InterfaceIsIDispatch means calls arrive through Invoke rather than a vtable.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("978C9E22-D4B0-11CE-BF2D-00AA003F40D0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface LabelControlEvents
    {
        /// <summary>
        /// DispId 3 passes the DataObject being dragged, the X and Y floats, the drag state and
        /// Shift, with Cancel and Effect as objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void BeforeDragOver([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In, MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);
        /// <summary>
        /// DispId 4 passes an fmAction argument in place of the drag state.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        void BeforeDropOrPaste([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In, MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);
        /// <summary>
        /// -600 is the standard click DISPID; FUiDefault makes this the member shown by default in
        /// a user interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FUiDefault), DispId(-600)]
        void Click();
        /// <summary>
        /// -601 is the standard double-click DISPID.
        /// </summary>
        [DispId(-601), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DblClick([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);
        /// <summary>
        /// -608 is the standard error-event DISPID; Description and CancelDisplay come as objects,
        /// Source and HelpFile as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-608)]
        void Error([In] short Number, [MarshalAs(UnmanagedType.Interface), In] ReturnString Description, [In] int SCode, [MarshalAs(UnmanagedType.BStr), In] string Source, [In, MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [MarshalAs(UnmanagedType.Interface), In] ReturnBoolean CancelDisplay);
        /// <summary>
        /// -605 to -607 are the standard mouse down, move and up DISPIDs.
        /// </summary>
        [DispId(-605), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void MouseDown([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        [DispId(-606), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void MouseMove([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        [DispId(-607), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void MouseUp([In] short Button, [In] short Shift, [In] float X, [In] float Y);
    }
}
