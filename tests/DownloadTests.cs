extern alias SoccerExe;
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using SoccerExe::Soccer;
using SoccerExe::System.Data.OleDb;
using Xunit;

// Download.DekodirajString, the decoder of the vendor's packages: "<section><?>records;...<KrajDela>".
[Collection("Program")]
public class DownloadTests : IDisposable
{
	/// <summary>
	/// xUnit makes a new instance for each test, so every test starts from a fresh file holding
	/// only the V-O current-turn row.
	/// </summary>
	readonly string baza = Baza.Napravi(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "DownloadTests")).FullName,
		Baza.Rezultat("TekuceKolo", "1", "V", "O", "2006-02-01", 2, "2006", null, "NULL:NULL"));
	readonly Download download = new Download(new Label());

	public DownloadTests()
	{
		download.Konekcija_String = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + baza + ";Jet OLEDB:Database Password=x";
	}

	public void Dispose() { ProgramFolder.Odjavi(); }

	object Skalar(string upit) { return Baza.Skalar(baza, upit); }

	[Fact]
	public void AnOkPackageStoresEverySection()
	{
		// A date travels as year<D>month<D>day<D>hour<D>minute, so "2006<D>3<D>1<D>18<D>30" is
		// stored as 2006-03-01 18:30:00. An empty field is stored as NULL.
		download.DekodirajString("<Error><?>OK;<KrajDela><Zemlje><?>1,Serbia,rs.png;<KrajDela><Lige><?>1,1,Super liga,;<KrajDela>"
			+ "<Timovi><?>P,Partizan,1;Z,Zvezda,1;<KrajDela><TimoviLige><?>P,1,Partizan,2006;Z,1,Zvezda,2006;<KrajDela><Sezone><?>2006;<KrajDela>"
			+ "<Rezultati><?>1,1,P,Z,2006<D>3<D>1<D>18<D>30,1,2006,1,0,2,1,P;1,1,Z,P,2006<D>3<D>8<D>18<D>30,2,2006,,,0,0,;<KrajDela>"
			+ "<Broj kola><?>3<KrajDela><TekuceKolo><?>1,1,P,Z,2006<D>3<D>15<D>18<D>30,3,2006,,,,,;<KrajDela>"
			+ "<Komanda><?>UPDATE Lige SET zastava='sl.png' WHERE sifraLige='1';LASTUPDATE 2006<KrajDela><New Update><?>2006<D>3<D>9<D>10<D>0<KrajDela>", DATEVERSION.zendalix);
		Assert.False(download.Error);
		Assert.Equal("Serbia", Skalar("Select imeZemlje from Zemlje where sifraZemlje = '1'"));
		Assert.Equal("sl.png", Skalar("Select zastava from Lige where sifraLige = '1'"));
		Assert.Equal(2L, Skalar("Select count(*) from Timovi"));
		Assert.Equal(2L, Skalar("Select count(*) from TimoviLige where sezona = '2006'"));
		Assert.Equal("2006", Skalar("Select sezona from Sezone"));
		Assert.Equal("1 0 2 1 P 1", Skalar("Select poluvremeDomacin||' '||poluvremeGost||' '||krajDomacin||' '||krajGost||' '||prviDaoGol||' '||kolo from Rezultati where Datum = '2006-03-01 18:30:00' and sifraDomacina = 'P'"));
		Assert.Equal(DBNull.Value, Skalar("Select poluvremeDomacin from Rezultati where sifraDomacina = 'Z'"));
		// a new turn number clears the old current turn before the new one comes in
		Assert.Equal(3L, Skalar("Select max(kolo) from Kola"));
		Assert.Equal("P", Skalar("Select group_concat(sifraDomacina) from TekuceKolo"));
		// The "New Update" date, 9 March 2006 10:00, is kept as the current culture's text of that
		// DateTime.
		Assert.Equal(new DateTime(2006, 3, 9, 10, 0, 0).ToString(), download.Client_NewUpdate);
	}

	[Fact]
	public void TheFirstTurnNumberComesIntoAnEmptyTurnTable()
	{
		// With no turn stored, the new number is still added, and the V-O row is cleared as well.
		Skalar("DELETE FROM Kola");
		download.DekodirajString("<Error><?>OK;<KrajDela><Broj kola><?>3<KrajDela>", DATEVERSION.zendalix);
		Assert.Equal(3L, Skalar("Select max(kolo) from Kola"));
		Assert.Equal(0L, Skalar("Select count(*) from TekuceKolo"));
	}

	[Fact]
	public void ARepeatedKeyUpdatesItsRow()
	{
		download.DekodirajString("<Error><?>OK;<KrajDela><Zemlje><?>1,Serbia,;<KrajDela><TimoviLige><?>P,1,Partizan,2006;<KrajDela>"
			+ "<Rezultati><?>1,1,P,Z,2006<D>3<D>1<D>18<D>30,1,2006,1,0,2,1,P;<KrajDela>", DATEVERSION.zendalix);
		download.DekodirajString("<Error><?>OK;<KrajDela><Zemlje><?>1,Srbija,;<KrajDela><TimoviLige><?>P,2,Partizan,2006;<KrajDela>"
			+ "<Rezultati><?>1,1,P,Z,2006<D>3<D>1<D>18<D>30,1,2006,1,1,3,1,Z;<KrajDela>", DATEVERSION.zendalix);
		// One value from group_concat shows that the repeated key replaced the row instead of
		// adding a second one.
		Assert.Equal("Srbija", Skalar("Select group_concat(imeZemlje) from Zemlje"));
		Assert.Equal("2", Skalar("Select group_concat(sifraLige) from TimoviLige"));
		Assert.Equal("1 1 3 1 Z", Skalar("Select group_concat(poluvremeDomacin||' '||poluvremeGost||' '||krajDomacin||' '||krajGost||' '||prviDaoGol) from Rezultati"));
	}

	[Fact]
	public void TheServersDateFormIsReadAsADate()
	{
		// In the server form a date has no time, so it is stored at midnight, and the "New Update"
		// date is kept as received.
		download.DekodirajString("<Error><?>OK;<KrajDela><Rezultati><?>1,1,P,Z,2006-03-01,1,2006,1,0,2,1,P;<KrajDela><New Update><?>2006-03-09<KrajDela>", DATEVERSION.server);
		Assert.Equal(1L, Skalar("Select count(*) from Rezultati where Datum = '2006-03-01 00:00:00'"));
		Assert.Equal("2006-03-09", download.Client_NewUpdate);
	}

	[Fact]
	public void AnErrorSectionIsLoggedAndNothingIsStored()
	{
		// The log is written in the working directory. Deleting it first lets the check see only
		// this run's text.
		File.Delete("ErrorLog.txt");
		download.DekodirajString("<Error><?>Wrong user;<KrajDela><Zemlje><?>1,Serbia,;<KrajDela><Broj kola><?>3<KrajDela>", DATEVERSION.zendalix);
		Assert.True(download.Error);
		Assert.Equal("Wrong user", download.ErrorMessage);
		Assert.Contains("Error : Wrong user", File.ReadAllText("ErrorLog.txt"));
		Assert.Equal(0L, Skalar("Select count(*) from Zemlje"));
		// The turn number that follows the error section is not stored either.
		Assert.Equal(0L, Skalar("Select max(kolo) from Kola"));
	}

	[Fact]
	public void BlocadeRemovesTheRegistration()
	{
		// The key is created first so that its removal can be seen.
		Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("Soccer").CreateSubKey("Registracija").SetValue("userID", "blocked");
		download.DekodirajString("<Error><?>OK;<KrajDela><Komanda><?>BLOCADE;DELETE FROM Kola<KrajDela>", DATEVERSION.zendalix);
		// The whole Soccer key goes, not only Registracija, and the command after BLOCADE still
		// runs.
		Assert.Null(Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Soccer"));
		Assert.Equal(0L, Skalar("Select count(*) from Kola"));
	}
}
