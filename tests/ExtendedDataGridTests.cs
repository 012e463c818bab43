extern alias SoccerExe;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SoccerExe::Leadit.ExtendedDataGrid;
using SoccerExe::Soccer;
using SoccerExe::System.Data.OleDb;
using Xunit;

// The grids as Zendalix formats them, painted into a bitmap.
public class ExtendedDataGridTests : System.IDisposable
{
	/// <summary>
	/// Made again for every test instance, with two played Partizan–Zvezda matches.
	/// </summary>
	readonly OleDbConnection veza = Baza.Otvori(Baza.Napravi(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "GridTests")).FullName,
		"INSERT INTO Lige VALUES ('1', '1', 'Super liga', '')", "INSERT INTO Timovi VALUES ('P', 'Partizan', '1'), ('Z', 'Zvezda', '1')",
		"INSERT INTO TimoviLige VALUES ('P', '1', 'Partizan', '2006'), ('Z', '1', 'Zvezda', '2006')",
		Baza.Rezultat("Rezultati", "1", "P", "Z", "2006-03-01", 1, "2006", "1:0", "2:1"),
		Baza.Rezultat("Rezultati", "1", "Z", "P", "2006-03-08", 2, "2006", "0:0", "0:0")));
	readonly Form forma = new Form();
	readonly DataGrid grid = new DataGrid();

	public ExtendedDataGridTests()
	{
		// 600 wide, so every column the tests measure, up to 465, lies inside the bitmap.
		grid.SetBounds(0, 0, 600, 120);
		forma.Controls.Add(grid);
		// Shown first so the grid has a handle and a layout before DrawToBitmap.
		forma.Show();
	}

	public void Dispose()
	{
		forma.Dispose();
		veza.Close();
	}

	Bitmap Naslikaj()
	{
		Bitmap slika = new Bitmap(grid.Width, grid.Height);
		grid.DrawToBitmap(slika, new Rectangle(0, 0, grid.Width, grid.Height));
		return slika;
	}

	static int Piksela(Bitmap slika, int odX, int doX, Color boja)
	{
		int broj = 0;
		for (int x = odX; x < doX; x++)
			for (int y = 0; y < slika.Height; y++)
				if (slika.GetPixel(x, y).ToArgb() == boja.ToArgb())
					broj++;
		return broj;
	}

	[Fact]
	public void FormattedColumnPaintsWithTheBrushItsHandlerSets()
	{
		new Zendalix().FormatTabelaPrvenstva(grid);
		grid.DataSource = new Zendalix().TabelaPrvenstvaLige("1", "2006", veza);
		Bitmap slika = Naslikaj();
		// Team 75, Pl. 30, W D L 22 each, then S (goals scored) whose handler paints red
		Assert.True(Piksela(slika, 171, 193, Color.Red) > 0);
		Assert.Equal(0, Piksela(slika, 105, 171, Color.Red));
	}

	[Fact]
	public void ImageColumnPaintsTheImageItsHandlerGivesForEachCell()
	{
		new Zendalix().FormatPastGames(grid);
		grid.DataSource = new Zendalix().OdigraneUtakmiceTima("P", "2006", 0, Zendalix.HOMEAWAY.homeAway, veza);
		List<object> vrednosti = new List<object>();
		// A plain blue image, so its cells can be found by color alone.
		Bitmap plava = new Bitmap(8, 8);
		using (Graphics g = Graphics.FromImage(plava))
			g.Clear(Color.Blue);
		((ExtendedDataGridImageColumn)grid.TableStyles[0].GridColumnStyles["TipKraj"]).ImageRequested += delegate(object sender, object cellValue, object currentRow)
		{
			vrednosti.Add(cellValue);
			return plava;
		};
		Bitmap slika = Naslikaj();
		Assert.Contains((short)1, vrednosti);
		Assert.Contains((short)0, vrednosti);
		// League 75, Date 60, Home 75, vs 20, Away 75, Kolo 30, HT 50, FT 50, then FT tip 30 wide
		Assert.True(Piksela(slika, 435, 465, Color.Blue) > 0);
		Assert.Equal(0, Piksela(slika, 0, 435, Color.Blue));
	}
}
