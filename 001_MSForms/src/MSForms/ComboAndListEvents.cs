/*
 * Declares the managed view of two COM dispatch event interfaces, one for a combo-style control
 * and one for a list-style control, plus one delegate per event with the same parameter list.
 * Events arrive through IDispatch::Invoke, and the runtime routes each call to the method whose
 * DispId matches, converting arguments as the marshaling attributes on each parameter direct. The
 * two interfaces share twelve events with identical DispIds and signatures, and the combo
 * interface adds DropButtonClick. Nothing here holds state or has a body: implementers of the
 * interfaces or handlers of the delegate types supply the behaviour.
 */
namespace MSForms
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden keeps the interface out of type-library browsers, and InterfaceIsIDispatch means
    /// callers reach it only through IDispatch, so binding is by DispId rather than by vtable slot;
    /// reordering the members below is harmless, but changing a DispId or the Guid breaks the link
    /// to the event source.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("8BD21D32-EC42-11CE-9E0D-00AA006002F3")]
    public interface MdcComboEvents
    {
        /// <summary>
        /// PreserveSig stops the runtime from turning a returned HRESULT into an exception, and
        /// InternalCall means there is no managed body; the same pair sits on every member of both
        /// interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void BeforeDragOver([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In, MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] System.Int16 Shift);
        /// <summary>
        /// Dispatch arguments are matched to parameters by position, so the order must stay as
        /// declared: Action comes second here, while in BeforeDragOver the DragState value follows
        /// the coordinates. Cancel, Data and Effect are marshaled as COM interface pointers, not as
        /// copied values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void BeforeDropOrPaste([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In, MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] System.Int16 Shift);
        /// <summary>
        /// FUiDefault marks Change as this interface's default event for design tools; the list
        /// interface gives that flag to Click instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2), TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
        void Change();
        /// <summary>
        /// Click uses a negative DispId from the reserved stock range, unlike the positive,
        /// control-specific IDs of Change, DropButtonClick and the two drag events.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-610)]
        void Click();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-601)]
        void DblClick([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);
        /// <summary>
        /// DispId 2002 exists only on this interface; the list interface has no counterpart, so
        /// code shared between the two cannot rely on this event.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2002)]
        void DropButtonClick();
        /// <summary>
        /// Source and HelpFile are converted from BSTRs into managed strings, while Description and
        /// CancelDisplay stay interface pointers; Number is a 16-bit value and SCode a 32-bit one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-608)]
        void Error([In] System.Int16 Number, [In, MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In, MarshalAs(UnmanagedType.BStr)] string Source, [In, MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);
        /// <summary>
        /// KeyCode arrives as an interface reference, whereas Shift is a plain Int16 passed by
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-602)]
        void KeyDown([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] System.Int16 Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-603)]
        void KeyPress([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-604)]
        void KeyUp([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] System.Int16 Shift);
        /// <summary>
        /// The three mouse events share one signature: button and shift states as Int16 and
        /// coordinates as single-precision floats.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-605)]
        void MouseDown([In] System.Int16 Button, [In] System.Int16 Shift, [In] float X, [In] float Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-606)]
        void MouseMove([In] System.Int16 Button, [In] System.Int16 Shift, [In] float X, [In] float Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-607)]
        void MouseUp([In] System.Int16 Button, [In] System.Int16 Shift, [In] float X, [In] float Y);
    }

    /// <summary>
    /// Each delegate copies one combo interface method's parameter list, marshaling attributes
    /// included, so a handler of this type takes exactly the arguments that event carries; thirteen
    /// delegates match the thirteen combo events.
    /// </summary>
    public delegate void MdcComboEvents_BeforeDragOverEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In, MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] System.Int16 Shift);
    public delegate void MdcComboEvents_BeforeDropOrPasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In, MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] System.Int16 Shift);
    public delegate void MdcComboEvents_ChangeEventHandler();
    public delegate void MdcComboEvents_ClickEventHandler();
    public delegate void MdcComboEvents_DblClickEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);
    /// <summary>
    /// Only the combo side has a delegate for DropButtonClick, matching its interface.
    /// </summary>
    public delegate void MdcComboEvents_DropButtonClickEventHandler();
    /// <summary>
    /// Error handlers receive the same seven arguments as the interface method, with the two
    /// strings already converted from BSTRs.
    /// </summary>
    public delegate void MdcComboEvents_ErrorEventHandler([In] System.Int16 Number, [In, MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In, MarshalAs(UnmanagedType.BStr)] string Source, [In, MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);
    public delegate void MdcComboEvents_KeyDownEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] System.Int16 Shift);
    public delegate void MdcComboEvents_KeyPressEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);
    public delegate void MdcComboEvents_KeyUpEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] System.Int16 Shift);
    public delegate void MdcComboEvents_MouseDownEventHandler([In] System.Int16 Button, [In] System.Int16 Shift, [In] float X, [In] float Y);
    public delegate void MdcComboEvents_MouseMoveEventHandler([In] System.Int16 Button, [In] System.Int16 Shift, [In] float X, [In] float Y);
    public delegate void MdcComboEvents_MouseUpEventHandler([In] System.Int16 Button, [In] System.Int16 Shift, [In] float X, [In] float Y);

    /// <summary>
    /// The Guid differs from the combo interface's, so a sink for one is not a sink for the other
    /// even though twelve members match by DispId and signature.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("8BD21D22-EC42-11CE-9E0D-00AA006002F3")]
    public interface MdcListEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void BeforeDragOver([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In, MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] System.Int16 Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void BeforeDropOrPaste([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In, MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] System.Int16 Shift);
        /// <summary>
        /// Change here carries no FUiDefault flag, unlike its combo counterpart.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Change();
        /// <summary>
        /// FUiDefault makes Click the list's default event for design tools.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-610), TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
        void Click();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-601)]
        void DblClick([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);
        /// <summary>
        /// Same parameter shapes and DispId as the combo Error event, so one handler body can serve
        /// both once adapted to each delegate type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-608)]
        void Error([In] System.Int16 Number, [In, MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In, MarshalAs(UnmanagedType.BStr)] string Source, [In, MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-602)]
        void KeyDown([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] System.Int16 Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-603)]
        void KeyPress([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-604)]
        void KeyUp([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] System.Int16 Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-605)]
        void MouseDown([In] System.Int16 Button, [In] System.Int16 Shift, [In] float X, [In] float Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-606)]
        void MouseMove([In] System.Int16 Button, [In] System.Int16 Shift, [In] float X, [In] float Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-607)]
        void MouseUp([In] System.Int16 Button, [In] System.Int16 Shift, [In] float X, [In] float Y);
    }

    /// <summary>
    /// Twelve delegates follow, one per list event; there is no DropButtonClick delegate because
    /// the list interface has no such event.
    /// </summary>
    public delegate void MdcListEvents_BeforeDragOverEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In, MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] System.Int16 Shift);
    public delegate void MdcListEvents_BeforeDropOrPasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In, MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] System.Int16 Shift);
    public delegate void MdcListEvents_ChangeEventHandler();
    public delegate void MdcListEvents_ClickEventHandler();
    public delegate void MdcListEvents_DblClickEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);
    public delegate void MdcListEvents_ErrorEventHandler([In] System.Int16 Number, [In, MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In, MarshalAs(UnmanagedType.BStr)] string Source, [In, MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);
    public delegate void MdcListEvents_KeyDownEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] System.Int16 Shift);
    public delegate void MdcListEvents_KeyPressEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);
    public delegate void MdcListEvents_KeyUpEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] System.Int16 Shift);
    public delegate void MdcListEvents_MouseDownEventHandler([In] System.Int16 Button, [In] System.Int16 Shift, [In] float X, [In] float Y);
    public delegate void MdcListEvents_MouseMoveEventHandler([In] System.Int16 Button, [In] System.Int16 Shift, [In] float X, [In] float Y);
    /// <summary>
    /// MouseDown, MouseMove and MouseUp take the same four values, so one method with that
    /// signature can be bound to all three delegate types.
    /// </summary>
    public delegate void MdcListEvents_MouseUpEventHandler([In] System.Int16 Button, [In] System.Int16 Shift, [In] float X, [In] float Y);
}
