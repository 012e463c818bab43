using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

// Closes the message boxes a handler shows (their modal loop runs this timer) and keeps their texts.
public class Poruke : IDisposable
{
	public readonly List<string> Tekstovi = new List<string>();
	readonly Timer sat = new Timer();

	public Poruke()
	{
		sat.Interval = 100;
		sat.Tick += delegate
		{
			foreach (Form forma in Application.OpenForms)
				if (forma.GetType().Name == "MessageBoxForm")
				{
					Tekstovi.Add((string)forma.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(forma));
					forma.Close();
					return;
				}
		};
		sat.Start();
	}

	public void Dispose()
	{
		sat.Dispose();
	}
}
