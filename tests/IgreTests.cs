extern alias SoccerExe;
using System.Data;
using System.IO;
using SoccerExe::Igre;
using SoccerExe::System.Data.OleDb;
using Xunit;

// The odds calculators on five matches of season 2006 (worked out by hand):
//   A-B 1:0 2:1 (1-1, goals 1+2)   B-C 0:0 1:1 (X-X, 0+2)   C-A 0:1 0:1 (2-2, 1+0)
//   A-C 1:1 3:1 (X-1, 2+2)         B-A  ?  0:0 (no half-time score)
public class IgreTests : System.IDisposable
{
	const string Upit = "Select * from Rezultati where sezona ='2006'";
	readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "IgreTests")).FullName;
	readonly OleDbConnection veza;
	readonly DataTable tabela = new DataTable();

	public IgreTests()
	{
		veza = Baza.Otvori(Baza.Napravi(folder,
			Baza.Rezultat("Rezultati", "1", "A", "B", "2006-03-01", 1, "2006", "1:0", "2:1"),
			Baza.Rezultat("Rezultati", "1", "B", "C", "2006-03-08", 2, "2006", "0:0", "1:1"),
			Baza.Rezultat("Rezultati", "1", "C", "A", "2006-03-15", 3, "2006", "0:1", "0:1"),
			Baza.Rezultat("Rezultati", "1", "A", "C", "2006-03-22", 4, "2006", "1:1", "3:1"),
			Baza.Rezultat("Rezultati", "1", "B", "A", "2006-03-29", 5, "2006", null, "0:0")));
		new OleDbDataAdapter(Upit, veza).Fill(tabela);
	}

	public void Dispose() { veza.Close(); }

	[Fact]
	public void KonacanIshodCountsEveryMatch()
	{
		// Two home wins, two draws and one away win out of five give 5/2, 5/2 and 5/1.
		Assert.Equal(new[] { 2.5, 2.5, 5 }, new KonacanIshod(veza, Upit).IshodMeca);
		KonacanIshod izTabele = new KonacanIshod();
		izTabele.IzracunajKvote(tabela);
		Assert.Equal(new[] { 2.5, 2.5, 5 }, izTabele.IshodMeca);
	}

	[Fact]
	public void HalfTimeGamesSkipMatchesWithoutHalfTimeScore()
	{
		// B-A has no half-time score, so four matches count. The first index is the final result
		// and the second the half-time one: X-1 sits at [0, 1]. Each seen pair is 4/1 = 4, and an
		// unseen pair is 100.
		double[,] prelazi = { { 4, 4, 100 }, { 100, 4, 100 }, { 100, 100, 4 } };
		Assert.Equal(prelazi, new PoluvremeKraj(veza, Upit).prelazi);
		PoluvremeKraj polKraj = new PoluvremeKraj();
		polKraj.IzracunajKvote(tabela);
		Assert.Equal(prelazi, polKraj.prelazi);

		// Over those four, the first half has more goals once, as many once and fewer twice: 4/1,
		// 4/1 and 4/2.
		Assert.Equal(new[] { 4.0, 4, 2 }, new PrvoVece(veza, Upit).VeceManjeJednako);
		PrvoVece prvoVece = new PrvoVece();
		prvoVece.IzracunajKvote(tabela);
		Assert.Equal(new[] { 4.0, 4, 2 }, prvoVece.VeceManjeJednako);
	}

	[Fact]
	public void GoloviCountsTheChosenHalfInTheRange()
	{
		Golovi golovi = new Golovi();
		// Only the four matches with a half-time score count. Their full-time goals are 3, 2, 1
		// and 4, two of them in 2..3, so 4/2 = 2.
		golovi.IzracunajKvotu(veza, Upit, 2, 3, 0);
		Assert.Equal(2, golovi.goloviKvota);
		golovi.IzracunajKvotu(tabela, 2, 3, 0);
		Assert.Equal(2, golovi.goloviKvota);
		// First halves 1, 0, 1, 2 give three in 1..10, and second halves 2, 2, 0, 2 give three in
		// 2..10, so both are 4/3, rounded to 1.33.
		golovi.IzracunajKvotu(veza, Upit, 1, 10, 1);
		Assert.Equal(1.33, golovi.goloviKvota);
		golovi.IzracunajKvotu(tabela, 2, 10, 2);
		Assert.Equal(1.33, golovi.goloviKvota);
		golovi.IzracunajKvotu(tabela, 5, 10, 0);
		Assert.Equal(100, golovi.goloviKvota);
	}

	[Fact]
	public void WLDSCDomacinSumsTheHomeMatches()
	{
		// A-B 2:1 and A-C 3:1 give two wins, 5 scored and 2 conceded.
		WLDSCDomacin domacin = new WLDSCDomacin(veza, Upit + " and sifraDomacina ='A'");
		Assert.Equal(new[] { 2, 0, 0, 5, 2 }, new[] { domacin.Win, domacin.Lose, domacin.Drawn, domacin.Score, domacin.CPrimio });
	}

	[Fact]
	public void ProsekGolovaAveragesHalvesOverMatchesWithHalfTimeScore()
	{
		ProsekGolovaNaUtakmici prosek = new ProsekGolovaNaUtakmici();
		prosek.IzracunajProsek(tabela);
		// Over the four matches: first halves 4/4 = 1, second halves 6/4 = 1.5, full time 8/4 = 2.
		Assert.Equal(new[] { 1.0, 1.5, 2 }, new[] { prosek.prosekFH, prosek.prosekSH, prosek.prosekFT });
	}

	[Fact]
	public void NoMatchesGiveOdd100()
	{
		// No match has this season, so the odds fall back to 100 and the averages to 0.
		const string prazno = "Select * from Rezultati where sezona ='1900'";
		DataTable praznaTabela = new DataTable();
		new OleDbDataAdapter(prazno, veza).Fill(praznaTabela);
		Assert.Equal(new double[] { 100, 100, 100 }, new KonacanIshod(veza, prazno).IshodMeca);
		Assert.Equal(new double[] { 100, 100, 100 }, new PrvoVece(veza, prazno).VeceManjeJednako);
		Assert.Equal(100, new Golovi(veza, prazno, 0, 10, 0).goloviKvota);
		PoluvremeKraj polKraj = new PoluvremeKraj();
		polKraj.IzracunajKvote(praznaTabela);
		Assert.Equal(100, polKraj.prelazi[1, 1]);
		ProsekGolovaNaUtakmici prosek = new ProsekGolovaNaUtakmici();
		prosek.IzracunajProsek(praznaTabela);
		Assert.Equal(new double[] { 0, 0, 0 }, new[] { prosek.prosekFH, prosek.prosekSH, prosek.prosekFT });
	}
}
