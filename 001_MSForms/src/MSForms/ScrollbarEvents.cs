namespace MSForms {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    
    /// ScrollbarEvents
    [ComImportAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("7B020EC2-AF6C-11CE-9F46-00AA00574A4F")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface ScrollbarEvents {
        
        /// 3
        /// BeforeDragOver(ReturnBoolean, PDataObject, Single, Single, fmDragState, ReturnEffect, Int16)
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void BeforeDragOver([In()] [MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In()] [MarshalAs(UnmanagedType.Interface)] DataObject Data, [In()] float X, [In()] float Y, [In()] fmDragState DragState, [In()] [MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In()] short Shift);
        
        /// 4
        /// BeforeDropOrPaste(ReturnBoolean, fmAction, PDataObject, Single, Single, ReturnEffect, Int16)
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void BeforeDropOrPaste([In()] [MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In()] fmAction Action, [In()] [MarshalAs(UnmanagedType.Interface)] DataObject Data, [In()] float X, [In()] float Y, [In()] [MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In()] short Shift);
        
        /// 2
        /// Change()
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FUiDefault)]
        [DispId(2)]
        void Change();
        
        /// -608
        /// Error(Int16, ReturnString, Int32, String, String, Int32, ReturnBoolean)
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-608)]
        void Error([In()] short Number, [In()] [MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In()] int SCode, [In()] [MarshalAs(UnmanagedType.BStr)] string Source, [In()] [MarshalAs(UnmanagedType.BStr)] string HelpFile, [In()] int HelpContext, [In()] [MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);
        
        /// -602
        /// KeyDown(ReturnInteger, Int16)
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-602)]
        void KeyDown([In()] [MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In()] short Shift);
        
        /// -603
        /// KeyPress(ReturnInteger)
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-603)]
        void KeyPress([In()] [MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);
        
        /// -604
        /// KeyUp(ReturnInteger, Int16)
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-604)]
        void KeyUp([In()] [MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In()] short Shift);
        
        /// 7
        /// Scroll()
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void Scroll();
    }
    
    /// ScrollbarEvents_ChangeEventHandler
    [ComVisible(false)]
    public delegate void ScrollbarEvents_ChangeEventHandler();
    
    /// ScrollbarEvents_ScrollEventHandler
    [ComVisible(false)]
    public delegate void ScrollbarEvents_ScrollEventHandler();
    
    /// ScrollbarEvents_BeforeDragOverEventHandler
    [ComVisible(false)]
    public delegate void ScrollbarEvents_BeforeDragOverEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In()] [MarshalAs(UnmanagedType.Interface)] DataObject Data, [In()] float X, [In()] float Y, [In()] fmDragState DragState, [In()] [MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In()] short Shift);
    
    /// ScrollbarEvents_BeforeDropOrPasteEventHandler
    [ComVisible(false)]
    public delegate void ScrollbarEvents_BeforeDropOrPasteEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In()] fmAction Action, [In()] [MarshalAs(UnmanagedType.Interface)] DataObject Data, [In()] float X, [In()] float Y, [In()] [MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In()] short Shift);
    
    /// ScrollbarEvents_ErrorEventHandler
    [ComVisible(false)]
    public delegate void ScrollbarEvents_ErrorEventHandler([In()] short Number, [In()] [MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In()] int SCode, [In()] [MarshalAs(UnmanagedType.BStr)] string Source, [In()] [MarshalAs(UnmanagedType.BStr)] string HelpFile, [In()] int HelpContext, [In()] [MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);
    
    /// ScrollbarEvents_KeyDownEventHandler
    [ComVisible(false)]
    public delegate void ScrollbarEvents_KeyDownEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In()] short Shift);
    
    /// ScrollbarEvents_KeyPressEventHandler
    [ComVisible(false)]
    public delegate void ScrollbarEvents_KeyPressEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);
    
    /// ScrollbarEvents_KeyUpEventHandler
    [ComVisible(false)]
    public delegate void ScrollbarEvents_KeyUpEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In()] short Shift);
}
