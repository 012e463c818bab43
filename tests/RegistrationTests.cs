extern alias SoccerExe;
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using SoccerExe::Soccer;
using Xunit;

// Tools > Registration / Trial and the licence check. No test ends with an accepted licence.
[Collection("Program")]
public class RegistrationTests
{
	public RegistrationTests(ProgramFolder folder) { ProgramFolder.Odjavi(); }

	static string Prijavi(bool proba, string korisnik, string lozinka)
	{
		using (Registration registracija = new Registration())
		{
			registracija.Trial = proba;
			registracija.Show();
			ProgramFolder.Polje<TextBox>(registracija, "korisnik").Text = korisnik;
			ProgramFolder.Polje<TextBox>(registracija, "lozinka").Text = lozinka;
			ProgramFolder.Pozovi(registracija, "dalje_Click", null, EventArgs.Empty);
			return registracija.RegistrationLabel.Text;
		}
	}

	static RegistryKey Soccer() { return Registry.CurrentUser.CreateSubKey("Software").OpenSubKey("Soccer"); }

	[Fact]
	public void OnlyTheSubscriberFilesDataIsAccepted()
	{
		Assert.Equal("The data you entered is not valid !", Prijavi(false, "subscriber", "secret"));
		Assert.Equal("The data you entered is not valid !", Prijavi(true, "subscriber", "secret"));
		ProgramFolder.Pretplatnik("subscriber", "secret");
		Assert.Equal("The data you entered is not valid !", Prijavi(false, "subscriber", "guess"));
		Assert.Null(Soccer());
		Assert.False(new Zendalix().Clan_Je_Validan());
	}

	[Fact]
	public void ATrialIsNeverStartedAgainAndExpiresAfter45Days()
	{
		ProgramFolder.Pretplatnik("subscriber", "secret");
		string pocetak = DateTime.Today.AddDays(-60).ToString();
		RegistryKey proba = Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("Soccer").CreateSubKey("Trial");
		proba.SetValue("userID", "subscriber");
		proba.SetValue("lozinka", "secret");
		proba.SetValue("Datum", pocetak);
		Assert.Equal("The trial has already been started on this computer !", Prijavi(true, "subscriber", "secret"));
		Assert.Equal(pocetak, Soccer().OpenSubKey("Trial").GetValue("Datum"));
		Assert.False(new Zendalix().Clan_Je_Validan());
		Assert.Null(Soccer());
		Assert.False(new Zendalix().DozvoljenoUpdate());
	}
}
