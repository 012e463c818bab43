extern alias SoccerExe;
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using SoccerExe::Soccer;
using Xunit;

// Tools > Registration / Trial and the licence check. No test ends with an accepted licence.
[Collection("Program")]
public class RegistrationTests : IDisposable
{
	/// <summary>
	/// xUnit makes one instance per test, so each test starts and ends with nothing registered. The
	/// fixture parameter puts the class in the shared collection.
	/// </summary>
	public RegistrationTests(ProgramFolder folder) { ProgramFolder.Odjavi(); }

	public void Dispose() { ProgramFolder.Odjavi(); }

	static string Prijavi(bool proba, string korisnik, string lozinka)
	{
		using (Registration registracija = new Registration())
		{
			// The mode is set before Show.
			registracija.Trial = proba;
			registracija.Show();
			ProgramFolder.Polje<TextBox>(registracija, "korisnik").Text = korisnik;
			ProgramFolder.Polje<TextBox>(registracija, "lozinka").Text = lozinka;
			ProgramFolder.Pozovi(registracija, "dalje_Click", null, EventArgs.Empty);
			return registracija.RegistrationLabel.Text;
		}
	}

	/// <summary>
	/// OpenSubKey returns null when Software\Soccer is missing; the tests rely on that to see that
	/// nothing was stored.
	/// </summary>
	static RegistryKey Soccer() { return Registry.CurrentUser.CreateSubKey("Software").OpenSubKey("Soccer"); }

	// time passes: the stored trial and its record began this many days ago
	static void ProbaPocela(int dana)
	{
		// Both the trial under Software\Soccer and its separate SoccerTrial record are backdated,
		// as the current culture's DateTime.ToString, the form the asserts compare.
		foreach (RegistryKey proba in new[] { Soccer().OpenSubKey("Trial", true), Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("SoccerTrial", true) })
		{
			proba.SetValue("Datum", DateTime.Today.AddDays(-dana).ToString());
			proba.Close();
		}
	}

	[Fact]
	public void OnlyTheSubscriberFilesDataIsAccepted()
	{
		// With no User.txt, neither mode accepts anything.
		Assert.Equal("The data you entered is not valid !", Prijavi(false, "subscriber", "secret"));
		Assert.Equal("The data you entered is not valid !", Prijavi(true, "subscriber", "secret"));
		ProgramFolder.Pretplatnik("subscriber", "secret");
		Assert.Equal("The data you entered is not valid !", Prijavi(false, "subscriber", "guess"));
		// A refusal stores nothing.
		Assert.Null(Soccer());
		Assert.False(new Zendalix().Clan_Je_Validan());
	}

	[Fact]
	public void ATrialIsNeverStartedAgainAndExpiresAfter45Days()
	{
		ProgramFolder.Pretplatnik("subscriber", "secret");
		Assert.Equal("Your data is stored: start the program again.", Prijavi(true, "subscriber", "secret"));
		// 60 days is past the 45 allowed.
		ProbaPocela(60);
		Assert.Equal("The trial has already been started on this computer !", Prijavi(true, "subscriber", "secret"));
		// The refusal leaves the stored start date as it was.
		Assert.Equal(DateTime.Today.AddDays(-60).ToString(), Soccer().OpenSubKey("Trial").GetValue("Datum"));
		Assert.False(new Zendalix().Clan_Je_Validan());
		Assert.Null(Soccer());
		Assert.False(new Zendalix().DozvoljenoUpdate());
		// the check removed Software\Soccer; the trial's own record stays
		Assert.Equal("The trial has already been started on this computer !", Prijavi(true, "subscriber", "secret"));
		Assert.Null(Soccer().OpenSubKey("Trial"));
		Assert.Equal(DateTime.Today.AddDays(-60).ToString(), Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("SoccerTrial").GetValue("Datum"));
	}

	// a registration replaces the trial, so the trial's expiry can't take it; no trial starts beside it
	[Fact]
	public void ARegistrationOutlivesTheTrialBeforeItAndRefusesANewOne()
	{
		ProgramFolder.Pretplatnik("subscriber", "secret");
		Prijavi(true, "subscriber", "secret");
		// 50 days is already past 45, yet the registration is accepted and the trial's key
		// removed.
		ProbaPocela(50);
		Assert.Equal("Your data is stored: start the program again.", Prijavi(false, "subscriber", "secret"));
		Assert.Null(Soccer().OpenSubKey("Trial"));
		Assert.Equal("You are already a register member !", Prijavi(true, "subscriber", "secret"));
		Assert.Null(Soccer().OpenSubKey("Trial"));
		Assert.True(new Zendalix().Clan_Je_Validan());
	}
}
