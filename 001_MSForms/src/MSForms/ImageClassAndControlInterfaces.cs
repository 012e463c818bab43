/*
 * Declares COM interop types through which managed code drives MSForms controls: one creatable
 * image control class and hidden dual interfaces for a toggle button, multipage and page
 * containers, an option frame, a scroll bar, a spin button, a tab strip and an HTML select
 * element. No member has a managed body. Every method is extern with InternalCall, so the runtime
 * forwards each call to the wrapped COM object, either through the vtable or through IDispatch
 * with the given DispId. Values cross the boundary as VARIANTs marshaled from object, as stdole
 * picture interface pointers, or as ints written to out parameters.
 */
namespace MSForms
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// The Guid here is the class id used to create the control. The ComSourceInterfaces string
    /// names the event source interface in a null-separated, double-null-terminated list, which is
    /// what lets ImageEvents_Event hook events. ClassInterface None means no class interface is
    /// generated, so callers reach members only through the implemented interfaces.
    /// </summary>
    [ComSourceInterfaces("MSForms.ImageEvents\0\0"), Guid("4C599241-6926-101B-9992-00000B65C6F9"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComImport]
    public class ImageClass : IImage, Image, ImageEvents_Event
    {
        /// <summary>
        /// SpecialName with the let_ prefix makes this the by-value put accessor of the Picture
        /// property. It assigns a picture object rather than a reference slot, and the picture
        /// travels as a raw interface pointer.
        /// </summary>
        [DispId(-523), MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        public virtual extern void let_Picture([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture Picture);
        /// <summary>
        /// DispId -522 is also used for MouseIcon on the toggle button, option frame, scroll bar,
        /// spin button and tab strip interfaces below, so late-bound calls resolve the same way on
        /// each.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-522), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);
    }

    /// <summary>
    /// For a ComImport interface, declaration order fixes the vtable slot each method calls
    /// through. Inserting or reordering members would send early-bound calls to the wrong native
    /// function.
    /// </summary>
    [ComImport, DefaultMember("Value"), Guid("8BD21D63-EC42-11CE-9E0D-00AA006002F3"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMdcToggleButton : IMdcCheckBox
    {
        /// <summary>
        /// Shares DispId -522 with the other MouseIcon put accessors in this file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-522), SpecialName, TypeLibFunc(TypeLibFuncFlags.FBindable)]
        void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);
        [DispId(-523), MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FBindable)]
        void let_Picture([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture Picture);
        /// <summary>
        /// Both the put and get accessors use DispId 0, the default value id. IDispatch tells them
        /// apart by invoke kind, not by id. The value is passed as a VARIANT by reference, so any
        /// type the control accepts can be sent.
        /// </summary>
        [SpecialName, DispId(0), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FDefaultBind | TypeLibFuncFlags.FImmediateBind)]
        void set_Value([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        /// <summary>
        /// Returns the default Value as a VARIANT. The caller must check the runtime type of the
        /// object, since it is not fixed by this signature.
        /// </summary>
        [SpecialName, DispId(0), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FDefaultBind | TypeLibFuncFlags.FImmediateBind), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value();
    }

    /// <summary>
    /// Pages is the default member, used when the object is accessed without naming a member, as in
    /// late-bound VB code.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("04598FC9-866C-11CF-AB7C-00AA00C08FCF"), ComImport, DefaultMember("Pages")]
    public interface IMultiPage
    {
        /// <summary>
        /// These underscore methods expose tab size as plain ints through an out parameter instead
        /// of a return value. Each setter's DispId is one below its getter's, for example
        /// 0x60020019 set and 0x6002001a get.
        /// </summary>
        [DispId(0x60020019), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetTabFixedWidth([In] int Width);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001a)]
        void _GetTabFixedWidth(out int Width);
        [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetTabFixedHeight([In] int Height);
        [DispId(0x6002001c), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetTabFixedHeight(out int Height);
    }

    /// <summary>
    /// Page container whose default member is Controls. It adds scroll, grid, clipboard, undo and
    /// tab order operations.
    /// </summary>
    [ComImport, Guid("5CEF5613-713D-11CE-80C9-00AA00611080"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Controls")]
    public interface IPage
    {
        /// <summary>
        /// The inside size is read-only here. Only getters exist for InsideHeight and InsideWidth,
        /// unlike the scroll and grid values that also have setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        void _GetInsideHeight(out int InsideHeight);
        [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetInsideWidth(out int InsideWidth);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-523), TypeLibFunc(TypeLibFuncFlags.FBindable)]
        void let_Picture([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture Picture);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020023)]
        void _SetScrollHeight([In] int ScrollHeight);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020024)]
        void _GetScrollHeight(out int ScrollHeight);
        [DispId(0x60020027), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetScrollLeft([In] int ScrollLeft);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020028)]
        void _GetScrollLeft(out int ScrollLeft);
        [DispId(0x6002002b), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetScrollTop([In] int ScrollTop);
        [DispId(0x6002002c), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetScrollTop(out int ScrollTop);
        [DispId(0x6002002f), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetScrollWidth([In] int ScrollWidth);
        [DispId(0x60020030), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetScrollWidth(out int ScrollWidth);
        [DispId(0x60020049), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetGridX([In] int GridX);
        [DispId(0x6002004a), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetGridX(out int GridX);
        [DispId(0x6002004d), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetGridY([In] int GridY);
        [DispId(0x6002004e), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetGridY(out int GridY);
        /// <summary>
        /// The DispIds 0x200 to 0x207 here match those used for the same operations on
        /// IOptionFrame.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x200)]
        void Copy();
        [DispId(0x201), MethodImpl(MethodImplOptions.InternalCall)]
        void Cut();
        [DispId(0x202), MethodImpl(MethodImplOptions.InternalCall)]
        void Paste();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x203)]
        void RedoAction();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x204)]
        void Repaint();
        /// <summary>
        /// Both arguments are optional VARIANTs. When a C# caller omits one, Type.Missing is
        /// passed, which the COM side sees as a parameter that was not supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x205)]
        void Scroll([In, Optional, MarshalAs(UnmanagedType.Struct)] object xAction, [Optional, MarshalAs(UnmanagedType.Struct), In] object yAction);
        [DispId(0x206), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaultTabOrder();
        [DispId(0x207), MethodImpl(MethodImplOptions.InternalCall)]
        void UndoAction();
    }

    /// <summary>
    /// Covers much the same members as IPage but is a distinct interface with its own Guid.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Controls"), Guid("29B86A70-F52E-11CE-9BCE-00AA00608E01")]
    public interface IOptionFrame
    {
        /// <summary>
        /// The property DispIds differ from IPage's for the same names; for example,
        /// _GetInsideHeight is 0x60020010 there and 0x60020016 here. Ids must not be copied between
        /// the two interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020016)]
        void _GetInsideHeight(out int InsideHeight);
        [DispId(0x60020018), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetInsideWidth(out int InsideWidth);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(-522)]
        void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-523), TypeLibFunc(TypeLibFuncFlags.FBindable)]
        void let_Picture([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture Picture);
        [DispId(0x6002002c), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetScrollHeight([In] int ScrollHeight);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002d)]
        void _GetScrollHeight(out int ScrollHeight);
        [DispId(0x60020030), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetScrollLeft([In] int ScrollLeft);
        [DispId(0x60020031), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetScrollLeft(out int ScrollLeft);
        [DispId(0x60020034), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetScrollTop([In] int ScrollTop);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020035)]
        void _GetScrollTop(out int ScrollTop);
        [DispId(0x60020038), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetScrollWidth([In] int ScrollWidth);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020039)]
        void _GetScrollWidth(out int ScrollWidth);
        [DispId(0x200), MethodImpl(MethodImplOptions.InternalCall)]
        void Copy();
        [DispId(0x201), MethodImpl(MethodImplOptions.InternalCall)]
        void Cut();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x202)]
        void Paste();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x203)]
        void RedoAction();
        [DispId(0x204), MethodImpl(MethodImplOptions.InternalCall)]
        void Repaint();
        /// <summary>
        /// Same optional VARIANT handling as IPage.Scroll. Omitted arguments arrive as missing
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x205)]
        void Scroll([MarshalAs(UnmanagedType.Struct), In, Optional] object xAction, [Optional, In, MarshalAs(UnmanagedType.Struct)] object yAction);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x206)]
        void SetDefaultTabOrder();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x207)]
        void UndoAction();
        /// <summary>
        /// Grid members come after the action methods here, so their vtable slots differ from
        /// IPage's even though the names match.
        /// </summary>
        [DispId(0x60020055), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetGridX([In] int GridX);
        [DispId(0x60020056), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetGridX(out int GridX);
        [DispId(0x60020059), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetGridY([In] int GridY);
        [DispId(0x6002005a), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetGridY(out int GridY);
    }

    /// <summary>
    /// Only the MouseIcon put accessor is declared. Value is named as the default member.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("04598FC3-866C-11CF-AB7C-00AA00C08FCF"), ComImport, DefaultMember("Value")]
    public interface IScrollbar
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-522), SpecialName, TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);
    }

    /// <summary>
    /// Shaped like IScrollbar, with the same default member and MouseIcon DispId.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("79176FB3-B7F2-11CE-97EF-00AA006D2776"), DefaultMember("Value"), ComImport]
    public interface ISpinbutton
    {
        [SpecialName, DispId(-522), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind), MethodImpl(MethodImplOptions.InternalCall)]
        void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);
    }

    /// <summary>
    /// Tabs is the default member. Tab sizes can be read and written, but the client area values
    /// are exposed only as getters.
    /// </summary>
    [DefaultMember("Tabs"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("04598FC2-866C-11CF-AB7C-00AA00C08FCF"), ComImport]
    public interface ITabStrip
    {
        [DispId(-522), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind), SpecialName]
        void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);
        [DispId(0x60020020), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetTabFixedWidth([In] int TabFixedWidth);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020021)]
        void _GetTabFixedWidth(out int TabFixedWidth);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020022)]
        void _SetTabFixedHeight([In] int TabFixedHeight);
        [DispId(0x60020023), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetTabFixedHeight(out int TabFixedHeight);
        /// <summary>
        /// These getters report the client rectangle: top, left, width and height, each written to
        /// an out int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020024)]
        void _GetClientTop(out int ClientTop);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020026)]
        void _GetClientLeft(out int ClientLeft);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020028)]
        void _GetClientWidth(out int ClientWidth);
        [DispId(0x6002002a), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetClientHeight(out int ClientHeight);
    }

    /// <summary>
    /// Unlike the other interfaces in this file, this one declares no default member. Its two
    /// properties are VARIANT-valued.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("5512D123-5CC6-11CF-8D67-00AA00BDCE1D"), ComImport]
    public interface IWHTMLSelect
    {
        /// <summary>
        /// Values uses DispId 0x263 for both put and get, so late binding relies on invoke kind to
        /// tell them apart.
        /// </summary>
        [DispId(0x263), SpecialName, MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        void set_Values([In, MarshalAs(UnmanagedType.Struct)] ref object Values);
        [SpecialName, DispId(0x263), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Values();
        /// <summary>
        /// DisplayValues pairs put and get on DispId 0x264, passing a VARIANT by reference in the
        /// same way as Values.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind), MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x264)]
        void set_DisplayValues([In, MarshalAs(UnmanagedType.Struct)] ref object DisplayValues);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x264), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_DisplayValues();
    }
}
