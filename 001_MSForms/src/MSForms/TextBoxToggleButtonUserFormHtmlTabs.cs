#pragma warning disable 1591

using System.Runtime.InteropServices;

namespace MSForms
{
    
    #region MSForms.TextBoxClass
    /// <summary>
    /// Calling new on this class asks COM to create the class registered under the Guid, because a
    /// ComImport class has no managed implementation. ClassInterfaceType.None means no class
    /// interface is generated, so callers reach members through the implemented interfaces. The
    /// ComSourceInterfaces string is a null-separated list ended by a double null, and naming
    /// MdcTextEvents there is what lets handlers attached through MdcTextEvents_Event receive the
    /// object's events.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("MSForms.MdcTextEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Value")]
    [System.Runtime.InteropServices.GuidAttribute("8BD21D10-EC42-11CE-9E0D-00AA006002F3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public class TextBoxClass : IMdcText, TextBox, MdcTextEvents_Event
    {
        
        // Methods
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        [System.Runtime.InteropServices.DispIdAttribute(-522)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void let_MouseIcon([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture MouseIcon);
        /// <summary>
        /// Dispatch id 0 is the default member slot, matching DefaultMember("Value"), so a
        /// late-bound default assignment resolves here. The flags mark the property bindable,
        /// displayed as bindable and the default bound property. The argument is marshalled as a
        /// VARIANT passed by reference, so a C# caller must supply a variable rather than a
        /// literal.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FDisplayBind | System.Runtime.InteropServices.TypeLibFuncFlags.FDefaultBind)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Value([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Value);
        /// <summary>
        /// Shares dispatch id 0 with set_Value because both form one property; IDispatch tells get
        /// from put by invoke flags, not by id. The VARIANT result arrives as object, so callers
        /// must check or cast its runtime type. Since PreserveSig is not set, a failing HRESULT
        /// surfaces as an exception instead of a return code.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FDisplayBind | System.Runtime.InteropServices.TypeLibFuncFlags.FDefaultBind)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object get_Value();
        /// <summary>
        /// Copy, Cut and Paste use ids 22, 21 and 24 here but 512, 513 and 514 on UserFormClass.
        /// Dispatch ids belong to each class, so they must not be copied from one class to another.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Copy();
        /// <summary>
        /// Declared after Copy although its id, 21, is lower; declaration order inside a class has
        /// no effect on dispatch, only the DispId does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cut();
        /// <summary>
        /// Takes no arguments and returns nothing, so a failing HRESULT reaches the caller only as
        /// a thrown exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Paste();
    }
    #endregion
    
    #region MSForms.ToggleButtonClass
    /// <summary>
    /// Built exactly like TextBoxClass apart from the Guid, the event source name and the member
    /// list. A wrong Guid activates a different COM class or fails at creation time with no
    /// compile-time check, so the Guid must be changed with care.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("MSForms.MdcToggleButtonEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Value")]
    [System.Runtime.InteropServices.GuidAttribute("8BD21D60-EC42-11CE-9E0D-00AA006002F3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public class ToggleButtonClass : IMdcToggleButton, ToggleButton, MdcToggleButtonEvents_Event
    {
        
        // Methods
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        [System.Runtime.InteropServices.DispIdAttribute(-523)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void let_Picture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture Picture);
        /// <summary>
        /// Takes the picture as an interface pointer ([In], UnmanagedType.Interface), so the object
        /// receives a reference to the caller's StdPicture rather than a managed copy.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        [System.Runtime.InteropServices.DispIdAttribute(-522)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void let_MouseIcon([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture MouseIcon);
        /// <summary>
        /// Unlike TextBoxClass.set_Value, the flags add FImmediateBind, so a bound data source is
        /// notified of every change as it happens. The value still travels as a VARIANT by
        /// reference.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FDisplayBind | System.Runtime.InteropServices.TypeLibFuncFlags.FDefaultBind | System.Runtime.InteropServices.TypeLibFuncFlags.FImmediateBind)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Value([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Value);
        /// <summary>
        /// Carries the same four flags as set_Value; both describe one property at id 0, so the
        /// flags must be changed on both together.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FDisplayBind | System.Runtime.InteropServices.TypeLibFuncFlags.FDefaultBind | System.Runtime.InteropServices.TypeLibFuncFlags.FImmediateBind)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object get_Value();
    }
    #endregion
    
    #region MSForms.UserFormClass
    /// <summary>
    /// DefaultMember names Controls, so a default-member lookup by reflection or late binding
    /// resolves to that name on the COM object. Events come from the FormEvents source interface,
    /// and activation follows the same Guid-based path as the two control classes above.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Controls")]
    [System.Runtime.InteropServices.GuidAttribute("C62A69F0-16DC-11CE-9E98-00AA00574A4F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("MSForms.FormEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class UserFormClass : _UserForm, UserForm, FormEvents_Event
    {
        
        // Methods
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        [System.Runtime.InteropServices.DispIdAttribute(-523)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void let_Picture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture Picture);
        /// <summary>
        /// Same id as let_MouseIcon on the other two classes; the picture is again passed as an
        /// interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        [System.Runtime.InteropServices.DispIdAttribute(-522)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void let_MouseIcon([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture MouseIcon);
        /// <summary>
        /// Ids 512 to 519 run consecutively from Copy through UndoAction in declaration order, so a
        /// new member inserted into this run must not reuse one of them.
        /// </summary>
        [DispIdAttribute(512)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Copy();
        /// <summary>
        /// Id 513 here, against 21 on TextBoxClass; a late-bound call by name gets the right id
        /// from each object at run time.
        /// </summary>
        [DispIdAttribute(513)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cut();
        /// <summary>
        /// Takes no arguments; its only failure signal is an exception raised from the HRESULT.
        /// </summary>
        [DispIdAttribute(514)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Paste();
        /// <summary>
        /// Id 515. Takes no arguments and returns nothing, so callers learn of failure only through
        /// an exception.
        /// </summary>
        [DispIdAttribute(515)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RedoAction();
        /// <summary>
        /// Id 516. Like its neighbours, it has no parameters or result.
        /// </summary>
        [DispIdAttribute(516)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Repaint();
        /// <summary>
        /// Both arguments are VARIANTs marked Optional. When a C# caller leaves one out,
        /// Type.Missing is passed and reaches COM as a missing-argument VARIANT, so either axis can
        /// be given alone.
        /// </summary>
        [DispIdAttribute(517)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Scroll([In] [Optional()] [MarshalAs(UnmanagedType.Struct)] object xAction, [In] [Optional()] [MarshalAs(UnmanagedType.Struct)] object yAction);
        /// <summary>
        /// Id 518; no arguments, and failure surfaces as an exception.
        /// </summary>
        [DispIdAttribute(518)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultTabOrder();
        /// <summary>
        /// Id 519 closes the consecutive 512 to 519 run.
        /// </summary>
        [DispIdAttribute(519)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UndoAction();
        /// <summary>
        /// Returns its value through an out int instead of a return value, so callers must declare
        /// a variable, for example int h; form._GetInsideHeight(out h). Plain int avoids VARIANT
        /// conversion.
        /// </summary>
        [DispIdAttribute(1610743830)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _GetInsideHeight(out int InsideHeight);
        /// <summary>
        /// Same out-parameter pattern as _GetInsideHeight. Like it, this member has no matching
        /// setter among the declarations in this class.
        /// </summary>
        [DispIdAttribute(1610743832)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _GetInsideWidth(out int InsideWidth);
        /// <summary>
        /// Each getter id is one above its setter's: 1610743894 here against 1610743893 for
        /// _SetGridX. The same step holds for GridY, ScrollHeight, ScrollLeft, ScrollTop and
        /// ScrollWidth.
        /// </summary>
        [DispIdAttribute(1610743894)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _GetGridX(out int GridX);
        /// <summary>
        /// Paired with _SetGridY at 1610743897, one below this id.
        /// </summary>
        [DispIdAttribute(1610743898)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _GetGridY(out int GridY);
        /// <summary>
        /// Paired with _SetScrollHeight at 1610743852; the result comes back through the out
        /// parameter.
        /// </summary>
        [DispIdAttribute(1610743853)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _GetScrollHeight(out int ScrollHeight);
        /// <summary>
        /// Paired with _SetScrollLeft at 1610743856.
        /// </summary>
        [DispIdAttribute(1610743857)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _GetScrollLeft(out int ScrollLeft);
        /// <summary>
        /// Paired with _SetScrollTop at 1610743860.
        /// </summary>
        [DispIdAttribute(1610743861)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _GetScrollTop(out int ScrollTop);
        /// <summary>
        /// Paired with _SetScrollWidth at 1610743864.
        /// </summary>
        [DispIdAttribute(1610743865)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _GetScrollWidth(out int ScrollWidth);
        /// <summary>
        /// The int is passed by value and marked [In], so nothing flows back to the caller. A value
        /// the object rejects shows up only as an exception from the HRESULT.
        /// </summary>
        [DispIdAttribute(1610743893)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _SetGridX([In] int GridX);
        /// <summary>
        /// Setter half of the GridY pair; reading the value back after a write goes through
        /// _GetGridY.
        /// </summary>
        [DispIdAttribute(1610743897)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _SetGridY([In] int GridY);
        /// <summary>
        /// Setter half of the ScrollHeight pair, taking a plain int rather than a VARIANT.
        /// </summary>
        [DispIdAttribute(1610743852)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _SetScrollHeight([In] int ScrollHeight);
        /// <summary>
        /// Setter half of the ScrollLeft pair.
        /// </summary>
        [DispIdAttribute(1610743856)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _SetScrollLeft([In] int ScrollLeft);
        /// <summary>
        /// Setter half of the ScrollTop pair.
        /// </summary>
        [DispIdAttribute(1610743860)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _SetScrollTop([In] int ScrollTop);
        /// <summary>
        /// Setter half of the ScrollWidth pair, the last in the underscore-prefixed block.
        /// </summary>
        [DispIdAttribute(1610743864)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _SetScrollWidth([In] int ScrollWidth);
    }
    #endregion
    
    #region MSForms.WHTMLControlEvents
    /// <summary>
    /// A dispatch-only interface (InterfaceIsIDispatch) hidden from browsers. An event source calls
    /// its sink through IDispatch::Invoke with id -600, so the sink's method name does not matter
    /// but the DispId must stay. PreserveSig keeps the declared void signature without HRESULT
    /// rewriting.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("796ED650-5FE9-11CF-8D68-00AA00BDCE1D")]
    public interface WHTMLControlEvents
    {
        
        // Methods
        [DispIdAttribute(-600)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Click();
        
    }
    
    #endregion
    
    #region MSForms.WHTMLControlEvents1
    /// <summary>
    /// Same shape as WHTMLControlEvents; only the Guid differs. Connection points are keyed by
    /// interface id, so the Guid alone decides which source a sink built on this interface can
    /// attach to.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("47FF8FE0-6198-11CF-8CE8-00AA006CB389")]
    public interface WHTMLControlEvents1
    {
        
        // Methods
        [DispIdAttribute(-600)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Click();
        
    }
    
    #endregion
    
    #region MSForms.WHTMLControlEvents10
    /// <summary>
    /// Identical to the other WHTMLControlEvents interfaces apart from its Guid; the numeric suffix
    /// in the name does not follow the textual order of the regions.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("47FF8FE9-6198-11CF-8CE8-00AA006CB389")]
    public interface WHTMLControlEvents10
    {
        
        // Methods
        [DispIdAttribute(-600)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Click();
        
    }
    #endregion
    
    #region MSForms.WHTMLControlEvents10_ClickEventHandler
    
    /// <summary>
    /// ComVisible(false) keeps this delegate from being exposed to COM. It takes no arguments,
    /// matching the parameterless Click on the interface with the same suffix.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void WHTMLControlEvents10_ClickEventHandler();
    #endregion
    
    #region MSForms.WHTMLControlEvents1_ClickEventHandler
    /// <summary>
    /// Parameterless handler type paired with WHTMLControlEvents1; it is not visible to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void WHTMLControlEvents1_ClickEventHandler();
    #endregion
    
    #region MSForms.WHTMLControlEvents2
    /// <summary>
    /// Same single Click member at id -600; only the Guid sets it apart.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("47FF8FE1-6198-11CF-8CE8-00AA006CB389")]
    public interface WHTMLControlEvents2
    {
        
        // Methods
        [DispIdAttribute(-600)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Click();
        
    }
    
    #endregion
    
    #region MSForms.WHTMLControlEvents2_ClickEventHandler
    
    /// <summary>
    /// Handler type for WHTMLControlEvents2, hidden from COM like the others.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void WHTMLControlEvents2_ClickEventHandler();
    #endregion
    
    #region MSForms.WHTMLControlEvents3
    /// <summary>
    /// Another copy of the Click-only dispatch interface under its own Guid.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("47FF8FE2-6198-11CF-8CE8-00AA006CB389")]
    public interface WHTMLControlEvents3
    {
        
        // Methods
        [DispIdAttribute(-600)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Click();
        
    }
    #endregion
    
    #region MSForms.WHTMLControlEvents3_ClickEventHandler
    
    /// <summary>
    /// Parameterless handler paired with WHTMLControlEvents3.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void WHTMLControlEvents3_ClickEventHandler();
    #endregion
    
    #region MSForms.WHTMLControlEvents4
    /// <summary>
    /// Click-only dispatch interface distinguished solely by its Guid.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("47FF8FE3-6198-11CF-8CE8-00AA006CB389")]
    public interface WHTMLControlEvents4
    {
        
        // Methods
        [DispIdAttribute(-600)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Click();
        
    }
    
    #endregion
    
    #region MSForms.WHTMLControlEvents4_ClickEventHandler
    
    /// <summary>
    /// Handler type for WHTMLControlEvents4; it carries no data because Click has no parameters.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void WHTMLControlEvents4_ClickEventHandler();
    
    #endregion
    
    #region MSForms.WHTMLControlEvents5
    /// <summary>
    /// Same Click-only layout as the others, with a distinct Guid.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("47FF8FE4-6198-11CF-8CE8-00AA006CB389")]
    public interface WHTMLControlEvents5
    {
        
        // Methods
        [DispIdAttribute(-600)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Click();
        
    }
    
    #endregion
    
    #region MSForms.WHTMLControlEvents5_ClickEventHandler
    
    /// <summary>
    /// Parameterless handler paired with WHTMLControlEvents5.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void WHTMLControlEvents5_ClickEventHandler();
    
    #endregion
    
    #region MSForms.WHTMLControlEvents6
    /// <summary>
    /// Last of the Click-only dispatch interfaces; its only difference is the Guid.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("47FF8FE5-6198-11CF-8CE8-00AA006CB389")]
    public interface WHTMLControlEvents6
    {
        
        // Methods
        [DispIdAttribute(-600)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Click();
        
    }
    
    #endregion
    
    #region MSForms.WHTMLControlEvents6_ClickEventHandler
    
    /// <summary>
    /// Parameterless handler paired with WHTMLControlEvents6, not visible to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void WHTMLControlEvents6_ClickEventHandler();
    #endregion
    
    #region MSForms.TabStripEvents_ChangeEventHandler
    
    /// <summary>
    /// Carries no arguments, so a handler must query the tab strip itself for its new state.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void TabStripEvents_ChangeEventHandler();
    #endregion
    
    #region MSForms.TabStripEvents_ClickEventHandler
    
    /// <summary>
    /// Receives the tab index as a plain int passed by value, so changing it in the handler has no
    /// effect on the source.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void TabStripEvents_ClickEventHandler([System.Runtime.InteropServices.InAttribute()] int Index);
    #endregion
    
    #region MSForms.TabStripEvents_DblClickEventHandler
    
    /// <summary>
    /// Cancel arrives as an interface pointer, not a value, so whatever the handler does to that
    /// object is seen by the object that raised the event. This is how a handler can report back
    /// through a void delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void TabStripEvents_DblClickEventHandler([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReturnBoolean Cancel);
    #endregion
    
    #region MSForms.TabStripEvents_ErrorEventHandler
    
    /// <summary>
    /// Number, SCode, Source, HelpFile and HelpContext arrive as plain values or BSTR strings and
    /// are read-only to the handler. Description and CancelDisplay are interface pointers, so a
    /// handler can act on them and the raising object observes the result.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void TabStripEvents_ErrorEventHandler([System.Runtime.InteropServices.InAttribute()] short Number, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReturnString Description, [System.Runtime.InteropServices.InAttribute()] int SCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Source, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HelpFile, [System.Runtime.InteropServices.InAttribute()] int HelpContext, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReturnBoolean CancelDisplay);
    #endregion
    
    #region MSForms.TabStripEvents_KeyDownEventHandler
    
    /// <summary>
    /// KeyCode is an interface pointer that the handler can act on, while Shift is a by-value short
    /// holding the modifier state.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void TabStripEvents_KeyDownEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReturnInteger KeyCode, [System.Runtime.InteropServices.InAttribute()] short Shift);
    #endregion
    
    #region MSForms.TabStripEvents_KeyPressEventHandler
    
    /// <summary>
    /// Only one argument, KeyAscii, passed as an interface pointer like KeyCode in the key-down
    /// handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void TabStripEvents_KeyPressEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReturnInteger KeyAscii);
    #endregion
    
    #region MSForms.TabStripEvents_KeyUpEventHandler
    
    /// <summary>
    /// Same parameter list as the key-down handler, so one method body can serve both if it needs
    /// no difference.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void TabStripEvents_KeyUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReturnInteger KeyCode, [System.Runtime.InteropServices.InAttribute()] short Shift);
    #endregion
    
    #region MSForms.TabStripEvents_MouseDownEventHandler
    
    /// <summary>
    /// Index identifies the tab; Button and Shift are shorts, and X and Y are floats, all passed by
    /// value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void TabStripEvents_MouseDownEventHandler([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] float X, [System.Runtime.InteropServices.InAttribute()] float Y);
    #endregion
    
    #region MSForms.TabStripEvents_MouseMoveEventHandler
    
    /// <summary>
    /// Same five parameters in the same order as the mouse-down handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void TabStripEvents_MouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] float X, [System.Runtime.InteropServices.InAttribute()] float Y);
    #endregion
    
    #region MSForms.TabStripEvents_MouseUpEventHandler
    
    /// <summary>
    /// Matches the mouse-down and mouse-move signatures exactly, so the three can share handler
    /// code.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void TabStripEvents_MouseUpEventHandler([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] float X, [System.Runtime.InteropServices.InAttribute()] float Y);
    #endregion
    
    #region MSForms.Tabs
    /// <summary>
    /// With no InterfaceType attribute a ComImport interface defaults to dual, and early-bound
    /// calls use vtable slots in declaration order. Reordering, adding or removing members here
    /// would shift slots and send calls to the wrong method. GetEnumerator uses id -4 with a custom
    /// marshaler that turns the COM enumerator into an IEnumerator, so foreach works on Tabs, and
    /// the new modifier hides IEnumerable.GetEnumerator while keeping its slot in this interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.GuidAttribute("944ACF93-A1E6-11CE-8104-00AA00611080")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface Tabs : System.Collections.IEnumerable
    {
        
        // Properties
        [DispIdAttribute(60)]
        int Count {
            // The DispId appears on both the property and its getter so that both map to id 60.
            // FNonBrowsable hides Count from property browsers without affecting calls.
            [DispIdAttribute(60)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        // Methods
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Takes a plain int index and returns the Tab interface directly, skipping the VARIANT and
        /// IDispatch handling of Item.
        /// </summary>
        [DispIdAttribute(1610743810)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Tab _GetItemByIndex([In] int lIndex);
        /// <summary>
        /// Looks up by name, with the string marshalled as a BSTR.
        /// </summary>
        [DispIdAttribute(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Tab _GetItemByName([In] [MarshalAs(UnmanagedType.BStr)] string bstr);
        /// <summary>
        /// Id 0 together with DefaultMember("Item") makes this the default member. It accepts a
        /// VARIANT so one entry point takes any key type, and returns IDispatch, so callers cast
        /// the result themselves.
        /// </summary>
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Item([In] [MarshalAs(UnmanagedType.Struct)] object varg);
        /// <summary>
        /// Returns the raw IUnknown enumerator object without the wrapping that GetEnumerator
        /// applies, so it cannot be used directly in foreach.
        /// </summary>
        [DispIdAttribute(1610743813)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Enum();
        /// <summary>
        /// All three arguments are optional VARIANTs; any argument a C# caller leaves out is sent
        /// as Type.Missing.
        /// </summary>
        [DispIdAttribute(66)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Tab Add([In] [Optional()] [MarshalAs(UnmanagedType.Struct)] object bstrName, [In] [Optional()] [MarshalAs(UnmanagedType.Struct)] object bstrCaption, [In] [Optional()] [MarshalAs(UnmanagedType.Struct)] object lIndex);
        /// <summary>
        /// Typed counterpart of Add that takes two required BSTRs and no position argument.
        /// </summary>
        [DispIdAttribute(1610743815)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Tab _Add([In] [MarshalAs(UnmanagedType.BStr)] string bstrName, [In] [MarshalAs(UnmanagedType.BStr)] string bstrCaption);
        /// <summary>
        /// Like _Add but with a required int position, passed by value.
        /// </summary>
        [DispIdAttribute(1610743816)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Tab _Insert([In] [MarshalAs(UnmanagedType.BStr)] string bstrName, [In] [MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In] int lIndex);
        /// <summary>
        /// The target is given as a VARIANT, so the same call accepts whatever key type the object
        /// takes.
        /// </summary>
        [DispIdAttribute(67)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([In] [MarshalAs(UnmanagedType.Struct)] object varg);
        /// <summary>
        /// Takes no arguments; any failure surfaces as an exception because PreserveSig is not set.
        /// </summary>
        [DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
    }
    #endregion
}

#pragma warning restore 1591
