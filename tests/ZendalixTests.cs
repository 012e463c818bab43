extern alias SoccerExe;
using System.Data;
using System.IO;
using System.Windows.Forms;
using SoccerExe::Soccer;
using SoccerExe::System.Data.OleDb;
using Xunit;

// Zendalix's calculators on the main window's data (MainWindowTests.Podaci), worked out by hand:
// P's matches are 1. P-Z 1:0 2:1, 3. V-P 0:1 0:2, 4. P-V ? 1:1.
public class ZendalixTests : System.IDisposable
{
	readonly OleDbConnection veza;
	readonly Zendalix zendalix = new Zendalix();
	static readonly string[] Liga1 = { "1" };

	public ZendalixTests()
	{
		// league 2: A and B level on points, B with the better goal difference
		veza = Baza.Otvori(Baza.Napravi(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ZendalixTests")).FullName, MainWindowTests.PodaciUz(
			"INSERT INTO TimoviLige VALUES ('A', '2', 'Arsenal', '2006'), ('B', '2', 'Brentford', '2006')",
			Baza.Rezultat("Rezultati", "2", "A", "B", "2006-03-01", 1, "2006", "0:0", "1:0"),
			Baza.Rezultat("Rezultati", "2", "B", "A", "2006-03-08", 2, "2006", "1:0", "2:0"))));
	}

	/// <summary>
	/// xUnit makes a new instance for each test, so each test rebuilds the database and closes its
	/// own connection.
	/// </summary>
	public void Dispose() { veza.Close(); }

	DataRow Tim(DataTable tabela, string sifra)
	{
		// Indexing with [0] throws if the team code is not in the table.
		return tabela.Select("SifraTima = '" + sifra + "'")[0];
	}

	int Povoljno(int igra)
	{
		return (int)Tim(zendalix.Top_N(10, 0, igra, 0, Zendalix.HOMEAWAY.homeAway, "2006", Liga1, veza), "P")["Povoljno"];
	}

	[Fact]
	public void EachGameCountsItsOwnOutcome()
	{
		Assert.Equal(1, Povoljno(1));   // home win: match 1
		Assert.Equal(1, Povoljno(6));   // away ahead at half time: match 3
		Assert.Equal(1, Povoljno(10));  // 1 at half time and at the end: match 1
		Assert.Equal(1, Povoljno(18));  // 2 and 2: match 3
		Assert.Equal(1, Povoljno(20));  // over 2.5 goals: match 1
		Assert.Equal(2, Povoljno(61));  // X2: matches 3 and 4
		Assert.Equal(2, Povoljno(36));  // even number of goals: matches 3 and 4
		Assert.Equal(3, Povoljno(99));  // no such game: every match
	}

	[Fact]
	public void LastNAndPlaceChooseTheMatches()
	{
		// decided matches (not drawn) among each team's last two: P 3 and 4, Z 2 and 1, V 4 and 3
		DataTable zadnje = zendalix.Top_N(10, 0, 62, 2, Zendalix.HOMEAWAY.homeAway, "2006", Liga1, veza);
		foreach (string tim in new[] { "P", "Z", "V" })
			Assert.Equal(new object[] { 2, 1 }, new[] { Tim(zadnje, tim)["Ukupno"], Tim(zadnje, tim)["Povoljno"] });
		DataTable kod_kuce = zendalix.Top_N(10, 0, 99, 0, Zendalix.HOMEAWAY.home, "2006", Liga1, veza);
		Assert.Equal(new object[] { 2, 1, 1 }, new[] { Tim(kod_kuce, "P")["Ukupno"], Tim(kod_kuce, "Z")["Ukupno"], Tim(kod_kuce, "V")["Ukupno"] });
		Assert.Equal(1, Tim(zendalix.Top_N(10, 0, 99, 0, Zendalix.HOMEAWAY.away, "2006", Liga1, veza), "P")["Ukupno"]);
	}

	[Fact]
	public void TopAndBottomNKeepTheBestAndWorstOddsAboveTheOccurrence()
	{
		// decided matches: P 2 of 3 (odd 1.5), Z 1 of 2 (2), V 1 of 3 (3)
		DataTable najbolji = zendalix.Top_N(1, 0, 62, 0, Zendalix.HOMEAWAY.homeAway, "2006", Liga1, veza);
		// The odd is matches over favourable ones: P decides 2 of 3, so 3 / 2 = 1.5.
		Assert.Equal(new object[] { "P", 1.5 }, new[] { najbolji.Rows[0]["SifraTima"], najbolji.Rows[0]["Kvota"] });
		Assert.Single(najbolji.Rows);
		// A minimum occurrence of 40 drops V: P decides 67% of its matches and Z 50%, but V only
		// 33%.
		Assert.Equal(2, zendalix.Top_N(10, 40, 62, 0, Zendalix.HOMEAWAY.homeAway, "2006", Liga1, veza).Rows.Count);
		DataTable najgori = zendalix.Bottom_N(2, 0, 62, 0, Zendalix.HOMEAWAY.homeAway, "2006", Liga1, veza);
		// The two worst odds are Z (2) and V (3), and the default view lists them in that order.
		Assert.Equal(new object[] { "Zvezda", "Vojvodina" }, new[] { najgori.DefaultView[0]["ImeTima"], najgori.DefaultView[1]["ImeTima"] });
		DataTable najgoriUz = zendalix.Bottom_N_WithProgres(1, 0, 62, 0, Zendalix.HOMEAWAY.homeAway, "2006", Liga1, veza, new ProgressBar());
		Assert.Equal(new object[] { "Vojvodina", 3.0 }, new[] { najgoriUz.Rows[0]["ImeTima"], najgoriUz.Rows[0]["Kvota"] });
	}

	[Fact]
	public void LeagueTableCountsPointsAndOrdersByPointsThenGoalDifference()
	{
		DataView tabela = zendalix.TabelaPrvenstvaLige("1", "2006", veza).DefaultView;
		Assert.Equal(new object[] { "Partizan", "Vojvodina", "Zvezda" }, new[] { tabela[0]["Klub"], tabela[1]["Klub"], tabela[2]["Klub"] });
		// P: won 2-1 and 1-1 at home, 2-0 away
		Assert.Equal(new object[] { 3, 2, 1, 0, 5, 2, 7, 4, 3, -3 }, new[] { tabela[0]["Ukupno"], tabela[0]["UkupnoDobio"], tabela[0]["UkupnoRemi"], tabela[0]["UkupnoIzgubio"],
			tabela[0]["UkupnoDao"], tabela[0]["UkupnoPrimio"], tabela[0]["UkupnoBodova"], tabela[0]["DomacinBodova"], tabela[0]["GostBodova"], tabela[0]["GolRazlika"] });
		DataView liga2 = zendalix.TabelaPrvenstvaLige("2", "2006", veza).DefaultView;
		// A and B both have 3 points, but B's goals are 2:1 against A's 1:2, so Brentford ranks
		// first.
		Assert.Equal(new object[] { "Brentford", 3, "Arsenal", 3 }, new[] { liga2[0]["Klub"], liga2[0]["UkupnoBodova"], liga2[1]["Klub"], liga2[1]["UkupnoBodova"] });
	}

	[Fact]
	public void Kvote1ComputesEachPairOfTheTurn()
	{
		// Z-P: Z at home or P away = matches 2 (1:1) and 3 (0:2); V-Z: matches 1 (2:1) and 3
		DataTable kvote = zendalix.Kvote_1("1", "2006", Zendalix.HOMEAWAY.homeAway, veza);
		// With no matching outcome among the pair's matches the odd shows as 100. Z-P has no home
		// win in two matches, so K1 is 100, while a draw and an away win each come up 1 of 2,
		// giving 2.0.
		Assert.Equal(new object[] { "Z", "P", 100.0, 2.0, 2.0, 1.96, 1.96, 1.0 }, new[] { kvote.Rows[0]["SifraDomacina"], kvote.Rows[0]["SifraGosta"],
			kvote.Rows[0]["K1"], kvote.Rows[0]["KX"], kvote.Rows[0]["K2"], kvote.Rows[0]["DP1X"], kvote.Rows[0]["DP12"], kvote.Rows[0]["DPX2"] });
		Assert.Equal(new object[] { "V", 2.0, 100.0, 2.0 }, new[] { kvote.Rows[1]["SifraDomacina"], kvote.Rows[1]["K1"], kvote.Rows[1]["KX"], kvote.Rows[1]["K2"] });
	}

	[Fact]
	public void NumbersAreCutToTwoDecimalsAndPaddedForTheLabels()
	{
		// The value is cut to two decimals, not rounded, so 2.999 gives 2.99 rather than 3.00.
		Assert.Equal(new[] { 2.99, 0.33, 100 }, new[] { zendalix.TriDecimale(2.999), zendalix.TriDecimale(1.0 / 3), zendalix.TriDecimale(100) });
		// The result is padded to four characters: "2" becomes "2.00" and "10" becomes "10.0",
		// while "100" stays as it is.
		Assert.Equal(new[] { "2.00", "2.50", "10.0", "100", "1.33" }, new[] { zendalix.FormatString("2"), zendalix.FormatString("2.5"), zendalix.FormatString("10"), zendalix.FormatString("100"), zendalix.FormatString("1.33") });
	}
}
