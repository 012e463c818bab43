using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Soccer
{
	/// <summary>
	/// Tools > Registration and Tools > Trial. Only the user ID and password of the subscriber file
	/// User.txt that the vendor delivers are accepted; they are stored under HKCU\Software\Soccer\Registracija,
	/// or for a trial under HKCU\Software\Soccer\Trial with today's date. A registration replaces the trial.
	/// A trial is started only once: HKCU\Software\SoccerTrial keeps its date where the removals of
	/// Software\Soccer (an expired trial, the service's blockade) don't reach.
	/// </summary>
	public class Registration : Form
	{
		public Label RegistrationLabel;
		public bool Trial = false;
		private TextBox korisnik;
		private TextBox lozinka;
		private Button dalje;

		public Registration()
		{
			this.RegistrationLabel = new Label();
			this.RegistrationLabel.SetBounds(8, 8, 304, 44);
			Label naslov = new Label();
			naslov.SetBounds(8, 62, 80, 16);
			naslov.Text = "User ID :";
			this.korisnik = new TextBox();
			this.korisnik.SetBounds(96, 60, 216, 20);
			Label naslovLozinke = new Label();
			naslovLozinke.SetBounds(8, 88, 80, 16);
			naslovLozinke.Text = "Password :";
			this.lozinka = new TextBox();
			this.lozinka.SetBounds(96, 86, 216, 20);
			this.lozinka.PasswordChar = '*';
			this.dalje = new Button();
			this.dalje.SetBounds(232, 116, 80, 24);
			this.dalje.Text = "Next >";
			this.dalje.Click += new EventHandler(this.dalje_Click);
			this.ClientSize = new System.Drawing.Size(320, 150);
			this.Controls.AddRange(new Control[] { this.RegistrationLabel, naslov, this.korisnik, naslovLozinke, this.lozinka, this.dalje });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Registration";
		}

		private void dalje_Click(object sender, EventArgs e)
		{
			string dataID = null;
			string dataPassword = null;
			try
			{
				StreamReader sr = new StreamReader(Application.StartupPath + "\\" + "User.txt");
				dataID = sr.ReadLine().Trim();
				dataPassword = sr.ReadLine().Trim();
				sr.Close();
			}
			catch (Exception)
			{
			}
			if (dataID == null || korisnik.Text != dataID || lozinka.Text != dataPassword)
			{
				RegistrationLabel.Text = "The data you entered is not valid !";
				return;
			}
			RegistryKey software = Registry.CurrentUser.CreateSubKey("Software");
			RegistryKey soccer = software.CreateSubKey("Soccer");
			if (Trial && soccer.OpenSubKey("Registracija") != null)
			{
				RegistrationLabel.Text = "You are already a register member !";
				return;
			}
			if (Trial && (soccer.OpenSubKey("Trial") != null || software.OpenSubKey("SoccerTrial") != null))
			{
				RegistrationLabel.Text = "The trial has already been started on this computer !";
				return;
			}
			RegistryKey rk = soccer.CreateSubKey(Trial ? "Trial" : "Registracija");
			rk.SetValue("userID", korisnik.Text);
			rk.SetValue("lozinka", lozinka.Text);
			if (Trial)
			{
				rk.SetValue("Datum", DateTime.Today.ToString());
				RegistryKey zapis = software.CreateSubKey("SoccerTrial");
				zapis.SetValue("Datum", DateTime.Today.ToString());
				zapis.Close();
			}
			else
				soccer.DeleteSubKeyTree("Trial", false);
			rk.Close();
			RegistrationLabel.Text = "Your data is stored: start the program again.";
		}
	}
}
