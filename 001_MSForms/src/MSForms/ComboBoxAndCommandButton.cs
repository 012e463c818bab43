/*
 * Declares managed COM interop bindings for a combo box control, a command button control and the
 * button's dispatch event interface, plus delegate types whose signatures mirror each event method
 * one for one. The two classes have no managed bodies: every member is extern with InternalCall,
 * so the runtime forwards each call to the COM object created for the class Guid, and the object
 * selects the member by its DispId. Events travel the other way, from the control into the
 * dispatch interface, where the DispId and not the method order decides which method runs. Getter
 * and setter pairs share a DispId, so COM sees each pair as one property.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using stdole;

#pragma warning disable 1591

namespace MSForms
{
    #region Function delegates

    /// <summary>
    /// ComVisible(false) keeps these handler types out of what the assembly exposes to COM. Each
    /// signature copies the parameter list of the matching CommandButtonEvents method, in the same
    /// order and with the same marshaling.
    /// </summary>
    [ComVisible(false)]
    public delegate void CommandButtonEvents_ClickEventHandler();

    /// <summary>
    /// Cancel is marshaled as an interface pointer rather than as a bool, so the handler receives
    /// the object the control supplies instead of a plain value.
    /// </summary>
    [ComVisible(false)]
    public delegate void CommandButtonEvents_DblClickEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);

    /// <summary>
    /// Only Source and HelpFile arrive as BSTR strings. Description and CancelDisplay are interface
    /// pointers, Number is a 16-bit short, and SCode is a 32-bit int.
    /// </summary>
    [ComVisible(false)]
    public delegate void CommandButtonEvents_ErrorEventHandler([In] short Number, [In, MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In, MarshalAs(UnmanagedType.BStr)] string Source, [In, MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);

    /// <summary>
    /// KeyCode comes as an interface pointer while Shift is a plain short.
    /// </summary>
    [ComVisible(false)]
    public delegate void CommandButtonEvents_KeyDownEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

    /// <summary>
    /// KeyPress carries only the character argument, with no Shift parameter, unlike KeyDown and
    /// KeyUp.
    /// </summary>
    [ComVisible(false)]
    public delegate void CommandButtonEvents_KeyPressEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);

    [ComVisible(false)]
    public delegate void CommandButtonEvents_KeyUpEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

    /// <summary>
    /// X and Y are single-precision floats, while Button and Shift are 16-bit values. The mouse
    /// move and up delegates below use the same four parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void CommandButtonEvents_MouseDownEventHandler([In] short Button, [In] short Shift, [In] float X, [In] float Y);

    [ComVisible(false)]
    public delegate void CommandButtonEvents_MouseMoveEventHandler([In] short Button, [In] short Shift, [In] float X, [In] float Y);

    [ComVisible(false)]
    public delegate void CommandButtonEvents_MouseUpEventHandler([In] short Button, [In] short Shift, [In] float X, [In] float Y);

    /// <summary>
    /// Arguments are matched by position, so this order must stay identical to BeforeDragOver in
    /// CommandButtonEvents. DragState is an enum passed by value, while Cancel and Effect are
    /// interface pointers.
    /// </summary>
    [ComVisible(false)]
    public delegate void CommandButtonEvents_BeforeDragOverEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In, MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

    /// <summary>
    /// Action comes second here, and there is no drag state. Swapping this delegate with the
    /// BeforeDragOver one would misread every argument after Cancel.
    /// </summary>
    [ComVisible(false)]
    public delegate void CommandButtonEvents_BeforeDropOrPasteEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In, MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In, MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

    #endregion

    #region MSForms.ComboBoxClass

    /// <summary>
    /// ComImport with this Guid makes constructing ComboBoxClass create the registered COM object.
    /// ClassInterface.None means no class interface is generated, so callers reach members through
    /// the implemented interfaces. ComSourceInterfaces names the event source, and the trailing
    /// double null ends that list of names.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8BD21D30-EC42-11CE-9E0D-00AA006002F3")]
    [ComSourceInterfaces("MSForms.MdcComboEvents\0\0")]
    [DefaultMember("Value")]
    public class ComboBoxClass : IMdcCombo, ComboBox, MdcComboEvents_Event
    {
        #region Property: BoundColumn; Type: object; Attributes: Any
        /// <summary>
        /// The new value crosses as a VARIANT, because ref object is marshaled as Struct. FBindable
        /// flags the property as one that takes part in data-binding notifications.
        /// </summary>
        [DispId(501)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual void set_BoundColumn([In, MarshalAs(UnmanagedType.Struct)] ref object BoundColumn);


        /// <summary>
        /// Shares DispId 501 with set_BoundColumn, which is what pairs the two accessors. The
        /// returned VARIANT arrives boxed as object.
        /// </summary>
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object get_BoundColumn();

        #endregion

        #region Property: ListIndex; Type: object; Attributes: Any
        /// <summary>
        /// FNonBrowsable hides ListIndex from property browsers, while FBindable still allows
        /// binding. Because the value is a VARIANT, any boxed type can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FBindable)]
        [DispId(-526)]
        [SpecialName]
        public extern virtual void set_ListIndex([In, MarshalAs(UnmanagedType.Struct)] ref object ListIndex);


        [DispId(-526)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FBindable)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object get_ListIndex();

        #endregion

        #region Property: ListWidth; Type: object; Attributes: Any
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(606)]
        [SpecialName]
        public extern virtual void set_ListWidth([In, MarshalAs(UnmanagedType.Struct)] ref object ListWidth);


        [DispId(606)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object get_ListWidth();

        #endregion

        #region Property: MouseIcon; Type: void; Attributes: IsByRef
        /// <summary>
        /// The class declares only the put side of MouseIcon here, taking the picture as an
        /// interface pointer.
        /// </summary>
        [DispId(-522)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] StdPicture MouseIcon);

        #endregion

        #region Property: TextColumn; Type: object; Attributes: Any
        [DispId(502)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual void set_TextColumn([In, MarshalAs(UnmanagedType.Struct)] ref object TextColumn);


        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(502)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object get_TextColumn();

        #endregion

        #region Property: TopIndex; Type: object; Attributes: Any
        [DispId(611)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual void set_TopIndex([In, MarshalAs(UnmanagedType.Struct)] ref object TopIndex);


        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [DispId(611)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object get_TopIndex();

        #endregion

        #region Property: Value; Type: object; Attributes: Any
        /// <summary>
        /// DispId 0 is the COM default member, which matches DefaultMember("Value") on the class. A
        /// late-bound access with no member name therefore reaches Value. FDefaultBind and
        /// FDisplayBind mark it as the property that is bound and displayed by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FDefaultBind | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FBindable)]
        [DispId(0)]
        [SpecialName]
        public extern virtual void set_Value([In, MarshalAs(UnmanagedType.Struct)] ref object Value);


        [DispId(0)]
        [TypeLibFunc(TypeLibFuncFlags.FDefaultBind | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FBindable)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object get_Value();

        #endregion

        #region Method: Cut;
        /// <summary>
        /// Cut, Copy and Paste are not PreserveSig, so a failing HRESULT from the control surfaces
        /// as an exception from the call instead of a return value.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Cut();

        #endregion

        #region Method: AddItem;
        /// <summary>
        /// Both arguments are optional VARIANTs passed by reference. An omitted argument reaches
        /// the control as a missing value rather than as null.
        /// </summary>
        [DispId(-553)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AddItem([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvargItem, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvargIndex);

        #endregion

        #region Method: Clear;
        [DispId(-554)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Clear();

        #endregion

        #region Method: DropDown;
        [DispId(1001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void DropDown();

        #endregion

        #region Method: get_Column;
        /// <summary>
        /// Arguments come column first, then row index, which is the reverse of get_List. Keep the
        /// two orders straight when switching between them.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-529)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object get_Column([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvargColumn, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvargIndex);


        /// <summary>
        /// Takes the same column and index pair as get_Column, with the new value last. All three
        /// are optional, so an omitted value is sent as a missing VARIANT.
        /// </summary>
        [DispId(-529)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual void set_Column([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvargColumn, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvargIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvargValue);

        #endregion

        #region Method: get_List;
        /// <summary>
        /// The row index comes before the column here, unlike get_Column. Passing the same two
        /// variables to both methods therefore addresses different cells.
        /// </summary>
        [DispId(-528)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object get_List([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvargIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvargColumn);


        /// <summary>
        /// Index and column keep the get_List order, and the new value is appended last, as in
        /// set_Column.
        /// </summary>
        [DispId(-528)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [SpecialName]
        public extern virtual void set_List([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvargIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvargColumn, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvargValue);

        #endregion

        #region Method: RemoveItem;
        /// <summary>
        /// Unlike AddItem, the index is required here. It is still a VARIANT, so any boxed type is
        /// handed to the control unchanged in kind.
        /// </summary>
        [DispId(-555)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RemoveItem([In, MarshalAs(UnmanagedType.Struct)] ref object pvargIndex);

        #endregion

        #region Method: Copy;
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Copy();

        #endregion

        #region Method: Paste;
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Paste();

        #endregion
    }
    #endregion

    #region MSForms.CommandButtonClass

    /// <summary>
    /// Follows the same interop pattern as ComboBoxClass, with a different class Guid and
    /// CommandButtonEvents as the event source. Only the two picture setters are declared directly
    /// on this class.
    /// </summary>
    [DefaultMember("Value")]
    [Guid("D7053240-CE69-11CD-A777-00DD01143C57")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("MSForms.CommandButtonEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CommandButtonClass : ICommandButton, CommandButton, CommandButtonEvents_Event
    {
        #region Property: MouseIcon; Type: void; Attributes: IsByRef
        /// <summary>
        /// Uses the same DispId -522 as the combo box's MouseIcon, but also carries FDisplayBind,
        /// which the combo box version lacks.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FBindable)]
        [DispId(-522)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] StdPicture MouseIcon);

        #endregion

        #region Property: Picture; Type: void; Attributes: IsByRef
        /// <summary>
        /// Like MouseIcon, Picture is a put-only accessor here that takes the picture as an
        /// interface pointer.
        /// </summary>
        [DispId(-523)]
        [TypeLibFunc(TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FBindable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual void let_Picture([In, MarshalAs(UnmanagedType.Interface)] StdPicture Picture);

        #endregion
    }
    #endregion

    #region MSForms.CommandButtonEvents
    /// <summary>
    /// InterfaceIsIDispatch makes this a dispinterface, so the control fires events through
    /// IDispatch::Invoke with a DispId. Reordering methods is harmless, but changing a DispId
    /// routes that event to the wrong method. PreserveSig on each method keeps return codes from
    /// becoming exceptions, and FHidden hides the interface from object browsers.
    /// </summary>
    [Guid("7B020EC1-AF6C-11CE-9F46-00AA00574A4F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface CommandButtonEvents
    {
        // Methods

        #region Method: BeforeDragOver
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void BeforeDragOver(
                            [In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In][MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In][MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

        #endregion

        #region Method: BeforeDropOrPaste
        /// <summary>
        /// BeforeDropOrPaste passes Action in second place and has no DragState, unlike
        /// BeforeDragOver above.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void BeforeDropOrPaste([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In][MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In][MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

        #endregion

        #region Method: Click
        /// <summary>
        /// FUiDefault marks Click as the button's default event in design tools. It is the only
        /// method here that takes no arguments.
        /// </summary>
        [DispId(-600)]
        [TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Click();

        #endregion

        #region Method: DblClick
        /// <summary>
        /// DblClick receives the same kind of Cancel interface as the drag and drop events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(-601)]
        void DblClick([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);

        #endregion

        #region Method: Error
        /// <summary>
        /// This parameter list is repeated in CommandButtonEvents_ErrorEventHandler, so a change
        /// here needs the same change there to keep the two alike.
        /// </summary>
        [DispId(-608)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Error([In] short Number, [In][MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In][MarshalAs(UnmanagedType.BStr)] string Source, [In][MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);

        #endregion

        #region Method: KeyDown
        /// <summary>
        /// KeyDown and KeyUp have identical signatures, and only their DispIds, -602 and -604, tell
        /// them apart when fired.
        /// </summary>
        [DispId(-602)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyDown([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

        #endregion

        #region Method: KeyPress
        /// <summary>
        /// KeyPress uses DispId -603, between KeyDown and KeyUp, and takes a single interface
        /// argument.
        /// </summary>
        [DispId(-603)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyPress([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);

        #endregion

        #region Method: KeyUp
        [DispId(-604)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyUp([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

        #endregion

        #region Method: MouseDown
        /// <summary>
        /// MouseDown, MouseMove and MouseUp share one signature and differ only in DispIds -605,
        /// -606 and -607.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(-605)]
        void MouseDown([In] short Button, [In] short Shift, [In] float X, [In] float Y);

        #endregion

        #region Method: MouseMove
        /// <summary>
        /// X and Y arrive as floats in the same order as in MouseDown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(-606)]
        void MouseMove([In] short Button, [In] short Shift, [In] float X, [In] float Y);

        #endregion

        #region Method: MouseUp
        /// <summary>
        /// MouseUp closes the mouse trio, and its signature matches
        /// CommandButtonEvents_MouseUpEventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(-607)]
        void MouseUp([In] short Button, [In] short Shift, [In] float X, [In] float Y);

        #endregion
    }
    #endregion
}
