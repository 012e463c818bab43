extern alias SoccerExe;
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SoccerExe::Soccer;
using Xunit;

// Tools > Results, opened as the main window opens it, on the main window's data plus a played
// match of the current turn (P-V 1:0 1:2) and one of league 2 (A-B).
[Collection("Program")]
public class ResultsTests
{
	readonly ProgramFolder folder;

	public ResultsTests(ProgramFolder folder) { this.folder = folder; }

	Form Otvori()
	{
		// One string carries two statements; the Prva liga and Arsenal lines in the current turn
		// show that both run.
		folder.Baza(MainWindowTests.PodaciUz("INSERT INTO Lige VALUES ('1', '2', 'Prva liga', ''); INSERT INTO Timovi VALUES ('A', 'Arsenal', '1'), ('B', 'Brentford', '1')",
			Baza.Rezultat("TekuceKolo", "1", "P", "V", "2006-03-31", 5, "2006", "1:0", "1:2"),
			Baza.Rezultat("TekuceKolo", "2", "A", "B", "2006-03-31", 5, "2006", null, "NULL:NULL")));
		return Prikazi();
	}

	static Form Prikazi()
	{
		Results rezultati = new Results();
		// The owner is a main window, as when the main window opens it.
		rezultati.Owner = new SoccerSkin2();
		rezultati.Show();
		return rezultati;
	}

	static void Meni(Form prozor, string ime)
	{
		ProgramFolder.Pozovi(prozor, ime, null, EventArgs.Empty);
	}

	static RichTextBox Tekst(Form prozor) { return ProgramFolder.Polje<RichTextBox>(prozor, "richTextBox1"); }

	// File > From Query on season 2006, league 1, the last 3 turns
	static void IzUpita(Form prozor)
	{
		ProgramFolder.Polje<ComboBox>(prozor, "comboBoxSezone").SelectedIndex = 0;
		ProgramFolder.Polje<ComboBox>(prozor, "comboBoxLastN").SelectedIndex = 3;
		Meni(prozor, "menuItem20_Click");
	}

	// the shipped database has no season; of one season, that one is chosen and its leagues listed
	[Fact]
	public void OpensOnNoSeasonAndOnOne()
	{
		// An empty database only has to open without throwing.
		folder.Baza();
		Prikazi().Dispose();
		folder.Baza("INSERT INTO Lige VALUES ('1', '1', 'Super liga', '')", "INSERT INTO Sezone VALUES ('2006')", "INSERT INTO TimoviLige VALUES ('P', '1', 'Partizan', '2006')");
		using (Form prozor = Prikazi())
		{
			Assert.Equal("2006", ProgramFolder.Polje<ComboBox>(prozor, "comboBoxSezone").Text);
			Assert.Equal("Super liga", ProgramFolder.Polje<ComboBox>(prozor, "comboBoxLige").Text);
		}
	}

	[Fact]
	public void CurrentTurnListsTheMatchesUnderTheirLeagues()
	{
		using (Form prozor = Otvori())
		{
			Meni(prozor, "menuItem6_Click");
			// A played match shows its half-time and full-time scores, an unplayed one "? : ?".
			Assert.Equal("Super liga\nZvezda : Partizan   ? : ?    ? : ?  \nPartizan : Vojvodina   1 : 0    1 : 2   \nVojvodina : Zvezda   ? : ?    ? : ?  \n"
				+ "Prva liga\nArsenal : Brentford   ? : ?    ? : ?  \n", Tekst(prozor).Text);
		}
	}

	[Fact]
	public void FromQueryListsTheLastTurnsOfTheSeasonsLeague()
	{
		using (Form prozor = Otvori())
		{
			IzUpita(prozor);
			Assert.Equal(" TURN - 2\nZvezda : Vojvodina   0 : 0    1 : 1   \n TURN - 3\nVojvodina : Partizan   0 : 1    0 : 2   \n"
				+ " TURN - 4\nPartizan : Vojvodina   ? : ?    1 : 1   \n", Tekst(prozor).Text);
		}
	}

	// the window opens on season 2005, which has no league: From Query fails, and the next query still runs
	[Fact]
	public void AFailedQueryLeavesTheDatabaseToTheNext()
	{
		using (Form prozor = Otvori())
		{
			// Invoke wraps the handler's NullReferenceException.
			Assert.IsType<NullReferenceException>(Assert.Throws<TargetInvocationException>(() => Meni(prozor, "menuItem20_Click")).InnerException);
			IzUpita(prozor);
			Assert.StartsWith(" TURN - 2\n", Tekst(prozor).Text);
		}
	}

	[Fact]
	public void ExcelExportLaysOutEachTurn()
	{
		// Book1.tsv is written in the current folder; deleting it first keeps an old file from
		// passing the test.
		File.Delete("Book1.tsv");
		string[] izKontekstMenija;
		using (Form prozor = Otvori())
		{
			IzUpita(prozor);
			ProgramFolder.Polje<MenuItem>(prozor, "menuItem15").PerformClick();
			izKontekstMenija = File.ReadAllLines("Book1.tsv");
			// Removed between the two exports, so the second read sees only the menu's own file.
			File.Delete("Book1.tsv");
			Meni(prozor, "menuItem18_Click");
		}
		string[] redovi = File.ReadAllLines("Book1.tsv");
		Assert.Equal(redovi, izKontekstMenija);
		Assert.Equal(12, redovi.Length);
		Assert.Equal("\t\t\tSuper liga", redovi[1]);
		Assert.Equal("\tTurn\tDate\tHome\tAway\tHT\tFT\tFirst goal", redovi[2]);
		// A half time shows as "0: 0", a missing one as ": ". The date is the first 10 characters
		// of the current culture's ToString.
		Assert.Equal("\t2\t" + new DateTime(2006, 3, 8).ToString().Substring(0, 10) + "\tZvezda\tVojvodina\t0: 0\t1:1\t", redovi[3]);
		Assert.Equal("", redovi[4]);
		Assert.Equal("\t3\t" + new DateTime(2006, 3, 15).ToString().Substring(0, 10) + "\tVojvodina\tPartizan\t0: 1\t0:2\t", redovi[7]);
		Assert.Equal("\t4\t" + new DateTime(2006, 3, 22).ToString().Substring(0, 10) + "\tPartizan\tVojvodina\t: \t1:1\t", redovi[11]);
	}

	[Fact]
	public void SaveAsAndOpenKeepTheTextAsRtf()
	{
		string fajl = Path.Combine(Path.GetTempPath(), "rezultati.rtf");
		File.Delete(fajl);
		using (Form prozor = Otvori())
		using (Dijalozi dijalozi = new Dijalozi())
		{
			IzUpita(prozor);
			string tekst = Tekst(prozor).Text;
			// The file dialog is answered with this path.
			dijalozi.Fajl = fajl;
			Meni(prozor, "menuItem4_Click");
			Assert.StartsWith("{\\rtf", File.ReadAllText(fajl));
			Tekst(prozor).Clear();
			Meni(prozor, "menuItem2_Click");
			// Mono's reader ends the text with one more paragraph
			Assert.Equal(tekst.TrimEnd(), Tekst(prozor).Text.TrimEnd());
			Meni(prozor, "menuItem8_Click");
			Assert.True(prozor.IsDisposed);
		}
	}

	[Fact]
	public void FormattingChangesTheSelection()
	{
		using (Form prozor = Otvori())
		using (Dijalozi dijalozi = new Dijalozi())
		{
			RichTextBox tekst = Tekst(prozor);
			tekst.Text = "Partizan";
			tekst.SelectAll();
			ToolBar alati = ProgramFolder.Polje<ToolBar>(prozor, "toolBar1");
			foreach (string dugme in new[] { "toolBarBold", "toolBarItalic" })
			{
				ToolBarButton pritisnuto = ProgramFolder.Polje<ToolBarButton>(prozor, dugme);
				// Pushed is set before the click, as a pressed toggle button would be.
				pritisnuto.Pushed = true;
				ProgramFolder.Pozovi(prozor, "toolBar1_ButtonClick", alati, new ToolBarButtonClickEventArgs(pritisnuto));
			}
			Meni(prozor, "menuItem12_Click");
			Assert.Equal(FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, tekst.SelectionFont.Style);
			// These take bold and italic off again, leaving only the underline.
			Meni(prozor, "menuItem9_Click");
			Meni(prozor, "menuItem10_Click");
			Assert.Equal(FontStyle.Underline, tekst.SelectionFont.Style);

			ProgramFolder.Polje<ColorDialog>(prozor, "colorDialogResults").Color = Color.Red;
			ProgramFolder.Pozovi(prozor, "toolBar1_ButtonClick", alati, new ToolBarButtonClickEventArgs(ProgramFolder.Polje<ToolBarButton>(prozor, "toolBarSelectionForeColor")));
			Assert.Equal(Color.Red.ToArgb(), tekst.SelectionColor.ToArgb());
			ProgramFolder.Polje<FontDialog>(prozor, "fontDialogResults").Font = new Font(FontFamily.GenericSerif, 14);
			ProgramFolder.Pozovi(prozor, "toolBar1_ButtonClick", alati, new ToolBarButtonClickEventArgs(ProgramFolder.Polje<ToolBarButton>(prozor, "toolBarSelectionFont")));
			Assert.Equal(14, tekst.SelectionFont.Size);
		}
	}
}
