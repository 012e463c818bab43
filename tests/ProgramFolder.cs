extern alias SoccerExe;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The program reads its database and pictures from Application.StartupPath, which under the test
// host is the host's folder: the tests put them there and take them away at the end. No test leaves
// the program registered: before and after, the registry's Software\Soccer and the trial's record are
// removed and the licence check's flags reset.
public class ProgramFolder : IDisposable
{
	/// <summary>
	/// Read once; the fixture and the tests all use this folder.
	/// </summary>
	public static readonly string Putanja = Application.StartupPath;

	public ProgramFolder()
	{
		// The pictures come from the test build's folder; overwriting lets a run start over files
		// left by an earlier one.
		Directory.CreateDirectory(Path.Combine(Putanja, "Slike"));
		foreach (string slika in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Slike")))
			File.Copy(slika, Path.Combine(Putanja, "Slike", Path.GetFileName(slika)), true);
		// Cleared on start too, so a licence left by an earlier run can't enable the gated
		// buttons.
		Odjavi();
	}

	public string Baza(params string[] redovi)
	{
		// global:: is needed because inside this method the name Baza means this method.
		return global::Baza.Napravi(Putanja, redovi);
	}

	// the subscriber file the vendor delivers, under the very name the program opens
	public static void Pretplatnik(string korisnik, string lozinka)
	{
		File.WriteAllText(Putanja + "\\User.txt", korisnik + "\n" + lozinka + "\n");
	}

	public static void Odjavi()
	{
		// CreateSubKey opens Software, or makes it if it is missing; DeleteSubKeyTree with false
		// does not throw when the key is already gone.
		Registry.CurrentUser.CreateSubKey("Software").DeleteSubKeyTree("Soccer", false);
		Registry.CurrentUser.CreateSubKey("Software").DeleteSubKeyTree("SoccerTrial", false);
		// These static flags live as long as the process, so removing the registry keys alone
		// would leave them set.
		SoccerExe::Soccer.Zendalix._RegistrovanaVerzija = SoccerExe::Soccer.Zendalix._TrialVerzija = false;
	}

	public void Dispose()
	{
		Odjavi();
		File.Delete(Path.Combine(Putanja, "Soccer.mdb"));
		File.Delete(Putanja + "\\User.txt");
		Directory.Delete(Path.Combine(Putanja, "Slike"), true);
	}

	// a control or value the window keeps to itself
	public static T Polje<T>(object objekat, string ime)
	{
		// Only fields declared on the object's own type are found; a wrong name gives null from
		// GetField and a NullReferenceException here.
		return (T)objekat.GetType().GetField(ime, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objekat);
	}

	// a handler of the window, called as its control would call it
	public static void Pozovi(object objekat, string ime, params object[] argumenti)
	{
		// Only non-public instance methods are found. The handler's exceptions arrive wrapped in
		// TargetInvocationException.
		objekat.GetType().GetMethod(ime, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(objekat, argumenti);
	}
}

/// <summary>
/// One ProgramFolder serves every class in the "Program" collection and is disposed after the last
/// of them.
/// </summary>
[CollectionDefinition("Program")]
public class ProgramCollection : ICollectionFixture<ProgramFolder>
{
}
