extern alias SoccerExe;
using System.Data;
using System.Windows.Forms;
using ListAndBoxImageControl;
using SoccerExe::Soccer;
using SoccerExe::System.Data.OleDb;
using Xunit;

// The main window's jobs, called through their handlers (the licence keeps their buttons grey), on
// league 1 of season 2006:  1. P-Z 1:0 2:1   2. Z-V 0:0 1:1   3. V-P 0:1 0:2   4. P-V ? 1:1
// and the current turn Z-P, V-Z.
[Collection("Program")]
public class MainWindowTests
{
	/// <summary>
	/// These rows seed every main-window test, and ResultsTests builds on them through PodaciUz, so
	/// changing a match also changes the texts expected there.
	/// </summary>
	public static readonly string[] Podaci = {
		"INSERT INTO Zemlje VALUES ('1', 'Serbia', '')", "INSERT INTO Lige VALUES ('1', '1', 'Super liga', '')", "INSERT INTO Sezone VALUES ('2005'), ('2006')",
		"INSERT INTO Timovi VALUES ('P', 'Partizan', '1'), ('Z', 'Zvezda', '1'), ('V', 'Vojvodina', '1')",
		"INSERT INTO TimoviLige VALUES ('P', '1', 'Partizan', '2006'), ('Z', '1', 'Zvezda', '2006'), ('V', '1', 'Vojvodina', '2006')",
		Baza.Rezultat("Rezultati", "1", "P", "Z", "2006-03-01", 1, "2006", "1:0", "2:1"),
		Baza.Rezultat("Rezultati", "1", "Z", "V", "2006-03-08", 2, "2006", "0:0", "1:1"),
		Baza.Rezultat("Rezultati", "1", "V", "P", "2006-03-15", 3, "2006", "0:1", "0:2"),
		Baza.Rezultat("Rezultati", "1", "P", "V", "2006-03-22", 4, "2006", null, "1:1"),
		Baza.Rezultat("TekuceKolo", "1", "Z", "P", "2006-03-29", 5, "2006", null, "NULL:NULL"),
		Baza.Rezultat("TekuceKolo", "1", "V", "Z", "2006-03-30", 5, "2006", null, "NULL:NULL") };

	// the data above and more rows
	public static string[] PodaciUz(params string[] redovi)
	{
		// Podaci is copied, never changed, so every test starts from the same shared rows: its 11
		// rows plus 3 extra give 14, in that order.
		string[] podaci = new string[Podaci.Length + redovi.Length];
		Podaci.CopyTo(podaci, 0);
		redovi.CopyTo(podaci, Podaci.Length);
		return podaci;
	}

	readonly ProgramFolder folder;

	public MainWindowTests(ProgramFolder folder) { this.folder = folder; }

	SoccerSkin2 Otvori()
	{
		// The database is rebuilt before the window is made, so a test sees only Podaci and
		// nothing left by another test.
		folder.Baza(Podaci);
		SoccerSkin2 prozor = new SoccerSkin2();
		prozor.Show();
		return prozor;
	}

	static T Polje<T>(SoccerSkin2 prozor, string ime) { return ProgramFolder.Polje<T>(prozor, ime); }

	static string Tekst(SoccerSkin2 prozor, string ime) { return Polje<Control>(prozor, ime).Text; }

	/// <summary>
	/// The list must hold exactly one item; Assert.Single fails the test otherwise.
	/// </summary>
	static string Prva(SoccerSkin2 prozor, string ime)
	{
		ListBox lista = Polje<ListBox>(prozor, ime);
		Assert.Single(lista.Items);
		return lista.GetItemText(lista.Items[0]);
	}

	/// <summary>
	/// The loop has no bound: a text that isn't listed ends in the Items indexer's
	/// ArgumentOutOfRangeException, which fails the test. ListControl has no Items, hence the cast
	/// to ComboBox or ListBox.
	/// </summary>
	static void Izaberi(ListControl lista, string tekst)
	{
		for (int i = 0; ; i++)
			if (lista.GetItemText(lista is ComboBox ? ((ComboBox)lista).Items[i] : ((ListBox)lista).Items[i]) == tekst)
			{
				lista.SelectedIndex = i;
				return;
			}
	}

	// the Search tab's leagues, Super liga and the game 1X2 picked
	static void IzaberiSuperLigu1X2(SoccerSkin2 prozor)
	{
		// ListLige starts with no items (see ProgramStartTests), so the leagues are added here
		// through the program's own Zendalix.DodajStavkeLige, on a connection that is closed right
		// after.
		ListBoxImage lige = Polje<ListBoxImage>(prozor, "ListLige");
		OleDbConnection veza = Baza.Otvori(ProgramFolder.Putanja + "/Soccer.mdb");
		new Zendalix().DodajStavkeLige(lige, veza);
		veza.Close();
		Izaberi(lige, "Super liga");
		Izaberi(Polje<ComboBoxImage>(prozor, "ComboGame"), "1X2");
	}

	[Fact]
	public void SearchListsTheTeamsForTheBetAndBrowsesTheirGames()
	{
		using (SoccerSkin2 prozor = Otvori())
		using (Dijalozi dijalozi = new Dijalozi())
		{
			IzaberiSuperLigu1X2(prozor);
			// Picking 1X2 puts the tip on "1".
			Assert.Equal("1", Tekst(prozor, "ComboTipGame"));
			ProgramFolder.Pozovi(prozor, "button3_Click", null, System.EventArgs.Empty);

			// home wins: Z in 1 of its 2 matches, P in 1 of 3, V in none (left out)
			DataView nadjeni = ((DataTable)Polje<DataGrid>(prozor, "dataGrid1").DataSource).DefaultView;
			// Kvota is Ukupno / Povoljno: 2 / 1 = 2.0 for Zvezda and 3 / 1 = 3.0 for Partizan.
			Assert.Equal(2, nadjeni.Count);
			Assert.Equal(new object[] { "Zvezda", 2, 1, 2.0 }, new[] { nadjeni[0]["ImeTima"], nadjeni[0]["Ukupno"], nadjeni[0]["Povoljno"], nadjeni[0]["Kvota"] });
			Assert.Equal(new object[] { "Partizan", 3, 1, 3.0 }, new[] { nadjeni[1]["ImeTima"], nadjeni[1]["Ukupno"], nadjeni[1]["Povoljno"], nadjeni[1]["Kvota"] });
			Assert.Equal(2, ((DataTable)Polje<DataGrid>(prozor, "QueryGridPastGames").DataSource).Rows.Count);
			// Partizan tops the table with two wins and a draw.
			Assert.Equal("Partizan", ((DataTable)Polje<DataGrid>(prozor, "QueryGridLeagueTable").DataSource).DefaultView[0]["Klub"]);

			// button1 moves on to the next team, Partizan, whose three matches come latest first;
			// button2 goes back to Zvezda's two.
			ProgramFolder.Pozovi(prozor, "button1_Click", null, System.EventArgs.Empty);
			DataTable odigrane = (DataTable)Polje<DataGrid>(prozor, "QueryGridPastGames").DataSource;
			Assert.Equal(new object[] { "Partizan", "Vojvodina", 4.0 }, new object[] { odigrane.Rows[0]["Domacin"], odigrane.Rows[0]["Gost"], System.Convert.ToDouble(odigrane.Rows[0]["Kolo"]) });
			Assert.Equal(3, odigrane.Rows.Count);
			ProgramFolder.Pozovi(prozor, "button2_Click", null, System.EventArgs.Empty);
			Assert.Equal(2, ((DataTable)Polje<DataGrid>(prozor, "QueryGridPastGames").DataSource).Rows.Count);

			// more bottom teams than the league has
			Izaberi(Polje<ListBoxImage>(prozor, "ListLige"), "Super liga");
			// Asking for 20 bottom teams in a league of 3 still lists the same 2, with no message.
			Izaberi(Polje<ComboBoxImage>(prozor, "ComboTopN"), "Bottom 20");
			ProgramFolder.Pozovi(prozor, "button3_Click", null, System.EventArgs.Empty);
			Assert.Equal(2, ((DataTable)Polje<DataGrid>(prozor, "dataGrid1").DataSource).Rows.Count);
			Assert.Empty(dijalozi.Poruke);
		}
	}

	[Fact]
	public void ExactOddsComputesThePairsOdds()
	{
		using (SoccerSkin2 prozor = Otvori())
		using (Dijalozi dijalozi = new Dijalozi())
		{
			Polje<TabControl>(prozor, "tabControl1").SelectedIndex = 1;
			ProgramFolder.Pozovi(prozor, "button6_Click", null, System.EventArgs.Empty);
			TreeView stablo = Polje<TreeView>(prozor, "treeView1");
			// This node is league 1 of season 2006 (sifraNode "1;2006" in ProgramStartTests).
			stablo.SelectedNode = stablo.Nodes[0].Nodes[0];
			Assert.Equal(3, ((DataTable)Polje<DataGrid>(prozor, "ExModeLeagueTableGrid").DataSource).Rows.Count);
			Izaberi(Polje<ListBoxImage>(prozor, "listImageDomacin"), "Partizan");
			Izaberi(Polje<ListBoxImage>(prozor, "listImageGost"), "Zvezda");
			ProgramFolder.Pozovi(prozor, "button4_Click", null, System.EventArgs.Empty);

			// P at home or Z away: matches 1 (2:1, half time 1:0) and 4 (1:1, no half time)
			Assert.Equal(new[] { "2.00", "2.00", "100" }, new[] { Tekst(prozor, "ExModeFSWin"), Tekst(prozor, "ExModeFSDrawn"), Tekst(prozor, "ExModeFSLose") });
			// 1X counts a win or a draw: both matches qualify, 2 / 2 = 1.00.
			Assert.Equal(new[] { "1.00", "1.96" }, new[] { Tekst(prozor, "ExMode1X"), Tekst(prozor, "ExMode12") });
			Assert.Equal("1.00         100        100", Tekst(prozor, "ExModePrelazi1"));
			Assert.Equal("1.00", Tekst(prozor, "ExModeGoalsP").Substring(0, 4));
			Assert.Equal(2, ((DataTable)Polje<DataGrid>(prozor, "ExModePastGamesGrid").DataSource).Rows.Count);
			Assert.Equal("Next games for Partizan", Polje<GroupBox>(prozor, "groupBoxHome").Text);
			// P has hosted both, and played at V; Z has hosted V, and played at P
			Assert.Empty(Polje<ListBox>(prozor, "NextHomeHome").Items);
			Assert.Equal(new[] { "Zvezda", "Partizan", "Vojvodina" }, new[] { Prva(prozor, "NextAwayHome"), Prva(prozor, "NextHomeAway"), Prva(prozor, "NextAwayAway") });

			// First-half goals 0 to 0 and match goals 2 to 3.
			Polje<TextBox>(prozor, "ExModeTxtFMin").Text = "0";
			Polje<TextBox>(prozor, "ExModeTxtFMax").Text = "0";
			Polje<TextBox>(prozor, "ExModeTxtMin").Text = "2";
			Polje<TextBox>(prozor, "ExModeTxtMax").Text = "3";
			ProgramFolder.Pozovi(prozor, "button5_Click", null, System.EventArgs.Empty);
			Assert.Equal(new[] { "100", "0.01", "1.00", "1.00" }, new[] { Tekst(prozor, "label51"), Tekst(prozor, "label50"), Tekst(prozor, "label47"), Tekst(prozor, "label46") });
			Assert.Equal("", Tekst(prozor, "label49"));
			Assert.Empty(dijalozi.Poruke);
		}
	}

	[Fact]
	public void GoalFieldsLetOnlyDigitsThrough()
	{
		// The window is never shown and has no database: the key handlers look only at the key.
		using (SoccerSkin2 prozor = new SoccerSkin2())
			foreach (string polje in new[] { "GoalsBorder", "goalsMinFirst", "goalsMaxFirst", "goalsMinSeccond", "goalsMaxSeccond", "goalsMinAll", "goalsMaxAll",
				"ExModeTxtFMin", "ExModeTxtFMax", "ExModeTxtSMin", "ExModeTxtSMax", "ExModeTxtMin", "ExModeTxtMax" })
				foreach (char znak in "7a\b-")
				{
					KeyPressEventArgs pritisak = new KeyPressEventArgs(znak);
					ProgramFolder.Pozovi(prozor, polje + "_KeyPress", null, pritisak);
					// Digits and backspace pass; a letter or a minus is marked Handled, so the box
					// drops it.
					Assert.Equal(znak == 'a' || znak == '-', pritisak.Handled);
				}
	}

	[Fact]
	public void OddRecordFillsTheTurnsOddsAndTheLeagues()
	{
		using (SoccerSkin2 prozor = Otvori())
		using (Dijalozi dijalozi = new Dijalozi())
		{
			ProgramFolder.Pozovi(prozor, "FillLeague_Click", null, System.EventArgs.Empty);
			Assert.Equal("Super liga", Tekst(prozor, "OddComboLige"));
			Assert.Equal("2006", Tekst(prozor, "OddModeSezone"));
			// Z-P: Z at home or P away = matches 2 (1:1) and 3 (0:2); V-Z: matches 1 (2:1) and 3
			DataView kvote = ((DataTable)Polje<DataGrid>(prozor, "KvoteGrid").DataSource).DefaultView;
			// Z-P: a home win in neither match, so K1 shows 100; a draw in 1 of 2 gives KX 2.0;
			// P's away win gives K2 2.0; goals (2 + 2) / 2 = 2.0. A count of zero shows as 100.
			Assert.Equal(new object[] { "Zvezda", "Partizan", 100.0, 2.0, 2.0, 2.0 }, new[] { kvote[0]["ImeDomacina"], kvote[0]["ImeGosta"], kvote[0]["K1"], kvote[0]["KX"], kvote[0]["K2"], kvote[0]["ProsekGolovaFT"] });
			// V-Z: match 1 was a home win, 1 of 2 gives K1 2.0; no draw gives KX 100; goals (2 +
			// 3) / 2 = 2.5.
			Assert.Equal(new object[] { "Vojvodina", 2.0, 100.0, 2.5 }, new[] { kvote[1]["ImeDomacina"], kvote[1]["K1"], kvote[1]["KX"], kvote[1]["ProsekGolovaFT"] });
			Assert.Equal("4.5", Tekst(prozor, "lblLeagueAverage"));
			// the league's matches with a half-time score (1, 2, 3): 1st half 0-1 goals 3 of 3, 2nd half 1 of 3, match 2-3 goals 3 of 3
			Assert.Equal(new[] { "1", "1", "3", "0.33", "1", "1" }, new[] { Tekst(prozor, "label15"), Tekst(prozor, "label16"), Tekst(prozor, "label17"), Tekst(prozor, "label18"), Tekst(prozor, "label19"), Tekst(prozor, "label20") });
			// the whole league: 1X2 over all four, half-time games over the three with a half-time score
			Assert.Equal(new[] { "4", "2", "4" }, new[] { Tekst(prozor, "HomeLabel"), Tekst(prozor, "DrawLabel"), Tekst(prozor, "AwayLabel") });
			Assert.Equal("3      100      100", Tekst(prozor, "HTFTLabel1"));
			// Second-half goals beat first-half goals in matches 1 and 2 (2 to 1, 2 to 0) and
			// equal them in match 3: first more 0 of 3 gives 100, equal 1 of 3 gives 3, second
			// more 2 of 3 gives 1.5.
			Assert.Equal(new[] { "100", "3", "1.5" }, new[] { Tekst(prozor, "PrvoViseLabel"), Tekst(prozor, "JednakoLabel"), Tekst(prozor, "DrugoViseLabel") });
			Assert.Empty(dijalozi.Poruke);
		}
	}

	// the match of a team that is not among the teams is left out, also on a second Fill; with no current turn Fill does nothing
	[Fact]
	public void FillLeavesOutWhatItCannotCompute()
	{
		// N is a team of no row of Timovi or TimoviLige.
		folder.Baza(PodaciUz(Baza.Rezultat("TekuceKolo", "1", "N", "P", "2006-03-31", 5, "2006", null, "NULL:NULL")));
		using (SoccerSkin2 prozor = new SoccerSkin2())
		using (Dijalozi dijalozi = new Dijalozi())
		{
			prozor.Show();
			ProgramFolder.Pozovi(prozor, "FillLeague_Click", null, System.EventArgs.Empty);
			// A second Fill must replace the rows, not add to them: still 2.
			ProgramFolder.Pozovi(prozor, "FillLeague_Click", null, System.EventArgs.Empty);
			Assert.Equal(2, ((DataTable)Polje<DataGrid>(prozor, "KvoteGrid").DataSource).Rows.Count);
			Assert.Empty(dijalozi.Poruke);
		}
		// No rows at all, so there is no current turn.
		folder.Baza();
		using (SoccerSkin2 prozor = new SoccerSkin2())
		{
			prozor.Show();
			ProgramFolder.Pozovi(prozor, "FillLeague_Click", null, System.EventArgs.Empty);
			Assert.True(Polje<Button>(prozor, "FillLeague").Enabled);
		}
	}

	[Fact]
	public void GoalsBorderGivesTheOddsOfFewerGoalsAndRefusesOver119()
	{
		using (SoccerSkin2 prozor = Otvori())
		using (Dijalozi dijalozi = new Dijalozi())
		{
			ProgramFolder.Pozovi(prozor, "FillLeague_Click", null, System.EventArgs.Empty);
			// Fill enables the border button.
			Assert.True(Polje<Button>(prozor, "BorderTabBtn").Enabled);
			// full-time goals 3, 2, 2, 2: 2 or fewer in 3 of 4, 3 or fewer in 4 of 4
			Polje<TextBox>(prozor, "GoalsBorder").Text = "3";
			ProgramFolder.Pozovi(prozor, "BorderTabBtn_Click", null, System.EventArgs.Empty);
			// Odds are total / count, 4 / 3 = 1.33 and 4 / 4 = 1; the percentages are count /
			// total, 0.75 and 1.
			Assert.Equal("2-  : 1.33    3-  : 1    ", Tekst(prozor, "borderOdds"));
			Assert.Equal("2- : 0.75    3- : 1    ", Tekst(prozor, "borderPrecent"));
			// the last 3 turns: matches 2, 3 and 4, all of 2 goals
			Izaberi(Polje<ComboBoxImage>(prozor, "OddTabComboLastN"), "Last 3");
			ProgramFolder.Pozovi(prozor, "BorderTabBtn_Click", null, System.EventArgs.Empty);
			Assert.Equal("2-  : 1    3-  : 1    ", Tekst(prozor, "borderOdds"));

			// 120 is past the limit: a message, and the field is cleared.
			Polje<TextBox>(prozor, "GoalsBorder").Text = "120";
			ProgramFolder.Pozovi(prozor, "BorderTabBtn_Click", null, System.EventArgs.Empty);
			Assert.Equal(new[] { "Out of scope(> 119)" }, dijalozi.Poruke);
			Assert.Equal("", Tekst(prozor, "GoalsBorder"));
		}
	}

	/// <summary>
	/// Focusing the grid and then another control makes the grid take the focus and lose it.
	/// </summary>
	static void Fokus(Form prozor, string grid, string drugi)
	{
		prozor.ActiveControl = ProgramFolder.Polje<DataGrid>(prozor, grid);
		prozor.ActiveControl = ProgramFolder.Polje<Control>(prozor, drugi);
	}

	// Mono's DataGrid edits its data when it takes or loses the focus, also when it has none
	[Fact]
	public void EmptyGridsTakeAndLoseTheFocus()
	{
		using (SoccerSkin2 prozor = Otvori())
		using (CurrentTurnSearch pretraga = new CurrentTurnSearch())
		using (Dijalozi dijalozi = new Dijalozi())
		{
			pretraga.roditelj = prozor;
			pretraga.Show();
			Fokus(pretraga, "SearchCurrentTurnGrid", "btnAnalyze");
			foreach (string ime in new[] { "dataGrid1", "QueryGridPastGames", "QueryGridLeagueTable", "ExModePastGamesGrid", "ExModeLeagueTableGrid", "KvoteGrid" })
				Fokus(prozor, ime, "tabControl1");
			// a search that finds teams, then one that finds none (season 2005), takes the past games away
			IzaberiSuperLigu1X2(prozor);
			ProgramFolder.Pozovi(prozor, "button3_Click", null, System.EventArgs.Empty);
			Izaberi(Polje<ComboBoxImage>(prozor, "ComboSezone"), "2005");
			ProgramFolder.Pozovi(prozor, "button3_Click", null, System.EventArgs.Empty);
			// The empty search leaves the grid with no source; the focus change after it covers
			// that case.
			Assert.Null(Polje<DataGrid>(prozor, "QueryGridPastGames").DataSource);
			Fokus(prozor, "QueryGridPastGames", "tabControl1");
		}
	}
}
