/*
 * Declares the managed wrapper through which .NET code reaches a COM page object, so each method
 * here is an extern stub that the runtime forwards to the underlying COM instance instead of
 * running managed code. Each stub carries a DispId so that late-bound callers and the dispatch
 * interface agree on which COM member is meant. Layout values come in matching getter and setter
 * pairs for scroll height, left, top and width and for grid X and Y. The getters fill an out int
 * and the setters take an int. Editing and view actions such as Copy, Paste, UndoAction and Scroll
 * return nothing, and a failing COM call reaches the caller as an exception from the interop
 * layer.
 */
namespace MSForms {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport together with the GUID makes this class stand for the COM class with that
    /// identifier, so constructing it asks COM to create that object, and FCanCreate marks the
    /// object as creatable. ClassInterfaceType.None means no extra class interface is generated, so
    /// callers go through IPage or Page. DefaultMember "Controls" names the member used when the
    /// object is indexed or read without a member name. let_Picture follows the property-let naming
    /// and carries SpecialName, and it passes a StdPicture as a COM interface. Scroll takes two
    /// Variants marshaled as VARIANT structs and marked Optional, so either can be left out.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("5CEF5610-713D-11CE-80C9-00AA00611080")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [DefaultMemberAttribute("Controls")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class PageClass : IPage, Page {
        
        /// 1610743824
        /// _GetInsideHeight(Int32&)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        public extern virtual void _GetInsideHeight(out int InsideHeight);
        
        /// 1610743826
        /// _GetInsideWidth(Int32&)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        public extern virtual void _GetInsideWidth(out int InsideWidth);
        
        /// -523
        /// put_Picture(Picture)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FBindable)]
        [DispId(-523)]
        [SpecialName()]
        public extern virtual void let_Picture([In] [MarshalAs(UnmanagedType.Interface)] stdole.StdPicture Picture);
        
        /// 1610743843
        /// _SetScrollHeight(Int32)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743843)]
        public extern virtual void _SetScrollHeight([In()] int ScrollHeight);
        
        /// 1610743844
        /// _GetScrollHeight(Int32&)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743844)]
        public extern virtual void _GetScrollHeight(out int ScrollHeight);
        
        /// 1610743847
        /// _SetScrollLeft(Int32)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743847)]
        public extern virtual void _SetScrollLeft([In()] int ScrollLeft);
        
        /// 1610743848
        /// _GetScrollLeft(Int32&)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743848)]
        public extern virtual void _GetScrollLeft(out int ScrollLeft);
        
        /// 1610743851
        /// _SetScrollTop(Int32)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743851)]
        public extern virtual void _SetScrollTop([In()] int ScrollTop);
        
        /// 1610743852
        /// _GetScrollTop(Int32&)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743852)]
        public extern virtual void _GetScrollTop(out int ScrollTop);
        
        /// 1610743855
        /// _SetScrollWidth(Int32)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743855)]
        public extern virtual void _SetScrollWidth([In()] int ScrollWidth);
        
        /// 1610743856
        /// _GetScrollWidth(Int32&)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743856)]
        public extern virtual void _GetScrollWidth(out int ScrollWidth);
        
        /// 1610743881
        /// _SetGridX(Int32)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743881)]
        public extern virtual void _SetGridX([In()] int GridX);
        
        /// 1610743882
        /// _GetGridX(Int32&)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743882)]
        public extern virtual void _GetGridX(out int GridX);
        
        /// 1610743885
        /// _SetGridY(Int32)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743885)]
        public extern virtual void _SetGridY([In()] int GridY);
        
        /// 1610743886
        /// _GetGridY(Int32&)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743886)]
        public extern virtual void _GetGridY(out int GridY);
        
        /// 512
        /// Copy()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(512)]
        public extern virtual void Copy();
        
        /// 513
        /// Cut()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(513)]
        public extern virtual void Cut();
        
        /// 514
        /// Paste()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(514)]
        public extern virtual void Paste();
        
        /// 515
        /// RedoAction()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(515)]
        public extern virtual void RedoAction();
        
        /// 516
        /// Repaint()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(516)]
        public extern virtual void Repaint();
        
        /// 517
        /// Scroll(Variant, Variant)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(517)]
        public extern virtual void Scroll([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object xAction, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object yAction);
        
        /// 518
        /// SetDefaultTabOrder()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(518)]
        public extern virtual void SetDefaultTabOrder();
        
        /// 519
        /// UndoAction()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(519)]
        public extern virtual void UndoAction();
    }
}
