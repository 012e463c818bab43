using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace MSForms
{
    [TypeLibType((short)4176)]
    [Guid("8BD21D33-EC42-11CE-9E0D-00AA006002F3")]
    [ComImport]
    [DefaultMember("Value")]
    public interface IMdcCombo
    {
        [TypeLibFunc(4)]
        [DispId(501)]
        void set_BoundColumn([In][MarshalAs(UnmanagedType.Struct)] ref object BoundColumn);

        [TypeLibFunc(4)]
        [DispId(501)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_BoundColumn();

        [TypeLibFunc(1028)]
        [DispId(-526)]
        void set_ListIndex([In][MarshalAs(UnmanagedType.Struct)] ref object ListIndex);

        [TypeLibFunc(1028)]
        [DispId(-526)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ListIndex();

        [TypeLibFunc(4)]
        [DispId(606)]
        void set_ListWidth([In][MarshalAs(UnmanagedType.Struct)] ref object ListWidth);

        [TypeLibFunc(4)]
        [DispId(606)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ListWidth();

        [TypeLibFunc(4)]
        [DispId(-522)]
        void let_MouseIcon([In][MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);

        [TypeLibFunc(4)]
        [DispId(502)]
        void set_TextColumn([In][MarshalAs(UnmanagedType.Struct)] ref object TextColumn);

        [TypeLibFunc(4)]
        [DispId(502)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_TextColumn();

        [TypeLibFunc(4)]
        [DispId(611)]
        void set_TopIndex([In][MarshalAs(UnmanagedType.Struct)] ref object TopIndex);

        [TypeLibFunc(4)]
        [DispId(611)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_TopIndex();

        [TypeLibFunc(52)]
        [DispId(0)]
        void set_Value([In][MarshalAs(UnmanagedType.Struct)] ref object Value);

        [TypeLibFunc(52)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value();

        [TypeLibFunc(1024)]
        [DispId(-529)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Column(
            [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargColumn, 
            [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex);

        [TypeLibFunc(1024)]
        [DispId(-529)]
        void set_Column([MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargColumn, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargValue);

        [TypeLibFunc(1024)]
        [DispId(-528)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_List(
            [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex, 
            [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargColumn);

        [TypeLibFunc(1024)]
        [DispId(-528)]
        void set_List([MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargColumn, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargValue);

        [DispId(-553)]
        void AddItem([MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargItem, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex);

        [DispId(-554)]
        void Clear();

        [DispId(1001)]
        void DropDown();

        [DispId(-555)]
        void RemoveItem([MarshalAs(UnmanagedType.Struct)][In] ref object pvargIndex);

        [DispId(22)]
        void Copy();

        [DispId(21)]
        void Cut();

        [DispId(24)]
        void Paste();
    }

    [TypeLibType((short)4176)]
    [Guid("8BD21D23-EC42-11CE-9E0D-00AA006002F3")]
    [ComImport]
    public interface IMdcList
    {
        [TypeLibFunc(4)]
        [DispId(501)]
        void set_BoundColumn([In][MarshalAs(UnmanagedType.Struct)] ref object BoundColumn);

        [TypeLibFunc(4)]
        [DispId(501)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_BoundColumn();

        [TypeLibFunc(1028)]
        [DispId(-526)]
        void set_ListIndex([In][MarshalAs(UnmanagedType.Struct)] ref object ListIndex);

        [TypeLibFunc(1028)]
        [DispId(-526)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ListIndex();

        [TypeLibFunc(68)]
        [DispId(606)]
        void set_ListWidth([In][MarshalAs(UnmanagedType.Struct)] ref object ListWidth);

        [TypeLibFunc(68)]
        [DispId(606)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ListWidth();

        [TypeLibFunc(4)]
        [DispId(-522)]
        void let_MouseIcon([In][MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);

        [TypeLibFunc(4)]
        [DispId(502)]
        void set_TextColumn([In][MarshalAs(UnmanagedType.Struct)] ref object TextColumn);

        [TypeLibFunc(4)]
        [DispId(502)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_TextColumn();

        [TypeLibFunc(4)]
        [DispId(611)]
        void set_TopIndex([In][MarshalAs(UnmanagedType.Struct)] ref object TopIndex);

        [TypeLibFunc(4)]
        [DispId(611)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_TopIndex();

        [TypeLibFunc(4148)]
        [DispId(0)]
        void set_Value([In][MarshalAs(UnmanagedType.Struct)] ref object Value);

        [TypeLibFunc(4148)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value();

        [TypeLibFunc(1024)]
        [DispId(-529)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Column(
            [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargColumn, 
            [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex);

        [TypeLibFunc(1024)]
        [DispId(-529)]
        void set_Column([MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargColumn, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargValue);

        [TypeLibFunc(1024)]
        [DispId(-528)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_List(
            [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex, 
            [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargColumn);

        [TypeLibFunc(1024)]
        [DispId(-528)]
        void set_List([MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargColumn, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargValue);

        [DispId(-553)]
        void AddItem([MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargItem, [MarshalAs(UnmanagedType.Struct)][Optional][In] ref object pvargIndex);

        [DispId(-554)]
        void Clear();

        [DispId(-555)]
        void RemoveItem([MarshalAs(UnmanagedType.Struct)][In] ref object pvargIndex);
    }

    [Guid("8BD21D53-EC42-11CE-9E0D-00AA006002F3")]
    [TypeLibType(4176)]
    [DefaultMember("Value")]
    [ComImport]
    public interface IMdcOptionButton : IMdcCheckBox
    {
        [DispId(-522)]
        [TypeLibFunc(4)]
        void let_MouseIcon([In][MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);

        [TypeLibFunc(4)]
        [DispId(-523)]
        void let_Picture([In][MarshalAs(UnmanagedType.Interface)] stdole.StdPicture Picture);

        [DispId(0)]
        [TypeLibFunc(4148)]
        void set_Value([In][MarshalAs(UnmanagedType.Struct)] ref object Value);

        [DispId(0)]
        [TypeLibFunc(4148)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value();
    }

    [Guid("8BD21D13-EC42-11CE-9E0D-00AA006002F3")]
    [TypeLibType((short)4176)]
    [ComImport]
    [DefaultMember("Value")]
    public interface IMdcText
    {
        [DispId(-522)]
        [TypeLibFunc(4)]
        void let_MouseIcon([In][MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);

        [DispId(0)]
        [TypeLibFunc(52)]
        void set_Value([In][MarshalAs(UnmanagedType.Struct)] ref object Value);

        [TypeLibFunc(52)]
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
