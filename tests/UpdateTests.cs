extern alias SoccerExe;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using SoccerExe::DataAccess2;
using SoccerExe::Soccer;
using SoccerExe::System.Data.OleDb;
using Xunit;

// Program > Settings and Program > Update, with the stand-in for the vendor's service.
[Collection("Program")]
public class UpdateTests
{
	readonly ProgramFolder folder;

	public UpdateTests(ProgramFolder folder) { this.folder = folder; }

	static object Skalar(string upit) { return Baza.Skalar(ProgramFolder.Putanja + "/Soccer.mdb", upit); }

	[Fact]
	public void SettingsEditsAndSavesTheServiceUrl()
	{
		folder.Baza();
		using (Settings podesavanja = new Settings())
		{
			podesavanja.Show();
			ListView lista = ProgramFolder.Polje<ListView>(podesavanja, "listaPodesavanja");
			Assert.Equal(new[] { "ServiceUrl", "" }, new[] { lista.Items[0].Text, lista.Items[0].SubItems[1].Text });
			// Nothing has to listen there: the value is only stored.
			ProgramFolder.Polje<TextBox>(podesavanja, "vrednost").Text = "http://127.0.0.1:1/Service1.asmx";
			ProgramFolder.Pozovi(podesavanja, "sacuvaj_Click", null, EventArgs.Empty);
			Assert.Equal("http://127.0.0.1:1/Service1.asmx", lista.Items[0].SubItems[1].Text);
		}
		AppSettings podesavanje = new AppSettings(new OleDbConnection("Data Source=" + ProgramFolder.Putanja + "/Soccer.mdb"));
		Assert.Equal("http://127.0.0.1:1/Service1.asmx", podesavanje.GetValue("ServiceUrl"));
		// An unknown setting reads as "", not null.
		Assert.Equal("", podesavanje.GetValue("NoSuchSetting"));
	}

	[Fact]
	public void UpdateIsForRegisteredMembersOnly()
	{
		folder.Baza();
		using (SoccerSkin2 prozor = new SoccerSkin2())
		using (Dijalozi dijalozi = new Dijalozi())
		{
			// The item gets a parent menu, as it has in the window's menu bar, before the handler
			// sees it.
			MenuItem update = new MenuItem("&Update");
			new MenuItem("&Program", new[] { new MenuItem("&Settings"), update });
			ProgramFolder.Pozovi(prozor, "MenuItemFileClick", update, EventArgs.Empty);
			Assert.Equal(new[] { "You are not a register member !!" }, dijalozi.Poruke);
		}
	}

	// DownloadData, as the Update menu's thread runs it: the last words of its progress window, which it closes
	static string Preuzmi(SoccerSkin2 prozor)
	{
		string poruka = null;
		// The timer polls every 50 ms while DownloadData runs on this thread, keeping the progress
		// window's last text.
		using (new System.Threading.Timer(delegate
		{
			try
			{
				foreach (Form forma in prozor.OwnedForms)
					poruka = ((SoccerExe::Soccer.Update)forma).MessageLabel.Text;
			}
			catch (Exception) { } // the list changed while it was read
		}, null, 0, 50))
			ProgramFolder.Pozovi(prozor, "DownloadData");
		// DownloadData must close its progress window before it returns.
		Assert.Empty(prozor.OwnedForms);
		return poruka;
	}

	[Fact]
	public void UpdateShowsTheServicesRefusalAndStoresNothing()
	{
		folder.Baza();
		// Port 0 lets the system pick a free port; it is freed again for the service.
		TcpListener slobodan = new TcpListener(IPAddress.Loopback, 0);
		slobodan.Start();
		int port = ((IPEndPoint)slobodan.LocalEndpoint).Port;
		slobodan.Stop();
		ProcessStartInfo start = new ProcessStartInfo("mono", "SoccerService.exe " + port);
		start.UseShellExecute = false;
		start.RedirectStandardOutput = true;
		start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
		using (Process servis = Process.Start(start))
		using (SoccerSkin2 prozor = new SoccerSkin2())
		{
			try
			{
				// Reading one line waits until the service has written its first line.
				servis.StandardOutput.ReadLine();
				new AppSettings(new OleDbConnection("Data Source=" + ProgramFolder.Putanja + "/Soccer.mdb")).SetValue("ServiceUrl", "http://127.0.0.1:" + port + "/Service1.asmx");
				ProgramFolder.Pretplatnik("subscriber", "secret");
				// Deleted first, so the check below sees only this run's log.
				File.Delete("ErrorLog.txt");
				Assert.StartsWith(" Error occured !" + Environment.NewLine + "Licence refused", Preuzmi(prozor));
				Assert.Contains("Error : Licence refused", File.ReadAllText("ErrorLog.txt"));
				// One Download row is on record, but the refusal stored no data.
				Assert.Equal(1L, Skalar("Select count(*) from Download"));
				Assert.Equal(0L, Skalar("Select count(*) from Zemlje"));
				// with no download on record it asks from the first date on
				Skalar("DELETE FROM Download");
				Assert.StartsWith(" Error occured !" + Environment.NewLine + "Licence refused", Preuzmi(prozor));
				Assert.Equal(0L, Skalar("Select count(*) from Download"));
			}
			finally
			{
				// Killed in finally, so the service doesn't outlive a failing test.
				servis.Kill();
			}
		}
	}
}
