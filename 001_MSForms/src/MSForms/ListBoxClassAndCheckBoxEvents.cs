/*
 * Declares managed bindings for an MSForms list box COM control and for the dispatch event
 * interface of a check box control. With these, .NET code can create the list box, read and write
 * its properties through VARIANT-marshalled accessor pairs, and handle check box events.
 * ListBoxClass is a COM-imported coclass: its Guid is the class id used to create it,
 * ClassInterfaceType.None stops a class interface from being generated, and ComSourceInterfaces
 * names MdcListEvents as its outgoing event interface. Every ListBoxClass method is extern with
 * InternalCall, so each call crosses into the COM object. MdcCheckBoxEvents lists events that
 * arrive through IDispatch by DispId, and each delegate below copies one of its signatures as a
 * handler type.
 */
namespace MSForms
{


    [System.Runtime.InteropServices.GuidAttribute("8BD21D20-EC42-11CE-9E0D-00AA006002F3")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(MdcListEvents))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public partial class ListBoxClass : ListBox, MSForms.MdcListEvents_Event, MSForms.IMdcList
    {
        /// <summary>
        /// Setter half of the BoundColumn property. It shares DispId 501 with get_BoundColumn,
        /// which is how COM pairs the two as one property. The value goes by reference as a VARIANT
        /// (UnmanagedType.Struct), so any boxed value can be passed. FBindable marks the property
        /// as one that takes part in data-binding change notification.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        virtual public extern void set_BoundColumn([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object BoundColumn);

        /// <summary>
        /// Reads BoundColumn back as a boxed VARIANT, so the caller must convert it. A boxed int
        /// must be unboxed as int: unboxing it straight to long throws InvalidCastException, so use
        /// Convert when the VARIANT type is not known.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        virtual public extern object get_BoundColumn();

        /// <summary>
        /// Sets ListIndex. Its negative DispId lies in the range COM reserves for standard members.
        /// FNonBrowsable keeps the property out of property browsers while it stays callable from
        /// code. Because the parameter is ref, pass a variable rather than a literal, e.g. object i
        /// = 2; set_ListIndex(ref i).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-526)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable | System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        virtual public extern void set_ListIndex([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ListIndex);

        /// <summary>
        /// Returns ListIndex as a boxed VARIANT under the same DispId as the setter, so late-bound
        /// callers see one property. Convert the result before comparing it with an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(-526)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable | System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        virtual public extern object get_ListIndex();

        /// <summary>
        /// Sets ListWidth. FHidden together with FBindable keeps the member out of browsing tools
        /// while leaving it bindable and reachable from code through this accessor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(606)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        virtual public extern void set_ListWidth([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ListWidth);

        /// <summary>
        /// Reads ListWidth back as a boxed VARIANT. DispId 606 ties it to set_ListWidth; changing
        /// one DispId without the other would split the property in two for COM clients.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(606)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        virtual public extern object get_ListWidth();

        /// <summary>
        /// Assigns MouseIcon through the let_ accessor. The StdPicture is marshalled as an
        /// interface pointer (UnmanagedType.Interface) rather than wrapped in a VARIANT, so null
        /// goes across as a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-522)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        virtual public extern void let_MouseIcon([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture MouseIcon);

        /// <summary>
        /// Sets TextColumn under DispId 502. Like the other setters it takes a ref VARIANT, so the
        /// argument must be a writable object variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(502)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        virtual public extern void set_TextColumn([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object TextColumn);

        /// <summary>
        /// Returns TextColumn as a boxed VARIANT; it shares DispId 502 with set_TextColumn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(502)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        virtual public extern object get_TextColumn();

        /// <summary>
        /// Sets TopIndex through a ref VARIANT under DispId 611. Box the value before the call,
        /// e.g. object top = 0; set_TopIndex(ref top).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(611)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        virtual public extern void set_TopIndex([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object TopIndex);

        /// <summary>
        /// Reads TopIndex back as a boxed VARIANT, paired with set_TopIndex by DispId 611.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(611)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
        virtual public extern object get_TopIndex();

        /// <summary>
        /// Sets Value, the default member. DispId 0 is the COM standard id for a default property,
        /// so late-bound clients that use the object without naming a member reach this accessor.
        /// The four binding flags mark it as the default bound property, shown to the user, that
        /// notifies immediately on change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FDisplayBind | System.Runtime.InteropServices.TypeLibFuncFlags.FDefaultBind | System.Runtime.InteropServices.TypeLibFuncFlags.FImmediateBind)]
        virtual public extern void set_Value([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Value);

        /// <summary>
        /// Reads the default Value property as a boxed VARIANT. It must keep DispId 0 and the same
        /// binding flags as set_Value for the pair to stay the object's default bound property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FDisplayBind | System.Runtime.InteropServices.TypeLibFuncFlags.FDefaultBind | System.Runtime.InteropServices.TypeLibFuncFlags.FImmediateBind)]
        virtual public extern object get_Value();

        /// <summary>
        /// Reads through the Column property. Both arguments are optional VARIANTs passed by
        /// reference. To omit one from C#, pass a variable holding Type.Missing, which marshals as
        /// the standard parameter-not-found VARIANT. Note the order: column first, index second,
        /// the reverse of get_List.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(-529)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        virtual public extern object get_Column([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvargColumn, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvargIndex);

        /// <summary>
        /// Writes through the Column property with column, then index, then the new value, all
        /// optional ref VARIANTs under the DispId shared with get_Column. Supply each as a local
        /// object variable, using Type.Missing for any that are skipped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-529)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        virtual public extern void set_Column([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvargColumn, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvargIndex, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvargValue);

        /// <summary>
        /// Reads from the List property with index first and column second, e.g. object row = 0,
        /// col = 1; get_List(ref row, ref col). Both are plain object parameters, so swapping them
        /// when moving code between get_List and get_Column is not caught at compile time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(-528)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        virtual public extern object get_List([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvargIndex, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvargColumn);

        /// <summary>
        /// Writes into the List property with index, column, then value, which is get_List's order
        /// plus the value at the end. All three are optional ref VARIANTs sharing get_List's
        /// DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-528)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        virtual public extern void set_List([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvargIndex, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvargColumn, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvargValue);

        /// <summary>
        /// Adds an entry. pvargItem and pvargIndex are both optional VARIANTs passed by reference,
        /// but C# requires every ref argument, so a skipped one must be a variable holding
        /// Type.Missing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-553)]
        virtual public extern void AddItem([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvargItem, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvargIndex);

        /// <summary>
        /// Clear takes no arguments and goes straight to the COM object under its own negative
        /// DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-554)]
        virtual public extern void Clear();

        /// <summary>
        /// Removes an entry. Unlike AddItem, pvargIndex carries no OptionalAttribute, so COM
        /// clients must supply it. From C# it is still a ref VARIANT variable, e.g. object i = 3;
        /// RemoveItem(ref i).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-555)]
        virtual public extern void RemoveItem([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvargIndex);
    }

    /// <summary>
    /// Dispatch-only source interface for check box events. InterfaceIsIDispatch means each handler
    /// is called through IDispatch::Invoke by DispId, so the DispIds below, not the method names or
    /// their order, decide which method an event reaches. FHidden keeps the interface out of object
    /// browsers, and the Guid is its interface id.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("8BD21D42-EC42-11CE-9E0D-00AA006002F3")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface MdcCheckBoxEvents
    {
        /// <summary>
        /// Raised during a drag under DispId 3. Cancel and Effect arrive as interface objects
        /// rather than by-value flags, so a handler responds by acting on those objects. X and Y
        /// are single-precision floats and Shift is a 16-bit value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void BeforeDragOver([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnBoolean Cancel, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.DataObject Data, [System.Runtime.InteropServices.InAttribute()] float X, [System.Runtime.InteropServices.InAttribute()] float Y, [System.Runtime.InteropServices.InAttribute()] MSForms.fmDragState DragState, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnEffect Effect, [System.Runtime.InteropServices.InAttribute()] System.Int16 Shift);

        /// <summary>
        /// Carries the same Cancel, Data, X, Y, Effect and Shift arguments as BeforeDragOver, plus
        /// an fmAction in second place. BeforeDragOver instead has fmDragState fifth, so the two
        /// handlers cannot share one signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void BeforeDropOrPaste([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnBoolean Cancel, [System.Runtime.InteropServices.InAttribute()] MSForms.fmAction Action, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.DataObject Data, [System.Runtime.InteropServices.InAttribute()] float X, [System.Runtime.InteropServices.InAttribute()] float Y, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnEffect Effect, [System.Runtime.InteropServices.InAttribute()] System.Int16 Shift);

        /// <summary>
        /// Change has no arguments and DispId 2. PreserveSig, present on every member here, keeps
        /// each signature exactly as declared with no HRESULT rewriting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Change();

        /// <summary>
        /// Click carries FUiDefault, which marks it as the interface's default member for
        /// user-interface tools.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-610)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FUiDefault)]
        void Click();

        /// <summary>
        /// DblClick passes only a ReturnBoolean named Cancel. Every event method here returns void,
        /// so a handler answers by acting on that object instead of returning a value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-601)]
        void DblClick([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnBoolean Cancel);

        /// <summary>
        /// Error delivers a 16-bit Number, a 32-bit SCode, Source and HelpFile as BSTR strings, and
        /// Description and CancelDisplay as interface objects. The parameters must stay in this
        /// order because IDispatch passes arguments by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-608)]
        void Error([System.Runtime.InteropServices.InAttribute()] System.Int16 Number, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnString Description, [System.Runtime.InteropServices.InAttribute()] System.Int32 SCode, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Source, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HelpFile, [System.Runtime.InteropServices.InAttribute()] System.Int32 HelpContext, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnBoolean CancelDisplay);

        /// <summary>
        /// KeyDown passes KeyCode as a ReturnInteger interface object rather than a plain number,
        /// alongside a 16-bit Shift value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-602)]
        void KeyDown([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnInteger KeyCode, [System.Runtime.InteropServices.InAttribute()] System.Int16 Shift);

        /// <summary>
        /// KeyPress has only KeyAscii, again as a ReturnInteger object; unlike KeyDown and KeyUp it
        /// has no Shift argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-603)]
        void KeyPress([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnInteger KeyAscii);

        /// <summary>
        /// KeyUp has exactly KeyDown's parameters, under its own DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-604)]
        void KeyUp([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnInteger KeyCode, [System.Runtime.InteropServices.InAttribute()] System.Int16 Shift);

        /// <summary>
        /// MouseDown, MouseMove and MouseUp share one shape: 16-bit Button and Shift, then float X
        /// and Y. Only the DispId tells them apart at dispatch time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-605)]
        void MouseDown([System.Runtime.InteropServices.InAttribute()] System.Int16 Button, [System.Runtime.InteropServices.InAttribute()] System.Int16 Shift, [System.Runtime.InteropServices.InAttribute()] float X, [System.Runtime.InteropServices.InAttribute()] float Y);

        /// <summary>
        /// Same argument shape as MouseDown, under its own DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-606)]
        void MouseMove([System.Runtime.InteropServices.InAttribute()] System.Int16 Button, [System.Runtime.InteropServices.InAttribute()] System.Int16 Shift, [System.Runtime.InteropServices.InAttribute()] float X, [System.Runtime.InteropServices.InAttribute()] float Y);

        /// <summary>
        /// Same shape again under its own DispId, completing the three mouse events.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-607)]
        void MouseUp([System.Runtime.InteropServices.InAttribute()] System.Int16 Button, [System.Runtime.InteropServices.InAttribute()] System.Int16 Shift, [System.Runtime.InteropServices.InAttribute()] float X, [System.Runtime.InteropServices.InAttribute()] float Y);
    }

    /// <summary>
    /// Handler type matching MdcCheckBoxEvents.BeforeDragOver parameter for parameter, marshalling
    /// attributes included. ComVisibleAttribute(false) hides it from COM, so it is used only on the
    /// .NET side.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void MdcCheckBoxEvents_BeforeDragOverEventHandler([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnBoolean Cancel, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.DataObject Data, [System.Runtime.InteropServices.InAttribute()] float X, [System.Runtime.InteropServices.InAttribute()] float Y, [System.Runtime.InteropServices.InAttribute()] MSForms.fmDragState DragState, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnEffect Effect, [System.Runtime.InteropServices.InAttribute()] System.Int16 Shift);

    /// <summary>
    /// Handler type matching BeforeDropOrPaste, with fmAction second. Keep it in step with the
    /// interface method if either signature changes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void MdcCheckBoxEvents_BeforeDropOrPasteEventHandler([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnBoolean Cancel, [System.Runtime.InteropServices.InAttribute()] MSForms.fmAction Action, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.DataObject Data, [System.Runtime.InteropServices.InAttribute()] float X, [System.Runtime.InteropServices.InAttribute()] float Y, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnEffect Effect, [System.Runtime.InteropServices.InAttribute()] System.Int16 Shift);

    /// <summary>
    /// Handler type for Change; like Change itself, it takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void MdcCheckBoxEvents_ChangeEventHandler();

    /// <summary>
    /// Handler type for Click, also without arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void MdcCheckBoxEvents_ClickEventHandler();

    /// <summary>
    /// Handler type for DblClick, taking the single ReturnBoolean Cancel object.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void MdcCheckBoxEvents_DblClickEventHandler([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnBoolean Cancel);

    /// <summary>
    /// Handler type for Error with the same seven parameters as MdcCheckBoxEvents.Error, including
    /// Source and HelpFile marshalled as BSTR.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void MdcCheckBoxEvents_ErrorEventHandler([System.Runtime.InteropServices.InAttribute()] System.Int16 Number, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnString Description, [System.Runtime.InteropServices.InAttribute()] System.Int32 SCode, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Source, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HelpFile, [System.Runtime.InteropServices.InAttribute()] System.Int32 HelpContext, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnBoolean CancelDisplay);

    /// <summary>
    /// Handler type for KeyDown: a ReturnInteger KeyCode object and a 16-bit Shift.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void MdcCheckBoxEvents_KeyDownEventHandler([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnInteger KeyCode, [System.Runtime.InteropServices.InAttribute()] System.Int16 Shift);

    /// <summary>
    /// Handler type for KeyPress, with KeyAscii as its only parameter.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void MdcCheckBoxEvents_KeyPressEventHandler([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnInteger KeyAscii);

    /// <summary>
    /// Handler type for KeyUp. It has the same shape as the KeyDown delegate but is a distinct
    /// type, so C# will not convert one to the other.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void MdcCheckBoxEvents_KeyUpEventHandler([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MSForms.ReturnInteger KeyCode, [System.Runtime.InteropServices.InAttribute()] System.Int16 Shift);

    /// <summary>
    /// Handler type for MouseDown: Button and Shift as Int16, X and Y as float.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void MdcCheckBoxEvents_MouseDownEventHandler([System.Runtime.InteropServices.InAttribute()] System.Int16 Button, [System.Runtime.InteropServices.InAttribute()] System.Int16 Shift, [System.Runtime.InteropServices.InAttribute()] float X, [System.Runtime.InteropServices.InAttribute()] float Y);

    /// <summary>
    /// Handler type for MouseMove, with the same parameters as the MouseDown delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void MdcCheckBoxEvents_MouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] System.Int16 Button, [System.Runtime.InteropServices.InAttribute()] System.Int16 Shift, [System.Runtime.InteropServices.InAttribute()] float X, [System.Runtime.InteropServices.InAttribute()] float Y);

    /// <summary>
    /// Handler type for MouseUp, the last of twelve delegates, one for each MdcCheckBoxEvents
    /// method.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void MdcCheckBoxEvents_MouseUpEventHandler([System.Runtime.InteropServices.InAttribute()] System.Int16 Button, [System.Runtime.InteropServices.InAttribute()] System.Int16 Shift, [System.Runtime.InteropServices.InAttribute()] float X, [System.Runtime.InteropServices.InAttribute()] float Y);
}
