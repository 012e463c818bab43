/*
 * Declares managed views of four existing COM control interfaces (combo, list, option button and
 * text) so .NET code can set their properties and call their methods through runtime-callable
 * wrappers. The Guid and ComImport attributes bind each interface to a native IID, and nothing
 * here has a managed implementation. Each property appears as a get_/set_ method pair that shares
 * one DispId, and values travel as VARIANTs boxed in object. Because the interfaces are dual, the
 * runtime can call them through their vtable, so member order in each declaration must match the
 * native layout.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace MSForms
{
    /// <summary>
    /// FDual plus FDispatchable makes the interface callable both through the vtable and through
    /// IDispatch, and FHidden keeps it out of object browsers. DefaultMember("Value") pairs with
    /// the DispId(0) accessors below, which IDispatch treats as the default property.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("8BD21D33-EC42-11CE-9E0D-00AA006002F3")]
    [ComImport]
    [DefaultMember("Value")]
    public interface IMdcCombo
    {
        /// <summary>
        /// The setter and getter of one property share DispId 501, so late-bound callers reach both
        /// through one dispatch id. MarshalAs(Struct) sends the object as a VARIANT, and the ref
        /// form maps to a VARIANT pointer that the control only reads, as [In] marks.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [DispId(501)]
        void set_BoundColumn([In][MarshalAs(UnmanagedType.Struct)] ref object BoundColumn);

        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [DispId(501)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_BoundColumn();

        /// <summary>
        /// FNonBrowsable hides ListIndex from property browsers, while FBindable keeps it available
        /// for data binding.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FBindable)]
        [DispId(-526)]
        void set_ListIndex([In][MarshalAs(UnmanagedType.Struct)] ref object ListIndex);

        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FBindable)]
        [DispId(-526)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ListIndex();

        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [DispId(606)]
        void set_ListWidth([In][MarshalAs(UnmanagedType.Struct)] ref object ListWidth);

        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [DispId(606)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ListWidth();

        /// <summary>
        /// MouseIcon is written through a let_ accessor that takes a StdPicture interface pointer
        /// rather than a VARIANT, so the value must be a COM picture object.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [DispId(-522)]
        void let_MouseIcon([In][MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);

        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [DispId(502)]
        void set_TextColumn([In][MarshalAs(UnmanagedType.Struct)] ref object TextColumn);

        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [DispId(502)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_TextColumn();

        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [DispId(611)]
        void set_TopIndex([In][MarshalAs(UnmanagedType.Struct)] ref object TopIndex);

        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [DispId(611)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_TopIndex();

        /// <summary>
        /// DispId 0 is the IDispatch default member, so late-bound code that reads or assigns the
        /// control itself reaches Value. FDisplayBind and FDefaultBind mark it as the property
        /// shown and bound by default.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FDefaultBind)]
        [DispId(0)]
        void set_Value([In][MarshalAs(UnmanagedType.Struct)] ref object Value);

        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FDefaultBind)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value();

        /// <summary>
        /// Column takes the column first and the row index second, the reverse of List below. Both
        /// arguments are Optional, so a caller that mixes the two accessors must swap the argument
        /// order.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(-529)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Column(
            [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargColumn, 
            [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex);

        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(-529)]
        void set_Column([MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargColumn, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargValue);

        /// <summary>
        /// List takes the index before the column. The set_ form adds the new value as a third
        /// argument after both coordinates.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(-528)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_List(
            [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex, 
            [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargColumn);

        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(-528)]
        void set_List([MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargColumn, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargValue);

        /// <summary>
        /// AddItem takes the item first and an optional insertion index second. Both travel as
        /// VARIANTs, so an index is passed boxed rather than as an int.
        /// </summary>
        [DispId(-553)]
        void AddItem([MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargItem, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex);

        [DispId(-554)]
        void Clear();

        [DispId(1001)]
        void DropDown();

        /// <summary>
        /// Unlike the other list methods, RemoveItem's index is not marked Optional, so every call
        /// must supply it.
        /// </summary>
        [DispId(-555)]
        void RemoveItem([MarshalAs(UnmanagedType.Struct)][In] ref object pvargIndex);

        /// <summary>
        /// Copy, Cut and Paste take no arguments. Their DispIds match those in IMdcText, so
        /// late-bound code calls them the same way on either control.
        /// </summary>
        [DispId(22)]
        void Copy();

        [DispId(21)]
        void Cut();

        [DispId(24)]
        void Paste();
    }

    /// <summary>
    /// Mirrors IMdcCombo's list members with the same DispIds, but under its own IID. It has no
    /// DefaultMember, DropDown or clipboard methods.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("8BD21D23-EC42-11CE-9E0D-00AA006002F3")]
    [ComImport]
    public interface IMdcList
    {
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [DispId(501)]
        void set_BoundColumn([In][MarshalAs(UnmanagedType.Struct)] ref object BoundColumn);

        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [DispId(501)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_BoundColumn();

        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FBindable)]
        [DispId(-526)]
        void set_ListIndex([In][MarshalAs(UnmanagedType.Struct)] ref object ListIndex);

        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FBindable)]
        [DispId(-526)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ListIndex();

        /// <summary>
        /// Here ListWidth also carries FHidden, so it stays callable but is kept out of browsing
        /// tools.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FHidden)]
        [DispId(606)]
        void set_ListWidth([In][MarshalAs(UnmanagedType.Struct)] ref object ListWidth);

        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FHidden)]
        [DispId(606)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ListWidth();

        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [DispId(-522)]
        void let_MouseIcon([In][MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);

        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [DispId(502)]
        void set_TextColumn([In][MarshalAs(UnmanagedType.Struct)] ref object TextColumn);

        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [DispId(502)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_TextColumn();

        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [DispId(611)]
        void set_TopIndex([In][MarshalAs(UnmanagedType.Struct)] ref object TopIndex);

        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [DispId(611)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_TopIndex();

        /// <summary>
        /// FImmediateBind, which the combo's Value does not have, makes a bound container get
        /// notice of every change at once.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FDefaultBind | TypeLibFuncFlags.FImmediateBind)]
        [DispId(0)]
        void set_Value([In][MarshalAs(UnmanagedType.Struct)] ref object Value);

        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FDefaultBind | TypeLibFuncFlags.FImmediateBind)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value();

        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(-529)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Column(
            [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargColumn, 
            [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex);

        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(-529)]
        void set_Column([MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargColumn, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargValue);

        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(-528)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_List(
            [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex, 
            [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargColumn);

        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(-528)]
        void set_List([MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargColumn, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargValue);

        [DispId(-553)]
        void AddItem([MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargItem, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex);

        [DispId(-554)]
        void Clear();

        [DispId(-555)]
        void RemoveItem([MarshalAs(UnmanagedType.Struct)][In] ref object pvargIndex);
    }

    /// <summary>
    /// Derives from IMdcCheckBox and declares its own MouseIcon, Picture and Value members under a
    /// separate IID.
    /// </summary>
    [Guid("8BD21D53-EC42-11CE-9E0D-00AA006002F3")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Value")]
    [ComImport]
    public interface IMdcOptionButton : IMdcCheckBox
    {
        [DispId(-522)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        void let_MouseIcon([In][MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);

        /// <summary>
        /// Like MouseIcon, Picture is assigned as a StdPicture interface rather than as a VARIANT.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        [DispId(-523)]
        void let_Picture([In][MarshalAs(UnmanagedType.Interface)] stdole.StdPicture Picture);

        [DispId(0)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FDefaultBind | TypeLibFuncFlags.FImmediateBind)]
        void set_Value([In][MarshalAs(UnmanagedType.Struct)] ref object Value);

        [DispId(0)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FDefaultBind | TypeLibFuncFlags.FImmediateBind)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value();
    }

    /// <summary>
    /// The text control's interface keeps only MouseIcon, the default Value property and the
    /// clipboard methods, each with the same DispId it has in IMdcCombo.
    /// </summary>
    [Guid("8BD21D13-EC42-11CE-9E0D-00AA006002F3")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [DefaultMember("Value")]
    public interface IMdcText
    {
        [DispId(-522)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable)]
        void let_MouseIcon([In][MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);

        [DispId(0)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FDefaultBind)]
        void set_Value([In][MarshalAs(UnmanagedType.Struct)] ref object Value);

        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FDefaultBind)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value();

        [DispId(22)]
        void Copy();

        [DispId(21)]
        void Cut();

        [DispId(24)]
        void Paste();
    }
}
