using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 1591

// The types the other declarations of Microsoft Forms 2.0 name and no file held: only the members
// those declarations use or their classes implement.
namespace MSForms
{
    #region Event arguments
    [ComImport, Guid("82B02371-B5BC-11CF-810F-00A0C9030074"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ReturnBoolean { }

    [ComImport, Guid("82B02372-B5BC-11CF-810F-00A0C9030074"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ReturnString { }

    [ComImport, Guid("82B02370-B5BC-11CF-810F-00A0C9030074"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ReturnInteger { }

    [ComImport, Guid("8A683C91-BA84-11CF-8110-00A0C9030074"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ReturnEffect { }

    [ComImport, Guid("EC72F590-F375-11CE-B9E8-00AA006B1A69"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface DataObject { }

    public enum fmDragState
    {
        fmDragStateEnter = 0,
        fmDragStateLeave = 1,
        fmDragStateOver = 2
    }

    public enum fmAction
    {
        fmActionCut = 0,
        fmActionCopy = 1,
        fmActionPaste = 2,
        fmActionDragDrop = 3
    }
    #endregion

    #region Control interfaces
    [ComImport, Guid("8BD21D43-EC42-11CE-9E0D-00AA006002F3"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMdcCheckBox { }

    [ComImport, Guid("04598FC1-866C-11CF-AB7C-00AA00C08FCF"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILabelControl
    {
        [DispId(-522), SpecialName, MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);
        [DispId(-523), SpecialName, MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        void let_Picture([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pPicture);
    }

    [ComImport, Guid("04598FC4-866C-11CF-AB7C-00AA00C08FCF"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICommandButton
    {
        [DispId(-522), SpecialName, MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);
        [DispId(-523), SpecialName, MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        void let_Picture([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture Picture);
    }

    [ComImport, Guid("4C599243-6926-101B-9992-00000B65C6F9"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IImage
    {
        [DispId(-523), SpecialName, MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        void let_Picture([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture Picture);
        [DispId(-522), SpecialName, MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);
    }

    [ComImport, Guid("04598FC8-866C-11CF-AB7C-00AA00C08FCF"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _UserForm
    {
        [DispId(-523), SpecialName, MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable)]
        void let_Picture([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture Picture);
        [DispId(-522), SpecialName, MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable)]
        void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);
        [DispId(512), MethodImpl(MethodImplOptions.InternalCall)]
        void Copy();
        [DispId(513), MethodImpl(MethodImplOptions.InternalCall)]
        void Cut();
        [DispId(514), MethodImpl(MethodImplOptions.InternalCall)]
        void Paste();
        [DispId(515), MethodImpl(MethodImplOptions.InternalCall)]
        void RedoAction();
        [DispId(516), MethodImpl(MethodImplOptions.InternalCall)]
        void Repaint();
        [DispId(517), MethodImpl(MethodImplOptions.InternalCall)]
        void Scroll([In, Optional, MarshalAs(UnmanagedType.Struct)] object xAction, [In, Optional, MarshalAs(UnmanagedType.Struct)] object yAction);
        [DispId(518), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaultTabOrder();
        [DispId(519), MethodImpl(MethodImplOptions.InternalCall)]
        void UndoAction();
        [DispId(1610743830), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetInsideHeight(out int InsideHeight);
        [DispId(1610743832), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetInsideWidth(out int InsideWidth);
        [DispId(1610743894), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetGridX(out int GridX);
        [DispId(1610743898), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetGridY(out int GridY);
        [DispId(1610743853), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetScrollHeight(out int ScrollHeight);
        [DispId(1610743857), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetScrollLeft(out int ScrollLeft);
        [DispId(1610743861), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetScrollTop(out int ScrollTop);
        [DispId(1610743865), MethodImpl(MethodImplOptions.InternalCall)]
        void _GetScrollWidth(out int ScrollWidth);
        [DispId(1610743893), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetGridX([In] int GridX);
        [DispId(1610743897), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetGridY([In] int GridY);
        [DispId(1610743852), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetScrollHeight([In] int ScrollHeight);
        [DispId(1610743856), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetScrollLeft([In] int ScrollLeft);
        [DispId(1610743860), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetScrollTop([In] int ScrollTop);
        [DispId(1610743864), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetScrollWidth([In] int ScrollWidth);
    }

    [ComImport, Guid("A38BFFC3-A5A0-11CE-8107-00AA00611080"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface Tab { }

    [ComImport, Guid("04598FC6-866C-11CF-AB7C-00AA00C08FCF"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface Control { }
    #endregion

    #region Event interfaces: the classes declare no events, so these carry none
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface MdcComboEvents_Event { }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface MdcListEvents_Event { }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface MdcTextEvents_Event { }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface MdcToggleButtonEvents_Event { }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface CommandButtonEvents_Event { }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ImageEvents_Event { }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface LabelControlEvents_Event { }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ScrollbarEvents_Event { }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface SpinbuttonEvents_Event { }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface FormEvents_Event { }
    #endregion

    #region Coclass interfaces: the default interface and the events of each control
    [ComImport, Guid("8BD21D33-EC42-11CE-9E0D-00AA006002F3"), CoClass(typeof(ComboBoxClass))]
    public interface ComboBox : IMdcCombo, MdcComboEvents_Event { }

    [ComImport, Guid("8BD21D23-EC42-11CE-9E0D-00AA006002F3"), CoClass(typeof(ListBoxClass))]
    public interface ListBox : IMdcList, MdcListEvents_Event { }

    [ComImport, Guid("8BD21D13-EC42-11CE-9E0D-00AA006002F3"), CoClass(typeof(TextBoxClass))]
    public interface TextBox : IMdcText, MdcTextEvents_Event { }

    [ComImport, Guid("8BD21D63-EC42-11CE-9E0D-00AA006002F3"), CoClass(typeof(ToggleButtonClass))]
    public interface ToggleButton : IMdcToggleButton, MdcToggleButtonEvents_Event { }

    [ComImport, Guid("04598FC4-866C-11CF-AB7C-00AA00C08FCF"), CoClass(typeof(CommandButtonClass))]
    public interface CommandButton : ICommandButton, CommandButtonEvents_Event { }

    [ComImport, Guid("4C599243-6926-101B-9992-00000B65C6F9"), CoClass(typeof(ImageClass))]
    public interface Image : IImage, ImageEvents_Event { }

    [ComImport, Guid("04598FC1-866C-11CF-AB7C-00AA00C08FCF"), CoClass(typeof(LabelClass))]
    public interface Label : ILabelControl, LabelControlEvents_Event { }

    [ComImport, Guid("04598FC3-866C-11CF-AB7C-00AA00C08FCF"), CoClass(typeof(ScrollBarClass))]
    public interface ScrollBar : IScrollbar, ScrollbarEvents_Event { }

    [ComImport, Guid("79176FB3-B7F2-11CE-97EF-00AA006D2776"), CoClass(typeof(SpinButtonClass))]
    public interface SpinButton : ISpinbutton, SpinbuttonEvents_Event { }

    [ComImport, Guid("5CEF5613-713D-11CE-80C9-00AA00611080"), CoClass(typeof(PageClass))]
    public interface Page : IPage { }

    [ComImport, Guid("04598FC8-866C-11CF-AB7C-00AA00C08FCF"), CoClass(typeof(UserFormClass))]
    public interface UserForm : _UserForm, FormEvents_Event { }
    #endregion
}
