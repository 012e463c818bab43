/*
 * Describes the COM collection of pages as a dual interface, so calls can go through either the
 * vtable or IDispatch by DispId. Item looks a page up by a Variant key, and the underscore methods
 * look one up by position or by name. Pages are added, inserted, removed or cleared in place on
 * the COM side. The interface extends IEnumerable and returns its enumerator through a custom
 * marshaler, so a foreach over it is served by the COM object's own enumerator.
 */
namespace MSForms {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    /// The interface has no InterfaceType attribute, so it is treated as dual and the order of its
    /// members fixes their vtable slots; reordering or inserting members would send calls to the
    /// wrong COM method. DefaultMember "Item" maps indexed access to Item. Add takes name, caption
    /// and index as optional Variants and returns the new Page. _AddCtrl and _InsertCtrl instead
    /// take a class id by reference and BSTR name and caption strings, and _InsertCtrl also takes
    /// an explicit index.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("92E11A03-7358-11CE-80CB-00AA00611080")]
    [DefaultMemberAttribute("Item")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface Pages : System.Collections.IEnumerable {
        
        /// 60
        /// get_Count()
        [DispId(60)]
        int Count {
            // Count has only a getter, so the page count is read-only from managed code.
            // FNonBrowsable hides it from object browsers, and FBindable with FDisplayBind mark it
            // as a bindable property.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [TypeLibFuncAttribute(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FNonBrowsable)]
            [DispId(60)]
            get;
        }
        
        /// -4
        /// GetEnumerator()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// 0
        /// Item(Variant)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In()] [MarshalAs(UnmanagedType.Struct)] object varg);
        
        /// 1610743811
        /// Enum()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object Enum();
        
        /// 66
        /// Add(Variant, Variant, Variant)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(66)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Page Add([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object bstrName, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object bstrCaption, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object lIndex);
        
        /// 1610743813
        /// _AddCtrl(DWORD&, String, String)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Page _AddCtrl([In()] ref int clsid, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrName, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrCaption);
        
        /// 1610743814
        /// _InsertCtrl(DWORD&, String, String, Int32)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Page _InsertCtrl([In()] ref int clsid, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrName, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In()] int lIndex);
        
        /// 1610743815
        /// _GetItemByIndex(Int32)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Control _GetItemByIndex([In()] int lIndex);
        
        /// 1610743816
        /// _GetItemByName(String)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Control _GetItemByName([In()] [MarshalAs(UnmanagedType.BStr)] string pstrName);
        
        /// 67
        /// Remove(Variant)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(67)]
        void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object varg);
        
        /// 62
        /// Clear()
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(62)]
        void Clear();
    }
}
