using System;
using MSForms;

namespace MSFormsExample
{
	/// <summary>
	/// A short example of Interop.MSForms: a sink of a Forms 2.0 label's events, called through the
	/// library's event delegates as the control would call it, printing what it receives.
	/// </summary>
	class LabelSink : LabelControlEvents
	{
		public void BeforeDragOver(ReturnBoolean Cancel, DataObject Data, float X, float Y, fmDragState DragState, ReturnEffect Effect, short Shift) { Console.WriteLine("BeforeDragOver " + DragState + " at " + X + "," + Y); }
		public void BeforeDropOrPaste(ReturnBoolean Cancel, fmAction Action, DataObject Data, float X, float Y, ReturnEffect Effect, short Shift) { Console.WriteLine("BeforeDropOrPaste " + Action); }
		public void Click() { Console.WriteLine("Click"); }
		public void DblClick(ReturnBoolean Cancel) { Console.WriteLine("DblClick"); }
		public void Error(short Number, ReturnString Description, int SCode, string Source, string HelpFile, int HelpContext, ReturnBoolean CancelDisplay) { Console.WriteLine("Error " + Number + " from " + Source); }
		public void MouseDown(short Button, short Shift, float X, float Y) { Console.WriteLine("MouseDown button " + Button + " at " + X + "," + Y); }
		public void MouseMove(short Button, short Shift, float X, float Y) { Console.WriteLine("MouseMove at " + X + "," + Y); }
		public void MouseUp(short Button, short Shift, float X, float Y) { Console.WriteLine("MouseUp button " + Button); }

		static void Main()
		{
			LabelSink sink = new LabelSink();
			LabelControlEvents_ClickEventHandler click = new LabelControlEvents_ClickEventHandler(sink.Click);
			LabelControlEvents_MouseDownEventHandler mouseDown = new LabelControlEvents_MouseDownEventHandler(sink.MouseDown);
			LabelControlEvents_BeforeDragOverEventHandler dragOver = new LabelControlEvents_BeforeDragOverEventHandler(sink.BeforeDragOver);
			mouseDown(1, 0, 12.5f, 4f);
			click();
			dragOver(null, null, 3f, 7f, fmDragState.fmDragStateOver, null, 0);
			Console.WriteLine("Label control: class " + typeof(LabelClass).GUID + ", events " + typeof(LabelControlEvents).GUID);
		}
	}
}
