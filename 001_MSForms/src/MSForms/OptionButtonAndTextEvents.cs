/*
 * Declares the managed side of two COM dispatch event interfaces, one for an option button control
 * and one for a text control, plus one delegate per event whose parameter list copies the matching
 * interface method. A COM source calls the interface members late-bound through IDispatch and
 * picks each one by its DispId, not by name or position, so the ids are what must agree with the
 * control. The delegates are kept out of COM and give managed handlers a typed signature for the
 * same arguments. The two interfaces differ only in Click versus DropButtonClick and in which
 * member carries the UI-default flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace MSForms
{
	/// <summary>
	/// Parameters match BeforeDragOver in MdcOptionButtonEvents in type, order and marshaling, so a
	/// change to one must be made to the other. Cancel, Data and Effect are passed as COM interface
	/// references, which lets a handler call into the caller's objects, while X, Y, DragState and
	/// Shift arrive as plain values.
	/// </summary>
	[ComVisible(false)]
	public delegate void MdcOptionButtonEvents_BeforeDragOverEventHandler([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In][MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In][MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

	/// <summary>
	/// Takes the same arguments as BeforeDragOver but inserts Action after Cancel and drops
	/// DragState, so the argument positions differ and one handler method cannot serve both events.
	/// </summary>
	[ComVisible(false)]
	public delegate void MdcOptionButtonEvents_BeforeDropOrPasteEventHandler([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In][MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In][MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

	/// <summary>
	/// Change and Click take no arguments; the handler learns only that the event fired.
	/// </summary>
	[ComVisible(false)]
	public delegate void MdcOptionButtonEvents_ChangeEventHandler();

	[ComVisible(false)]
	public delegate void MdcOptionButtonEvents_ClickEventHandler();

	/// <summary>
	/// Only a Cancel reference is passed, with no coordinates or button state.
	/// </summary>
	[ComVisible(false)]
	public delegate void MdcOptionButtonEvents_DblClickEventHandler([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);

	/// <summary>
	/// Source and HelpFile are marshaled as BSTR strings by value, whereas Description and
	/// CancelDisplay are interface references, so only those two are objects the handler can act
	/// on.
	/// </summary>
	[ComVisible(false)]
	public delegate void MdcOptionButtonEvents_ErrorEventHandler([In] short Number, [In][MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In][MarshalAs(UnmanagedType.BStr)] string Source, [In][MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);

	/// <summary>
	/// KeyCode is an interface reference rather than a plain number, while Shift is a short passed
	/// by value; KeyUp uses the identical shape.
	/// </summary>
	[ComVisible(false)]
	public delegate void MdcOptionButtonEvents_KeyDownEventHandler([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

	/// <summary>
	/// KeyPress carries only KeyAscii and has no Shift argument, unlike KeyDown and KeyUp.
	/// </summary>
	[ComVisible(false)]
	public delegate void MdcOptionButtonEvents_KeyPressEventHandler([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);

	[ComVisible(false)]
	public delegate void MdcOptionButtonEvents_KeyUpEventHandler([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

	/// <summary>
	/// All three mouse handlers share one signature: Button and Shift as short, then X and Y as
	/// float.
	/// </summary>
	[ComVisible(false)]
	public delegate void MdcOptionButtonEvents_MouseDownEventHandler([In] short Button, [In] short Shift, [In] float X, [In] float Y);

	[ComVisible(false)]
	public delegate void MdcOptionButtonEvents_MouseMoveEventHandler([In] short Button, [In] short Shift, [In] float X, [In] float Y);

	[ComVisible(false)]
	public delegate void MdcOptionButtonEvents_MouseUpEventHandler([In] short Button, [In] short Shift, [In] float X, [In] float Y);

	/// <summary>
	/// FHidden keeps this interface out of type library browsers, and FDispatchable marks it as
	/// callable through IDispatch.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("8BD21D52-EC42-11CE-9E0D-00AA006002F3")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface MdcOptionButtonEvents
	{
		/// <summary>
		/// Every member carries the same MethodImpl flags: the runtime supplies the body, and
		/// PreserveSig keeps the signature exactly as declared.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		void BeforeDragOver([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In][MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In][MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		void BeforeDropOrPaste([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In][MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In][MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

		/// <summary>
		/// Positive ids 2, 3 and 4 go to Change, BeforeDragOver and BeforeDropOrPaste, and both
		/// interfaces use them identically.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		void Change();

		/// <summary>
		/// The negative ids are the standard OLE stock-event dispatch ids. FUiDefault marks Click
		/// as the member shown to users by default for this control.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-610)]
		[TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
		void Click();

		/// <summary>
		/// Ids -601 through -608 map to DblClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseMove,
		/// MouseUp and Error in that order, and the same numbers recur in MdcTextEvents.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-601)]
		void DblClick([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);

		/// <summary>
		/// Error is the only member with string arguments; its declaration order among the members
		/// does not matter, because dispatch uses the id.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-608)]
		void Error([In] short Number, [In][MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In][MarshalAs(UnmanagedType.BStr)] string Source, [In][MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-602)]
		void KeyDown([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-603)]
		void KeyPress([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-604)]
		void KeyUp([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

		/// <summary>
		/// The mouse members differ only in id (-605, -606, -607); the argument list is the same
		/// for all three.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-605)]
		void MouseDown([In] short Button, [In] short Shift, [In] float X, [In] float Y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-606)]
		void MouseMove([In] short Button, [In] short Shift, [In] float X, [In] float Y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-607)]
		void MouseUp([In] short Button, [In] short Shift, [In] float X, [In] float Y);
	}

	/// <summary>
	/// The text delegates repeat the option button shapes, except that there is no Click handler
	/// and a DropButtonClick handler is added.
	/// </summary>
	[ComVisible(false)]
	public delegate void MdcTextEvents_BeforeDragOverEventHandler([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In][MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In][MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

	[ComVisible(false)]
	public delegate void MdcTextEvents_BeforeDropOrPasteEventHandler([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In][MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In][MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

	[ComVisible(false)]
	public delegate void MdcTextEvents_ChangeEventHandler();

	[ComVisible(false)]
	public delegate void MdcTextEvents_DblClickEventHandler([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);

	/// <summary>
	/// DropButtonClick takes no arguments, like Change.
	/// </summary>
	[ComVisible(false)]
	public delegate void MdcTextEvents_DropButtonClickEventHandler();

	[ComVisible(false)]
	public delegate void MdcTextEvents_ErrorEventHandler([In] short Number, [In][MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In][MarshalAs(UnmanagedType.BStr)] string Source, [In][MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);

	[ComVisible(false)]
	public delegate void MdcTextEvents_KeyDownEventHandler([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

	[ComVisible(false)]
	public delegate void MdcTextEvents_KeyPressEventHandler([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);

	[ComVisible(false)]
	public delegate void MdcTextEvents_KeyUpEventHandler([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

	[ComVisible(false)]
	public delegate void MdcTextEvents_MouseDownEventHandler([In] short Button, [In] short Shift, [In] float X, [In] float Y);

	[ComVisible(false)]
	public delegate void MdcTextEvents_MouseMoveEventHandler([In] short Button, [In] short Shift, [In] float X, [In] float Y);

	[ComVisible(false)]
	public delegate void MdcTextEvents_MouseUpEventHandler([In] short Button, [In] short Shift, [In] float X, [In] float Y);

	/// <summary>
	/// Carries the same attributes as the option button interface; only their order differs, which
	/// has no effect.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[Guid("8BD21D12-EC42-11CE-9E0D-00AA006002F3")]
	public interface MdcTextEvents
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		void BeforeDragOver([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In][MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In][MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		void BeforeDropOrPaste([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In][MarshalAs(UnmanagedType.Interface)] DataObject Data, [In] float X, [In] float Y, [In][MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

		/// <summary>
		/// Here FUiDefault sits on Change instead of Click, because this interface has no Click
		/// member.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
		[DispId(2)]
		void Change();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-601)]
		void DblClick([In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);

		/// <summary>
		/// 2002 is the only id outside the set shared with the option button interface, which has
		/// no member with this id.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2002)]
		void DropButtonClick();

		/// <summary>
		/// Error keeps id -608 even though it follows DropButtonClick here, since members are
		/// matched by id and not by their place in the declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-608)]
		void Error([In] short Number, [In][MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In][MarshalAs(UnmanagedType.BStr)] string Source, [In][MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In][MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-602)]
		void KeyDown([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-603)]
		void KeyPress([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-604)]
		void KeyUp([In][MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

		/// <summary>
		/// The mouse members close the interface with ids -605 to -607, the same ids and signatures
		/// as in MdcOptionButtonEvents.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-605)]
		void MouseDown([In] short Button, [In] short Shift, [In] float X, [In] float Y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-606)]
		void MouseMove([In] short Button, [In] short Shift, [In] float X, [In] float Y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-607)]
		void MouseUp([In] short Button, [In] short Shift, [In] float X, [In] float Y);
	}
}
