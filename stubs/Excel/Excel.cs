// Stand-in for Microsoft Excel and its interop (Microsoft.Office.Interop.Excel): Excel is a host
// program that Linux hasn't got. Only the members Results.cs uses. It keeps one sheet's cells in
// memory and, each time a value is set, writes the sheet as tab-separated rows to Book1.tsv in
// the working folder, so what an export put where can be read. Formatting is accepted and not drawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
	public enum XlWBATemplate { xlWBATWorksheet = -4167 }
	public enum XlHAlign { xlHAlignCenter = -4108 }
	public enum XlBordersIndex { xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10, xlInsideHorizontal = 12 }
	public enum XlLineStyle { xlDouble = -4119, xlContinuous = 1 }
	public enum XlBorderWeight { xlThin = 2 }

	public class Application
	{
		public bool Visible;
		public readonly Workbooks Workbooks = new Workbooks();
	}

	public class ApplicationClass : Application
	{
	}

	public class Workbooks
	{
		private readonly List<Workbook> knjige = new List<Workbook>();

		public Workbook this[object Index] { get { return knjige[Convert.ToInt32(Index) - 1]; } }

		public Workbook Add(object Template)
		{
			knjige.Add(new Workbook());
			return knjige[knjige.Count - 1];
		}
	}

	public class Workbook
	{
		public readonly object ActiveSheet = new Worksheet();
	}

	public class Worksheet
	{
		private readonly SortedDictionary<int, SortedDictionary<int, object>> redovi = new SortedDictionary<int, SortedDictionary<int, object>>();

		public Range Cells { get { return new Range(this, 1, 1, 1, 1); } }

		public Range get_Range(object Cell1, object Cell2)
		{
			Range prva = (Range)Cell1, druga = (Range)Cell2;
			return new Range(this, prva.Red, prva.Kolona, druga.DoReda, druga.DoKolone);
		}

		internal object Procitaj(int red, int kolona)
		{
			object vrednost = null;
			if (redovi.ContainsKey(red))
				redovi[red].TryGetValue(kolona, out vrednost);
			return vrednost;
		}

		internal void Upisi(int red, int kolona, object vrednost)
		{
			if (!redovi.ContainsKey(red))
				redovi[red] = new SortedDictionary<int, object>();
			redovi[red][kolona] = vrednost;
			StringBuilder tsv = new StringBuilder();
			int poslednjiRed = 0;
			foreach (KeyValuePair<int, SortedDictionary<int, object>> r in redovi)
			{
				for (; poslednjiRed < r.Key - 1; poslednjiRed++)
					tsv.Append('\n');
				int poslednjaKolona = 1;
				foreach (KeyValuePair<int, object> k in r.Value)
				{
					tsv.Append('\t', k.Key - poslednjaKolona).Append(k.Value);
					poslednjaKolona = k.Key;
				}
				tsv.Append('\n');
				poslednjiRed = r.Key;
			}
			File.WriteAllText("Book1.tsv", tsv.ToString());
		}
	}

	public class Range
	{
		private readonly Worksheet list;
		internal readonly int Red, Kolona, DoReda, DoKolone;

		internal Range(Worksheet list, int red, int kolona, int doReda, int doKolone)
		{
			this.list = list;
			Red = red;
			Kolona = kolona;
			DoReda = doReda;
			DoKolone = doKolone;
		}

		// a cell counted from this range's first one; assigning to it sets the cell's value
		public object this[object RowIndex, object ColumnIndex]
		{
			get
			{
				int red = Red + Convert.ToInt32(RowIndex) - 1, kolona = Kolona + Convert.ToInt32(ColumnIndex) - 1;
				return new Range(list, red, kolona, red, kolona);
			}
			set { ((Range)this[RowIndex, ColumnIndex]).Value2 = value; }
		}

		public object Value2
		{
			get { return list.Procitaj(Red, Kolona); }
			set
			{
				for (int red = Red; red <= DoReda; red++)
					for (int kolona = Kolona; kolona <= DoKolone; kolona++)
						list.Upisi(red, kolona, value);
			}
		}

		public Range EntireRow { get { return new Range(list, Red, 1, DoReda, 16384); } }
		public Range EntireColumn { get { return new Range(list, 1, Kolona, 1048576, DoKolone); } }
		public readonly Font Font = new Font();
		public readonly Interior Interior = new Interior();
		public readonly Borders Borders = new Borders();
		public object HorizontalAlignment;

		public object AutoFit() { return true; }
	}

	public class Font
	{
		public object Bold, Color, ColorIndex;
	}

	public class Interior
	{
		public object Color, ColorIndex;
	}

	public class Border
	{
		public object LineStyle;
	}

	public class Borders
	{
		public object Weight;

		public Border this[XlBordersIndex Index] { get { return new Border(); } }
	}
}
