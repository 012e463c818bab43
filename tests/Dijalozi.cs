using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

// Answers the dialogs a handler opens, as a user would (their modal loop runs this timer): a message
// box is closed and its text kept; in a file dialog Fajl is typed as the file name; then OK, Save or Open.
public class Dijalozi : IDisposable
{
	public readonly List<string> Poruke = new List<string>();
	public string Fajl;
	readonly Timer sat = new Timer();

	public Dijalozi()
	{
		// A Windows Forms timer ticks on the UI thread, so it also runs inside a dialog's modal
		// loop.
		sat.Interval = 100;
		sat.Tick += delegate
		{
			foreach (Form forma in Application.OpenForms)
				if (forma.Modal)
				{
					Odgovori(forma);
					// One dialog is answered per tick; a dialog opened by that answer waits for
					// the next tick.
					return;
				}
		};
		sat.Start();
	}

	void Odgovori(Form forma)
	{
		// Matched by type name and read through a non-public field; if that field is absent,
		// GetField returns null and reading it throws.
		if (forma.GetType().Name == "MessageBoxForm")
		{
			Poruke.Add((string)forma.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(forma));
			forma.Close();
			return;
		}
		// The name is typed before a button is pressed, so OK, Save or Open takes it. Nothing is
		// typed when Fajl is null.
		foreach (Control kontrola in Kontrole(forma))
			if (kontrola is ComboBox && ((ComboBox)kontrola).DropDownStyle == ComboBoxStyle.DropDown && Fajl != null)
				kontrola.Text = Fajl;
		foreach (Control kontrola in Kontrole(forma))
			if (kontrola is Button && Array.IndexOf(new[] { "OK", "Save", "Open" }, kontrola.Text.Replace("&", "")) >= 0)
			{
				((Button)kontrola).PerformClick();
				return;
			}
	}

	static IEnumerable<Control> Kontrole(Control roditelj)
	{
		// Depth-first, each control before its children.
		foreach (Control kontrola in roditelj.Controls)
		{
			yield return kontrola;
			foreach (Control dete in Kontrole(kontrola))
				yield return dete;
		}
	}

	public void Dispose()
	{
		sat.Dispose();
	}
}
