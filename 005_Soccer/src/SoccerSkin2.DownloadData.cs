/*
 * Downloads match data from a web service into the local Access database and shows progress in a
 * small Update window that this form owns. DownloadData reads the last stored download marker from
 * the Download table and the subscriber name and password from User.txt. It builds a machine
 * identifier from the disk serial numbers, then requests the data one seven-day window at a time
 * and passes each response to a Download object for decoding. Whatever marker that object reports
 * is written back to the table. DownloadDataOld does the same in a single request but keeps its
 * marker in Update.txt. Searching runs a search and then formats the grid while a progress bar and
 * wait cursor are shown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;
using Soccer.net.welmevo.www;
using System.Management;

using DataAccess2;
using Excel = Microsoft.Office.Interop.Excel;



namespace Soccer
{
    public partial class SoccerSkin2 : System.Windows.Forms.Form
    {
        private void DownloadData()
        {
            // The same connection is opened and closed several times: to read the marker here, and
            // again in the finally block to write the new one.
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\Soccer.mdb;Persist Security Info=False;Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER");
            System.Data.OleDb.OleDbCommand myCommand = new System.Data.OleDb.OleDbCommand();
            myCommand.Connection = myConnection;

            Update update = new Update();
            update.Owner = this;

            // This fixed start date is used only when the Download table yields no marker.
            DateTime poslednji_UPDATE = new DateTime(2005, 05, 2);
            update.MessageLabel.Text = "Receiving data .....";
            update.Show();
            // Calling Refresh paints the label at once, because the blocking work below keeps the
            // message loop from running.
            update.MessageLabel.Refresh();
            Download download = new Download(update.MessageLabel);

            try
            {
                //*******************
                // Setup Konekcija
                //*******************
                myConnection.Open();
                // Ucitavanje poslednjeg UPDATEA
                string mySelect = "Select download from Download where ID = (Select max(ID) from Download)";
                myCommand.CommandText = mySelect;
                // ExecuteScalar returns null when the query finds no row, so an empty Download
                // table leaves the default start date in place.
                poslednji_UPDATE = Convert.ToDateTime(myCommand.ExecuteScalar() ?? poslednji_UPDATE);
                myConnection.Close();

                //*******************
                // Ucitavanje subscribera
                //*******************
                StreamReader Subscriber = new StreamReader(Application.StartupPath + "\\User.txt");
                // The first line is the user name and the second is the password. If the file has
                // fewer than two lines, Trim is called on null and throws, and the catch block
                // shows that message.
                string username = Subscriber.ReadLine().Trim();
                string password = Subscriber.ReadLine().Trim();
                Subscriber.Close();

                //*******************
                // Ucitavanje serijskog broja HDD 
                //*******************
                string serialNumber = "";
                // Serial numbers of all physical media are joined with no separator, in
                // enumeration order. Entries without a serial are skipped, so the result is empty
                // if none report one.
                ManagementObjectSearcher mbs = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");

                foreach (ManagementObject mo in mbs.Get())
                {
                    if (mo["SerialNumber"] != null)
                    {
                        serialNumber += mo["SerialNumber"].ToString();
                    }
                }

                //*******************
                // Setup klasa za update
                //*******************
                Service1 myDownloadManager = new Service1();

                // ucitava the AppSettings table from grid database
                AppSettings myAppSetting = new AppSettings(myConnection);
                string myUrl = myAppSetting.GetValue("ServiceUrl");
                // A non-empty ServiceUrl setting replaces the proxy's default endpoint. Otherwise
                // the default is kept.
                if (myUrl.Length > 0)
                    myDownloadManager.Url = myUrl;

                //*******************
                // Zapocinje Update
                //*******************
                string temp;

                // Deljenje sa 7 zato sto se na serveru nalazi poslednjih 7 nedelja
                TimeSpan limit = new TimeSpan(7, 0, 0, 0);  // 7 days

                //Racuna broj poslednjih nedelja od kad je napravljen UPDATE do danas
                TimeSpan Dana = DateTime.Now - poslednji_UPDATE;
                // The maximum is the number of whole weeks since the marker plus one. For example,
                // 10 days gives 10/7+1 = 2.
                update.progressUpdate.Maximum = Dana.Days / 7 + 1;
                update.progressUpdate.Minimum = 0;
                update.progressUpdate.Step = 1;
                update.progressUpdate.Value = 0;
                // The loop runs while the window start is less than seven days past now. With a
                // marker 10 days old, windows start at -10, -3 and +4 days. That is three requests
                // against a maximum of 2, and PerformStep stops at the maximum.
                for (; poslednji_UPDATE - limit < DateTime.Now; poslednji_UPDATE += limit)
                {
                    temp = myDownloadManager.ClientDownloadFormatedDate(username, password, serialNumber, poslednji_UPDATE, poslednji_UPDATE + limit);
                    update.MessageLabel.Text = "Data ....";
                    update.progressUpdate.PerformStep();
                    update.Refresh();

                    download.Konekcija_String = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\Soccer.mdb;Persist Security Info=False;Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER";
                    download.DekodirajString(temp, DATEVERSION.zendalix);

                    // A decoding error stops the loop after the message has been shown for three
                    // seconds. The finally block still runs, so any marker already set is still
                    // stored.
                    if (download.Error)
                    {
                        update.MessageLabel.Text = " Error occured !" + Environment.NewLine + download.ErrorMessage;
                        update.Refresh();
                        System.Threading.Thread.Sleep(3000);
                        return;
                    }
                }

                // Obrada primljenih podataka
                update.MessageLabel.Text = "Data is succesfuly downloaded";
                update.MessageLabel.Refresh();
                System.Threading.Thread.Sleep(1000);
                myDownloadManager.Dispose();

            }
            catch (Exception ex)
            {
                myConnection.Close();
                update.MessageLabel.Text = ex.Message.ToString().ToUpper();
                update.MessageLabel.Refresh();
                System.Threading.Thread.Sleep(3000);
                update.Close();
            }
            finally
            {
                // Unosenje zadnjeg fajla koji smo skinuli u tabelu za UPDATE
                if (download.Client_NewUpdate.Length > 0)
                {
                    // This runs on every exit path, including errors. The command is reused, and
                    // its single OleDb parameter fills the positional "?" placeholder.
                    myConnection.Open();
                    myCommand.CommandText = "Insert into Download(download) values (?)";
                    myCommand.Parameters.Add("download", System.Data.OleDb.OleDbType.Date);
                    myCommand.Parameters["download"].Value = Convert.ToDateTime(download.Client_NewUpdate);
                    myCommand.ExecuteNonQuery();
                    myConnection.Close();
                }

                //********************
                // Zatvaranje progres Form-e
                //*******************
                update.Close();
                // These controls are re-enabled whether the download succeeded or failed.
                button3.Enabled = true;
                button4.Enabled = true;
                FillLeague.Enabled = true;
            }
        }

        /// <summary>
        /// File-based variant: it makes one request since the last marker and uses the server date
        /// format instead of the weekly windows.
        /// </summary>
        private void DownloadDataOld()
        {
            Update update = new Update();
            update.Owner = this;

            string poslednji_UPDATE = "02/05/2005";

            update.MessageLabel.Text = "Receiving data .....";
            update.Show();
            update.MessageLabel.Refresh();

            Download download = new Download(update.MessageLabel);

            try
            {
                // Ucitavanje poslednjeg UPDATEA
                StreamReader Update = new StreamReader(Application.StartupPath + "\\Update.txt");
                string line;
                // Only the last line of Update.txt is kept, because markers are appended one per
                // download. The default string is used if the file is empty.
                while ((line = Update.ReadLine()) != null)
                {
                    poslednji_UPDATE = line;
                }
                Update.Close();

                //*******************
                // Ucitavanje subscribera
                //*******************
                StreamReader Subscriber = new StreamReader(Application.StartupPath + "\\User.txt");
                string username = Subscriber.ReadLine().Trim();
                string password = Subscriber.ReadLine().Trim();
                Subscriber.Close();

                //**************** ucitavanje serial numbera hardisk-a
                string serialNumber = "";
                ManagementObjectSearcher mbs = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");

                foreach (ManagementObject mo in mbs.Get())
                {
                    if (mo["SerialNumber"] != null)
                    {
                        serialNumber += mo["SerialNumber"].ToString();
                    }
                }

                //*******************
                // Setup klasa za update
                //*******************
                Service1 myDownloadManager = new Service1();
                string temp;
                temp = myDownloadManager.ClientDownloadString(username, password, serialNumber, Convert.ToDateTime(poslednji_UPDATE));
                myDownloadManager.Dispose();

                update.MessageLabel.Text = "Podatci su skinuti u toku je obrada ....";
                update.MessageLabel.Refresh();

                download.Konekcija_String = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\Soccer.mdb;Persist Security Info=False;Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER";
                // The response is decoded with DATEVERSION.server, unlike the zendalix format used
                // in DownloadData.
                download.DekodirajString(temp, DATEVERSION.server);

                // Unosenje zadnjeg fajla koji smo skinuli
                if (download.Client_NewUpdate.Length > 0)
                {
                    // The StreamWriter opens in append mode, so each successful download adds a
                    // line that the next run's loop will read as the newest marker.
                    StreamWriter Update1 = new StreamWriter(Application.StartupPath + "\\Update.txt", true);
                    Update1.WriteLine(download.Client_NewUpdate.ToString());
                    Update1.Flush();
                    Update1.Close();
                }

                update.MessageLabel.Text = "Podatci su uspesno obradjeni";
                update.MessageLabel.Refresh();
                System.Threading.Thread.Sleep(1000);
                update.Close();
            }
            catch (Exception ex)
            {
                // Any failure, including a missing Update.txt or User.txt, is shown in upper case
                // for three seconds before the window closes.
                update.MessageLabel.Text = ex.Message.ToString().ToUpper();
                update.MessageLabel.Refresh();
                System.Threading.Thread.Sleep(3000);
                update.Close();
            }
        }

        /// <summary>
        /// The progress bar and wait cursor wrap the search and the grid formatting, and both are
        /// reset afterwards.
        /// </summary>
        private void Searching()
        {
            progressBarSearch.Visible = true;
            progressBarSearch.Step = 1;
            progressBarSearch.Refresh();
            Cursor.Current = Cursors.WaitCursor;

            SearchBaza1();

            // Only the grid formatting is guarded here. Its errors appear in a message box, and
            // the cursor and progress bar are still restored afterwards.
            try
            {
                // Ovde ide poziv za funkciju za formatiranje grida sa progress bar-om
                DataGrid1PromenaKoloneWithProgres(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greska u ispisu odigranih utakmica tima !!" + Environment.NewLine + ex.Message.ToString());
            }

            Cursor.Current = Cursors.Default;
            progressBarSearch.Visible = false;

        }

        private void dataGrid1_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
        {


        }
    }
}
