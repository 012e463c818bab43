using System;
using System.Drawing;
using System.Windows.Forms;

namespace Leadit.ExtendedDataGrid
{
	/// <summary>
	/// Table style of the grids whose columns are the extended ones below.
	/// </summary>
	public class ExtendedDataGridTableStyle : DataGridTableStyle
	{
	}

	/// <summary>
	/// The font and brush a cell's text is painted with; a FormatRequested handler may change them.
	/// </summary>
	public class FormattedTextBoxColumnEventArgs : EventArgs
	{
		public Font TextFont;
		public Brush ForeBrush;
	}

	/// <summary>
	/// Text column that asks, for each cell it paints, with which font and brush to paint it.
	/// </summary>
	public class ExtendedDataGridFormattedTextBoxColumn : DataGridTextBoxColumn
	{
		public delegate void FormatRequestedDelegate(object sender, FormattedTextBoxColumnEventArgs e);
		public event FormatRequestedDelegate FormatRequested;

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			FormattedTextBoxColumnEventArgs e = new FormattedTextBoxColumnEventArgs();
			e.TextFont = DataGridTableStyle.DataGrid.Font;
			e.ForeBrush = foreBrush;
			if (FormatRequested != null)
				FormatRequested(this, e);
			g.FillRectangle(backBrush, bounds);
			g.DrawString(Convert.ToString(GetColumnValueAtRow(source, rowNum)), e.TextFont, e.ForeBrush, bounds);
		}
	}

	/// <summary>
	/// Column that paints the image an ImageRequested handler gives for each cell (ImageHeight 0 = the cell's height),
	/// followed by the cell's text when DrawText.
	/// </summary>
	public class ExtendedDataGridImageColumn : DataGridTextBoxColumn
	{
		public delegate Image ImageRequestedDelegate(object sender, object cellValue, object currentRow);
		public event ImageRequestedDelegate ImageRequested;
		public int ImageHeight;
		public bool DrawText;

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			g.FillRectangle(backBrush, bounds);
			object vrednost = GetColumnValueAtRow(source, rowNum);
			Image slika = ImageRequested == null ? null : ImageRequested(this, vrednost, source.List[rowNum]);
			int sirina = 0;
			if (slika != null)
			{
				int visina = ImageHeight == 0 ? bounds.Height : ImageHeight;
				sirina = slika.Width * visina / slika.Height;
				g.DrawImage(slika, bounds.X, bounds.Y, sirina, visina);
			}
			if (DrawText)
				g.DrawString(Convert.ToString(vrednost), DataGridTableStyle.DataGrid.Font, foreBrush, new Rectangle(bounds.X + sirina, bounds.Y, bounds.Width - sirina, bounds.Height));
		}
	}
}
