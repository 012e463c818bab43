extern alias SoccerExe;
using System;
using System.Data;
using System.Windows.Forms;
using ListAndBoxImageControl;
using SoccerExe::Soccer;
using SoccerExe::System.Data.OleDb;
using Xunit;

// Search > Current Turn on the main window's data, with a current turn in the days ahead:
// Z-P tomorrow, V-Z the day after (league 1), A-B in nine days (league 2, no past games).
[Collection("Program")]
public class CurrentTurnSearchTests
{
	/// <summary>
	/// Taken once, so the dates of the inserted matches and the end dates the tests choose count
	/// from the same day.
	/// </summary>
	static readonly DateTime Danas = DateTime.Today;
	readonly ProgramFolder folder;

	public CurrentTurnSearchTests(ProgramFolder folder) { this.folder = folder; }

	Form Otvori()
	{
		folder.Baza(MainWindowTests.PodaciUz("INSERT INTO Lige VALUES ('1', '2', 'Prva liga', ''); INSERT INTO Timovi VALUES ('A', 'Arsenal', '1'), ('B', 'Brentford', '1')",
			Baza.Rezultat("TekuceKolo", "1", "Z", "P", Danas.AddDays(1).ToString("yyyy-MM-dd"), 5, "2006", null, "NULL:NULL"),
			Baza.Rezultat("TekuceKolo", "1", "V", "Z", Danas.AddDays(2).ToString("yyyy-MM-dd"), 5, "2006", null, "NULL:NULL"),
			Baza.Rezultat("TekuceKolo", "2", "A", "B", Danas.AddDays(9).ToString("yyyy-MM-dd"), 5, "2006", null, "NULL:NULL")));
		CurrentTurnSearch pretraga = new CurrentTurnSearch();
		pretraga.roditelj = new SoccerSkin2();
		pretraga.Show();
		return pretraga;
	}

	static void Datum(Form prozor, string koji, DateTime datum)
	{
		// The month and day lists start at 1, so the index is the value minus one. For 5 March,
		// month index 2 and day index 4 are selected.
		ProgramFolder.Polje<ComboBox>(prozor, koji + "Year").SelectedItem = datum.Year.ToString();
		ProgramFolder.Polje<ComboBox>(prozor, koji + "Month").SelectedIndex = datum.Month - 1;
		ProgramFolder.Polje<ComboBox>(prozor, koji + "Day").SelectedIndex = datum.Day - 1;
	}

	static DataView Analiziraj(Form prozor, int doDana)
	{
		// Only the end date is set. doDana counts from Danas, so 1 takes in tomorrow's Z-P and 3
		// takes in both league 1 matches.
		Datum(prozor, "end", Danas.AddDays(doDana));
		// The click handler is run directly, with a null sender.
		ProgramFolder.Pozovi(prozor, "btnAnalyze_Click", null, EventArgs.Empty);
		// The view is read, not the table: after a success-rate filter the view can hold fewer
		// rows than the table.
		return ((DataTable)ProgramFolder.Polje<DataGrid>(prozor, "SearchCurrentTurnGrid").DataSource).DefaultView;
	}

	[Fact]
	public void AnalyzeGivesEachMatchTheOddOfTheChosenTip()
	{
		using (Form prozor = Otvori())
		{
			// home wins: V at home or Z away = matches 3 and 1, one home win; Z at home or P away = 2 and 3, none
			DataView nadjeni = Analiziraj(prozor, 3);
			Assert.Equal(2, nadjeni.Count);
			Assert.Equal(new object[] { "Vojvodina", "Zvezda", "Super liga", (short)2, 2.0 }, new[] { nadjeni[0]["ImeDomacina"], nadjeni[0]["ImeGosta"], nadjeni[0]["ImeLige"], nadjeni[0]["Ukupno"], nadjeni[0]["Kvota"] });
			// The Day column holds the first three letters of the English weekday name.
			Assert.Equal(Danas.AddDays(2).DayOfWeek.ToString().Substring(0, 3), nadjeni[0]["Day"]);
			Assert.Equal(new object[] { "Zvezda", 100.0 }, new[] { nadjeni[1]["ImeDomacina"], nadjeni[1]["Kvota"] });
		}
	}

	[Fact]
	public void DatesAndLeaguesChooseTheMatches()
	{
		using (Form prozor = Otvori())
		{
			DataView sutra = Analiziraj(prozor, 1);
			Assert.Equal(1, sutra.Count);
			Assert.Equal("Zvezda", sutra[0]["ImeDomacina"]);
			ListBoxImage lige = ProgramFolder.Polje<ListBoxImage>(prozor, "LigeListBox");
			lige.ClearSelected();
			// Index 2 of the list is Prva liga, as the next line checks.
			lige.SetSelected(2, true);
			Assert.Equal("Prva liga", ((SlikaDisplayValue)lige.SelectedItem).Display);
			DataView liga2 = Analiziraj(prozor, 10);
			Assert.Equal(1, liga2.Count);
			// League 2 has no past games, so the total is 0 and the odd falls back to 100.
			Assert.Equal(new object[] { "Arsenal", (short)0, 100.0 }, new[] { liga2[0]["ImeDomacina"], liga2[0]["Ukupno"], liga2[0]["Kvota"] });
		}
	}

	[Fact]
	public void SuccessRateAndTopNLeaveTheBestOdds()
	{
		using (Form prozor = Otvori())
		{
			ProgramFolder.Polje<ComboBoxImage>(prozor, "successRateDropDown").SelectedIndex = 10;
			DataView bar50 = Analiziraj(prozor, 3);
			Assert.Equal(1, bar50.Count);
			// The view keeps one row while the table still holds both found matches.
			Assert.Equal(2, bar50.Table.Rows.Count);
			OleDbConnection veza = Baza.Otvori(ProgramFolder.Putanja + "/Soccer.mdb");
			DataTable najbolji = new Zendalix().SearchTekuceKolo(new[] { "0" }, Danas, Danas.AddDays(3), Zendalix.HOMEAWAY.homeAway, 0, 1, 0, veza, 1, 1, new ProgressBar());
			veza.Close();
			Assert.Equal("V", Assert.Single(najbolji.Select())["SifraDomacina"]);
		}
	}

	[Fact]
	public void EachGameAndTipPicksItsOdd()
	{
		using (Form prozor = Otvori())
		{
			OleDbConnection veza = Baza.Otvori(ProgramFolder.Putanja + "/Soccer.mdb");
			// V-Z: match 1 P-Z 1:0 2:1 and match 3 V-P 0:1 0:2
			int[,] igre = { { 1, 1 }, { 1, 2 }, { 1, 3 }, { 2, 1 }, { 2, 3 }, { 3, 1 }, { 3, 5 }, { 3, 9 }, { 4, 1 }, { 5, 1 }, { 5, 2 }, { 6, 4 }, { 6, 5 }, { 7, 1 }, { 7, 4 }, { 8, 1 }, { 8, 2 }, { 8, 3 } };
			// kvote[i] is the odd expected for the pair igre[i]; both arrays keep the same order
			// and length.
			double[] kvote = { 2, 100, 2, 1.96, 1, 2, 100, 2, 1.92, 2, 2, 1, 100, 1, 2, 100, 2, 2 };
			for (int i = 0; i < kvote.Length; i++)
			{
				DataTable nadjeni = new Zendalix().SearchTekuceKolo(new[] { "1" }, Danas, Danas.AddDays(3), Zendalix.HOMEAWAY.homeAway, 0, 10, 0, veza, igre[i, 0], igre[i, 1], new ProgressBar());
				// The odds are compared exactly, and the message names the game and tip that
				// failed.
				Assert.True(kvote[i] == (double)nadjeni.Select("SifraDomacina = 'V'")[0]["Kvota"], "game " + igre[i, 0] + " tip " + igre[i, 1]);
			}
			veza.Close();
		}
	}

	[Fact]
	public void AnImpossibleDateIsRefused()
	{
		using (Form prozor = Otvori())
		using (Dijalozi dijalozi = new Dijalozi())
		{
			// Month index 1 and day index 30 ask for 31 February.
			ProgramFolder.Polje<ComboBox>(prozor, "startMonth").SelectedIndex = 1;
			ProgramFolder.Polje<ComboBox>(prozor, "startDay").SelectedIndex = 30;
			ProgramFolder.Pozovi(prozor, "btnAnalyze_Click", null, EventArgs.Empty);
			Assert.Equal(new[] { "Start Date you select in between section not exists , try another date ! " }, dijalozi.Poruke);
			// A refused date leaves the grid unbound.
			Assert.Null(ProgramFolder.Polje<DataGrid>(prozor, "SearchCurrentTurnGrid").DataSource);
		}
	}
}
