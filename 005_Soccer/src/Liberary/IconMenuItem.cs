using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Liberary
{
	/// <summary>
	/// Menu item that draws its icon before its text.
	/// </summary>
	public class IconMenuItem : MenuItem
	{
		private Image slika;
		private StringFormat format = new StringFormat();

		public IconMenuItem(string text, Image image, EventHandler onClick, Shortcut shortcut) : base(text, onClick, shortcut)
		{
			slika = image;
			format.HotkeyPrefix = HotkeyPrefix.Show;
			OwnerDraw = true;
		}

		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			e.ItemHeight = 22;
			e.ItemWidth = 28 + (int)e.Graphics.MeasureString(Text, SystemInformation.MenuFont, 1000, format).Width;
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			bool izabran = (e.State & DrawItemState.Selected) != 0;
			e.Graphics.FillRectangle(izabran ? SystemBrushes.Highlight : SystemBrushes.Menu, e.Bounds);
			e.Graphics.DrawImage(slika, e.Bounds.Left + 3, e.Bounds.Top + (e.Bounds.Height - 16) / 2, 16, 16);
			e.Graphics.DrawString(Text, SystemInformation.MenuFont, izabran ? SystemBrushes.HighlightText : SystemBrushes.MenuText,
				e.Bounds.Left + 24, e.Bounds.Top + 4, format);
		}
	}
}
