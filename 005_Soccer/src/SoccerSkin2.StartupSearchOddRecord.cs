/*
 * Starts the application and runs the main form, which builds an icon menu at load and fills the
 * search, result-grid and odds controls from the Soccer.mdb Jet database while a Logo splash is on
 * screen. Each handler opens its own OleDbConnection, runs Zendalix or Igre queries, binds the
 * results to grids or labels, and closes the connection. The search path turns combo and list
 * selections into a ranked table in dataGrid1, and picking a row there loads that team's past
 * games and its league table. The odds path fills OddComboLige on first use, binds KvoteGrid, and
 * then calls EvaluateOddGoals_Click and KvoteZaCeluLigu with a query filtered by league, season
 * and last N rounds.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using Liberary;
using ListAndBoxImageControl;
using Commerc;


namespace Soccer
{
	public partial class SoccerSkin2 : Form
    {
		
        #region Startup

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for COM-based features
        /// such as the clipboard and common dialogs.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Blocks until the form closes, so the process ends when the main window is closed.
            Application.Run(new Soccer.SoccerSkin2());
        }

		private void SoccerSkin2_Load(object sender, EventArgs e)
		{


			// The splash is painted by hand with Refresh because Load runs on the UI thread before
			// the message loop has a chance to repaint it.
			Logo logo=new Logo();
			logo.Show();
			logo.Refresh();

			//SoccerMeni
			SoccerMeni.MenuItems.Add("&Program");


			SoccerMeni.MenuItems.Add("&Tools");

            SoccerMeni.MenuItems.Add("&Search");
			
			
			SoccerMeni.MenuItems.Add("&Help");
		

			// These indexes depend on the order of the Add calls above: 0 Program, 1 Tools, 2
			// Search, 3 Help. Help gets no subitems.
			MenuItem Program=SoccerMeni.MenuItems[0];
			MenuItem Tools=SoccerMeni.MenuItems[1];
            MenuItem Search = SoccerMeni.MenuItems[2];
			MenuItem Help=SoccerMeni.MenuItems[3];


			// Settings, Update and Exit all share Click_1, and the Tools items all share Click_2,
			// so each handler must tell the items apart by sender.
			EventHandler Click_1=new EventHandler(MenuItemFileClick);
			EventHandler Click_2=new EventHandler(MenuItemToolsClick);
            EventHandler Click_3 = new EventHandler(MenuItemsSearchClick);
			
			// Image.FromFile throws if an icon is missing from Slike under the startup path, and
			// that aborts the rest of Load.
			Program.MenuItems.Add(new IconMenuItem("&Settings " , System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath+"/Slike/settings.png") , Click_1 ,Shortcut.None));
			Program.MenuItems.Add(new IconMenuItem("&Update  ", System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath+"/Slike/update.ico") , Click_1 ,Shortcut.None));

			Program.MenuItems.Add("-");
			Program.MenuItems.Add(new IconMenuItem("&Exit  " , System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath+"/Slike/exit.ico") , Click_1 ,Shortcut.None));
			

            Tools.MenuItems.Add(new IconMenuItem("&Results  ", System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "/Slike/results.ico"), Click_2, Shortcut.None));
			Tools.MenuItems.Add("-");
			
			Tools.MenuItems.Add(new IconMenuItem("R&egistration  " , System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath+"/Slike/register.ico") , Click_2 ,Shortcut.None));
			Tools.MenuItems.Add(new IconMenuItem("&Trial  " , System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath+"/Slike/trial.ico") , Click_2 ,Shortcut.None));

            Search.MenuItems.Add(new IconMenuItem("&Current Turn", System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "/Slike/find.png"), Click_3, Shortcut.None));
			//End SoccerMeni

			OleDbConnection konekcija=new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + Application.StartupPath+"\\Soccer.mdb" + ";Persist Security Info=False" + ";Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER");
			// One open connection serves every fill call below and is closed once they have all
			// run.
			konekcija.Open();
			OleDbCommand upit=konekcija.CreateCommand();
			Zendalix novi=new Zendalix();

			/*****************************        Searching        ****************************/
			novi.DodajStavkeIgre(ComboGame , konekcija);
			// Needs ComboGame to have a SelectedValue after DodajStavkeIgre. An empty game list
			// makes SelectedValue null and this line throws.
			novi.DodajStavkeTipIgre(ComboTipGame , ComboGame.SelectedValue.ToString() , konekcija);
			novi.DodajStavkeLige(ListLige , konekcija);
			novi.DodajStavkePlace(ComboPlace);
			novi.DodajStavkeSezone(ComboSezone , konekcija);
			novi.DodajStavkeTop_N(ComboTopN);
			novi.DodajStavkeProcenat(ComboOccurency);
			novi.DodajStavkeLast_N(ComboUtakmice);
			
			/*****************************		ResultTable			****************************/
			novi.FormatTabelaPrvenstva(QueryGridLeagueTable);
			novi.FormatPastGames(QueryGridPastGames);
			novi.FormatAnswer(dataGrid1);

			/*****************************        ExactOdds        ****************************/
			novi.ExModeNapuniSezone(konekcija , OddModeSezone);
			novi.ExModeNapuniSezone(konekcija , ExModeComboSezone);
            // Reads ExModeComboSezone.Text, so it must run after that combo has been filled on the
            // line above.
            novi.ExModeNapuniLigeTreeView(konekcija, ExModeComboSezone.Text, treeView1);
			ExModeComboLastN();
			konekcija.Close();

			// For a member that fails the check, four buttons are disabled and ListLige is
			// unbound. With ListLige empty, SearchBaza1 returns early. Thread.Sleep freezes the UI
			// for 3 s here, or for 1.5 s twice in the other branch.
			if(!novi.Clan_Je_Validan())
			{
				FillLeague.Enabled=false;
				button4.Enabled=false;
				button6.Enabled=false;
				button3.Enabled=false;
				ListLige.DataSource=null;
				
				logo.MessageLabel.Text="You are not a register member !!";
				logo.MessageLabel.Refresh();
				System.Threading.Thread.Sleep(3000);
			}
			else
			{

			logo.MessageLabel.Text="WHEN YOU PLAY , PLAY THE BEST";
			logo.Refresh();
			System.Threading.Thread.Sleep(1500);

			logo.MessageLabel.Text="<< SOCCER ODDS >>";
			logo.MessageLabel.Refresh();
			System.Threading.Thread.Sleep(1500);
			}

			logo.Close();
		}
		#endregion

		#region Tools

		/// <summary>
		/// Fills the last-N combo with display and value pairs and makes home-away the default. The
		/// value "0" means all rounds, and SetDataSource is called after the items are added.
		/// </summary>
		private void ExModeComboLastN()
		{
			ExModeLastN.AddItem("All" , "0");
			ExModeLastN.AddItem("Last 12" , "12");
			ExModeLastN.AddItem("Last 6" , "6");
			ExModeLastN.AddItem("Last 3" , "3");
			ExModeLastN.SetDataSource();

			ExModeRadioButtonHA.Checked=true;
		}

		#endregion

		#region Searching

		private void button3_Click(object sender, System.EventArgs e)
		{
			Searching();
		}

		/// <summary>
		/// Ranks teams over the selected leagues and binds the result to dataGrid1, then resets the
		/// league list to its first entry.
		/// </summary>
		private void SearchBaza1()
		{

			if(ListLige.SelectedItems.Count==0)
				return;

			// The sign of TopN picks the direction. For example, 5 calls Top_N with 5, and -5
			// calls Bottom_N with 5 (TopN*-1). A value of 0 goes to Bottom_N with 0.
			int TopN=System.Convert.ToInt32(ComboTopN.SelectedValue.ToString());
			int brojUtakmica=System.Convert.ToInt32(ComboUtakmice.SelectedValue.ToString());
			int occurency=System.Convert.ToInt32(ComboOccurency.SelectedValue.ToString());
			int sifraIgreTip;
			string sezona;

			string[] ligaS=new string[ListLige.SelectedItems.Count];
			for(int i=0 ; i<ListLige.SelectedItems.Count ; i++)
			{
				ligaS[i]=((SlikaDisplayValue)ListLige.SelectedItems[i]).Selected;
			}

			// Maps the place index as 0 to homeAway and 1 to home; any other value means away.
			int ind=System.Convert.ToInt32(ComboPlace.SelectedValue.ToString());
			Zendalix.HOMEAWAY homeAwayT;
			if(ind==0)
				homeAwayT=Zendalix.HOMEAWAY.homeAway;
			else if(ind==1)
				homeAwayT=Zendalix.HOMEAWAY.home;
			else
				homeAwayT=Zendalix.HOMEAWAY.away;

			OleDbConnection konekcija=new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + System.Windows.Forms.Application.StartupPath+"\\Soccer.mdb" + ";Persist Security Info=False" + ";Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER");
			konekcija.Open();
			try
			{
				Zendalix novi=new Zendalix();

				OleDbCommand setCommand=konekcija.CreateCommand();
				// OleDb binds ? markers by position, not by name, so the AddWithValue calls must
				// follow the marker order. If no row matches, ExecuteScalar returns null and
				// ToString throws, and the finally block still closes the connection.
				setCommand.CommandText="Select sifra from IgreTip where OznakaIgre = ? and Tip = ?";
				setCommand.Parameters.AddWithValue("OznakaIgre", ComboGame.Text);
				setCommand.Parameters.AddWithValue("Tip", ComboTipGame.Text);
				string upitStr=setCommand.ExecuteScalar().ToString();
				sifraIgreTip=System.Convert.ToInt32(upitStr);

				sezona=ComboSezone.Text;
				if(TopN>0)
					dataGrid1.DataSource=novi.Top_N_WithProgres(TopN, occurency, sifraIgreTip, brojUtakmica, homeAwayT, sezona, ligaS , konekcija , this.progressBarSearch);
				else
					dataGrid1.DataSource=novi.Bottom_N_WithProgres(TopN*-1, occurency, sifraIgreTip, brojUtakmica, homeAwayT, sezona, ligaS , konekcija , this.progressBarSearch);

			}
			finally
			{
				konekcija.Close();
			}
			// Clears every selection and reselects item 0, so the next search starts from the
			// first entry.
			for(int i=0 ; i<ListLige.Items.Count ; i++)
			{
				ListLige.SetSelected(i, false);
			}
			ListLige.SetSelected(0 , true);
			dataGrid1.Select(0);

		}

		/// <summary>
		/// Keeps item 0 from being combined with other items. In a multi-select list SelectedIndex
		/// is the lowest selected index, so with items 0 and 3 selected, item 0 is dropped and only
		/// 3 stays.
		/// </summary>
		private void ListLige_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ListBox box =(ListBox)sender;
			if(box.SelectedIndex==0)
			{
				if(box.SelectedIndices.Count>1)
				{
					box.SetSelected(0 , false);
				}
			}
		}

		private void ComboGame_SelectedIndexChanged(object sender, System.EventArgs e)
		{			
	
			// Moves ComboTipGame back to its first entry before the list is refilled for the newly
			// chosen game.
			if(ComboTipGame.Items.Count>0)
				ComboTipGame.SelectedIndex=0;

			OleDbConnection konekcija=new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + Application.StartupPath+"\\Soccer.mdb" + ";Persist Security Info=False" + ";Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER");
			
			// A newly constructed connection is always Closed, so this always opens it.
			if(konekcija.State==System.Data.ConnectionState.Closed)
				konekcija.Open();

			Zendalix novi=new Zendalix();
			novi.DodajStavkeTipIgre(ComboTipGame , ComboGame.SelectedValue.ToString() , konekcija);

			konekcija.Close();		

		}

		/// <summary>
		/// Loads past games and the league table for one row of dataGrid1. The index is used
		/// against DefaultView, so it follows the grid's current sort order and not the underlying
		/// row order. Its sifraTima and sifraLige columns drive the two queries. An empty table
		/// clears both grids, and so does any exception from the queries.
		/// </summary>
		private void DataGrid1PromenaKolone(int redZaPromenu)
		{


			Zendalix.HOMEAWAY homeAway;
			int brojUtakmica=System.Convert.ToInt32(ComboUtakmice.SelectedValue.ToString());
			int ind=System.Convert.ToInt32(ComboPlace.SelectedValue.ToString());
			if(ind==0)
				homeAway=Zendalix.HOMEAWAY.homeAway;
			else if(ind==1)
				homeAway=Zendalix.HOMEAWAY.home;
			else
				homeAway=Zendalix.HOMEAWAY.away;

			Zendalix novi=new Zendalix();
			DataTable pomocna=(DataTable)dataGrid1.DataSource;
			OleDbConnection konekcija=new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + Application.StartupPath+"\\Soccer.mdb" + ";Persist Security Info=False" + ";Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER");
			konekcija.Open();
			
			if(pomocna.Rows.Count>0)
			{
				try
				{
					QueryGridPastGames.DataSource= novi.OdigraneUtakmiceTima(pomocna.DefaultView[redZaPromenu]["sifraTima"].ToString(), ComboSezone.Text, brojUtakmica , homeAway, konekcija);
					novi.FormatTabelaPrvenstva(QueryGridLeagueTable);
					QueryGridLeagueTable.DataSource=novi.TabelaPrvenstvaLige(pomocna.DefaultView[redZaPromenu]["sifraLige"].ToString(), ComboSezone.Text , konekcija);
				}
				catch(Exception)
				{
					QueryGridPastGames.DataSource=null;
					QueryGridLeagueTable.DataSource=null;
				}
				
			}
			else
			{
				QueryGridPastGames.DataSource=null;
				QueryGridLeagueTable.DataSource=null;
			}

			konekcija.Close();
		}

		/// <summary>
		/// Same lookup as DataGrid1PromenaKolone, but with the progress bar reset to the range 0..3
		/// and stepped before each of the three actions. It has no catch, so query errors reach the
		/// caller.
		/// </summary>
		private void DataGrid1PromenaKoloneWithProgres(int redZaPromenu)
		{


			Zendalix.HOMEAWAY homeAway;
			int brojUtakmica=System.Convert.ToInt32(ComboUtakmice.SelectedValue.ToString());
			int ind=System.Convert.ToInt32(ComboPlace.SelectedValue.ToString());
			if(ind==0)
				homeAway=Zendalix.HOMEAWAY.homeAway;
			else if(ind==1)
				homeAway=Zendalix.HOMEAWAY.home;
			else
				homeAway=Zendalix.HOMEAWAY.away;

			Zendalix novi=new Zendalix();
			DataTable pomocna=(DataTable)dataGrid1.DataSource;
			OleDbConnection konekcija=new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + Application.StartupPath+"\\Soccer.mdb" + ";Persist Security Info=False" + ";Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER");
			konekcija.Open();

			progressBarSearch.Maximum=3;
			progressBarSearch.Minimum=0;
			progressBarSearch.Value=0;
			progressBarSearch.Refresh();

			if(pomocna.Rows.Count>0)
			{
				progressBarSearch.PerformStep();
				QueryGridPastGames.DataSource= novi.OdigraneUtakmiceTima(pomocna.DefaultView[redZaPromenu]["sifraTima"].ToString(), ComboSezone.Text, brojUtakmica , homeAway, konekcija);	
				progressBarSearch.PerformStep();
				novi.FormatTabelaPrvenstva(QueryGridLeagueTable);
				progressBarSearch.PerformStep();
				QueryGridLeagueTable.DataSource=novi.TabelaPrvenstvaLige(pomocna.DefaultView[redZaPromenu]["sifraLige"].ToString(), ComboSezone.Text , konekcija);
			}
			else
			{
				QueryGridPastGames.DataSource=null;
				QueryGridLeagueTable.DataSource=null;
			}
			
			konekcija.Close();
		}

		/// <summary>
		/// A click on either a row header or a cell loads the detail grids for that row. Clicks on
		/// column headers or empty space are ignored. The wait cursor shows while the queries run.
		/// </summary>
		private void dataGrid1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			System.Windows.Forms.Cursor.Current=Cursors.WaitCursor;
			DataGrid.HitTestInfo hti=dataGrid1.HitTest(new Point(e.X,e.Y));
			switch(hti.Type)
			{
				
				case DataGrid.HitTestType.RowHeader:
					DataGrid1PromenaKolone(hti.Row);
					break;

				case DataGrid.HitTestType.Cell:
					DataGrid1PromenaKolone(hti.Row);
					break;

				default:
					break;
			}

			Cursor.Current=Cursors.Default;
			
		}

		/// <summary>
		/// Highlights the whole row of the current cell, so the row selection follows keyboard
		/// navigation.
		/// </summary>
		private void dataGrid1_CurrentCellChanged(object sender, System.EventArgs e)
		{
			dataGrid1.Select(dataGrid1.CurrentCell.RowNumber);
		}

		/// <summary>
		/// Moves to the next row and reloads its details. With 5 rows, maksimumRow is 4, so a press
		/// at row 2 moves to 3 and a press at row 4 does nothing.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			Cursor.Current=Cursors.WaitCursor;

			int red=dataGrid1.CurrentRowIndex;
			int maksimumRow=((DataTable)dataGrid1.DataSource).Rows.Count-1 ;
			if(red==maksimumRow)
				return;
			dataGrid1.CurrentRowIndex=red+1;
			dataGrid1.UnSelect(red);
			dataGrid1.Select(red+1);
			
			DataGrid1PromenaKolone(red+1);

			Cursor.Current=Cursors.Default;
		}

		/// <summary>
		/// Moves to the previous row. Row 0 has nothing above it, and -1 means there is no current
		/// row, so both cases return early.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			Cursor.Current=Cursors.WaitCursor;
			
			int red=dataGrid1.CurrentRowIndex;
			if(red==0 || red==-1)
				return;
			dataGrid1.CurrentRowIndex=red-1;
			dataGrid1.UnSelect(red);
			dataGrid1.Select(red-1);

			DataGrid1PromenaKolone(red-1);

			Cursor.Current=Cursors.Default;
		}
		#endregion
		
		#region OddRecord
		/// <summary>
		/// The button stays disabled while it works so a second click cannot start overlapping
		/// queries. Every path re-enables it, including the early return.
		/// </summary>
		private void FillLeague_Click(object sender, System.EventArgs e)
		{
			FillLeague.Enabled=false;
			OleDbConnection konekcija=new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + Application.StartupPath+"\\Soccer.mdb" + ";Persist Security Info=False" + ";Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER");
			konekcija.Open();
			try
			{
				Zendalix novi=new Zendalix();

				string[] ligaIgr;
				string for2 = ";";
				char[] razd1 = for2.ToCharArray();
				double leagueAverageGoals=0;

				DataTable pomocna;
				// The combo is empty only on the first click. That first pass fills the leagues
				// and the last-N combo, and uses home-away with all rounds. Later clicks read the
				// radio buttons and the last-N selection instead.
				if(OddComboLige.Items.Count==0)
				{

					pomocna=novi.OddLigeTekucegKola();
					foreach(DataRow red in pomocna.Rows)
					{
						// Each item value packs "sifraLige;sezona", and splitting it on ';' puts
						// the league code in ligaIgr[0]. The flag image is only added when zastava
						// is non-empty.
						if(red["zastava"].ToString()!="")
							OddComboLige.AddItem(red["zastava"].ToString() , red["imeLige"].ToString() ,red["sifraLige"].ToString()+";"+red["sezona"].ToString());
						else
							OddComboLige.AddItem(red["imeLige"].ToString()  ,red["sifraLige"].ToString()+";"+red["sezona"].ToString());
					}
					OddComboLige.SetDataSource();
					// If no league is available, the method returns after re-enabling the button,
					// and the finally block closes the connection.
					if(OddComboLige.Items.Count==0)
					{
						FillLeague.Enabled=true;
						return;
					}

					OddTabComboLastN.AddItem("All" , "0");
					OddTabComboLastN.AddItem("Last 12" , "12");
					OddTabComboLastN.AddItem("Last 6" , "6");
					OddTabComboLastN.AddItem("Last 3" , "3");
					OddTabComboLastN.SetDataSource();
					OddTabRdnBtnHomeAway.Checked=true;

					novi.FormatKvoteTabela(KvoteGrid);

					ligaIgr=OddComboLige.SelectedValue.ToString().Split(razd1);
					try
					{
						KvoteGrid.DataSource=novi.Kvote_2(ligaIgr[0] , OddModeSezone.Text , Zendalix.HOMEAWAY.homeAway , 0 , konekcija);
						foreach(DataRow red in ((DataTable)KvoteGrid.DataSource).Rows)
						{
							// Adds up ProsekGolovaFT over all rows without dividing. For example,
							// rows with 2.5 and 3.0 show 5.5 in lblLeagueAverage.
							leagueAverageGoals+=System.Convert.ToDouble(red["ProsekGolovaFT"]);
						}
					}
					catch(Exception ex)
					{
						MessageBox.Show(ex.Message.ToString());
					}
					EvaluateOddGoals.Enabled=true;
					BorderTabBtn.Enabled=true;
				}
				else
				{
					Zendalix.HOMEAWAY homeAway;
					if(OddTabRadBtnAway.Checked)
						homeAway=Zendalix.HOMEAWAY.away;
					else if(OddTabRadBtnHome.Checked)
						homeAway=Zendalix.HOMEAWAY.home;
					else
						homeAway=Zendalix.HOMEAWAY.homeAway;

					ligaIgr=OddComboLige.SelectedValue.ToString().Split(razd1);
				
					try
					{
						KvoteGrid.DataSource=novi.Kvote_2(ligaIgr[0] , OddModeSezone.Text , homeAway ,System.Convert.ToInt32(OddTabComboLastN.SelectedValue.ToString()) , konekcija);
						foreach(DataRow red in ((DataTable)KvoteGrid.DataSource).Rows)
						{
							leagueAverageGoals+=System.Convert.ToDouble(red["ProsekGolovaFT"]);
						}

					}
					catch(Exception ex)
					{
						KvoteGrid.DataSource=null;
						MessageBox.Show("Greska pri izracunavanju kvota !!" + Environment.NewLine + ex.Message.ToString());
						FillLeague.Enabled=true;
					}
				
				}
				// These default goal ranges must be set before EvaluateOddGoals_Click reads them:
				// 0 to 1 for the first half, 0 to 1 for the second half, and 2 to 3 overall.
				goalsMinSeccond.Text="0";
				goalsMaxSeccond.Text="1";
				goalsMaxFirst.Text="1";
				goalsMinFirst.Text="0";
				goalsMinAll.Text="2";
				goalsMaxAll.Text="3";

				lblLeagueAverage.Text=leagueAverageGoals.ToString();
				// EvaluateOddGoals_Click opens a second connection of its own while this one is
				// still open.
				EvaluateOddGoals_Click(sender , e);


				OleDbCommand upit;
				upit=konekcija.CreateCommand();
				// Narrows the base query to the last N rounds. For example, a highest kolo of 30
				// with "Last 6" gives kolo > 24 or kolo = 0, which is rounds 25 to 30 plus the
				// rows with round 0. "All" (0) adds no filter. With no rounds at all, the DBNull
				// result turns into "" and no filter is added. Quotes in the literals are doubled.
				upit.CommandText="Select max(kolo) from Rezultati where sifraLige = ? and sezona = ? and Not(kolo is Null)";
				upit.Parameters.AddWithValue("sifraLige", ligaIgr[0]);
				upit.Parameters.AddWithValue("sezona", OddModeSezone.Text);
				string osnovaUpitaZaLigu="Select * from Rezultati where sifraLige ='" + ligaIgr[0].Replace("'", "''") + "' and sezona ='"+OddModeSezone.Text.Replace("'", "''") +"' " ;
				string brojKola=upit.ExecuteScalar().ToString();
				if(brojKola!="")
				{
					int kolo=System.Convert.ToInt32(brojKola);
					kolo-=System.Convert.ToInt32(OddTabComboLastN.SelectedValue.ToString());
					if(System.Convert.ToInt32(OddTabComboLastN.SelectedValue.ToString())!=0)
						osnovaUpitaZaLigu+="and ( kolo >" +kolo + " or kolo = 0)";
				}
			
				try
				{
					KvoteZaCeluLigu(konekcija , osnovaUpitaZaLigu);
				}
				catch(Exception ex)
				{
					MessageBox.Show("Greska u kvotama na nivou Lige !!" + Environment.NewLine + ex.Message.ToString());
				}

			}
			finally
			{
				konekcija.Close();
			}
			// Sorts the odds grid by Datum once all queries have finished.
			if(KvoteGrid.DataSource!=null)
				((DataTable)KvoteGrid.DataSource).DefaultView.Sort="Datum";
			FillLeague.Enabled=true;
		}



		/// <summary>
		/// Runs three Igre calculations over the same SelectUpit. IshodMeca is shown as index 1
		/// home, 2 away, 0 draw. Each prelazi row, labelled 1, X and 2 (indexes 1, 0 and 2), prints
		/// its columns in the order 1, 0, 2, so every label reads in 1 X 2 order.
		/// </summary>
		private void KvoteZaCeluLigu(OleDbConnection konekcija, string SelectUpit)
		{

			Igre.KonacanIshod konachan = new Igre.KonacanIshod(konekcija, SelectUpit);
			HomeLabel.Text=konachan.IshodMeca[1].ToString();
			AwayLabel.Text=konachan.IshodMeca[2].ToString();
			DrawLabel.Text=konachan.IshodMeca[0].ToString();

			Igre.PoluvremeKraj polKraj= new Igre.PoluvremeKraj(konekcija, SelectUpit);
			HTFTLabel1.Text=polKraj.prelazi[1,1].ToString();
			HTFTLabel1.Text+="      " + polKraj.prelazi[1,0].ToString();
			HTFTLabel1.Text+="      " + polKraj.prelazi[1,2].ToString();
			HTFTLabelX.Text=polKraj.prelazi[0,1].ToString();
			HTFTLabelX.Text+="      " + polKraj.prelazi[0,0].ToString();
			HTFTLabelX.Text+="      " + polKraj.prelazi[0,2].ToString();
			HTFTLabel2.Text=polKraj.prelazi[2,1].ToString();
			HTFTLabel2.Text+="      " + polKraj.prelazi[2,0].ToString();
			HTFTLabel2.Text+="      " + polKraj.prelazi[2,2].ToString();

			Igre.PrvoVece prvoVece=new Igre.PrvoVece(konekcija , SelectUpit);
			PrvoViseLabel.Text=prvoVece.VeceManjeJednako[1].ToString();
			JednakoLabel.Text=prvoVece.VeceManjeJednako[0].ToString();
			DrugoViseLabel.Text=prvoVece.VeceManjeJednako[2].ToString();
			
		}


		/// <summary>
		/// Builds the same league, season and last-N filter as FillLeague_Click, this time against
		/// the database under BazaPath. It then computes a goal odd and its reciprocal, rounded by
		/// TriDecimale, for each range whose min and max boxes are both filled.
		/// </summary>
		private void EvaluateOddGoals_Click(object sender, EventArgs e)
		{
			string test;
			Zendalix novi = new Zendalix();	
			string[] ligaIgr;
			string for2 = ";";
			char[] razd1 = for2.ToCharArray();
			OleDbConnection konekcija=new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + BazaPath + "\\Soccer.mdb" + ";Persist Security Info=False" + ";Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER");
			konekcija.Open();
			try
			{

				// A single Golovi object is reused for all three ranges. goloviKvota is read
				// straight after each IzracunajKvotu call, before the next call replaces it.
				Igre.Golovi goloviObj=new Igre.Golovi();
				ligaIgr=OddComboLige.SelectedValue.ToString().Split(razd1);
			
			
				OleDbCommand upit;
				upit=konekcija.CreateCommand();
				upit.CommandText="Select max(kolo) from Rezultati where sifraLige = ? and sezona = ? and Not(kolo is Null)";
				upit.Parameters.AddWithValue("sifraLige", ligaIgr[0]);
				upit.Parameters.AddWithValue("sezona", OddModeSezone.Text);
				test="Select * from Rezultati where sifraLige ='" + ligaIgr[0].Replace("'", "''") + "' and sezona ='"+OddModeSezone.Text.Replace("'", "''") +"'" ;
				string kola=upit.ExecuteScalar().ToString();
				if(kola!="")
				{
					int kolo=System.Convert.ToInt32(kola);
					kolo-=System.Convert.ToInt32(OddTabComboLastN.SelectedValue.ToString());
					if(System.Convert.ToInt32(OddTabComboLastN.SelectedValue.ToString())!=0)
						test+="and ( kolo >" +kolo + " or kolo = 0)";
				}

			

				// The last argument picks the part of the match: 1 for the first-half boxes, 2 for
				// the second-half boxes and 0 for the overall boxes. Non-numeric text makes
				// Convert.ToInt32 throw, and the finally block still closes the connection.
				if(goalsMaxFirst.Text!="" && goalsMinFirst.Text!="")
				{ 
					goloviObj.IzracunajKvotu(konekcija, test, System.Convert.ToInt32(goalsMinFirst.Text), System.Convert.ToInt32(goalsMaxFirst.Text), 1);
					label15.Text=goloviObj.goloviKvota.ToString();
					label16.Text=System.Convert.ToString(novi.TriDecimale(1/goloviObj.goloviKvota));
				}

				if(goalsMinSeccond.Text!="" && goalsMaxSeccond.Text!="")
				{
					goloviObj.IzracunajKvotu(konekcija, test ,System.Convert.ToInt32(goalsMinSeccond.Text), System.Convert.ToInt32(goalsMaxSeccond.Text),2);
					label17.Text=goloviObj.goloviKvota.ToString();
					label18.Text=System.Convert.ToString(novi.TriDecimale(1/goloviObj.goloviKvota));
				}

				if(goalsMinAll.Text!="" && goalsMaxAll.Text!="")
				{
					goloviObj.IzracunajKvotu(konekcija, test , System.Convert.ToInt32(goalsMinAll.Text) , System.Convert.ToInt32(goalsMaxAll.Text) , 0);
					label19.Text=goloviObj.goloviKvota.ToString();
					label20.Text=System.Convert.ToString(novi.TriDecimale(1/goloviObj.goloviKvota));
				}

			}
			finally
			{
				konekcija.Close();
			}
		}

		#endregion
		
    }//End class SoccerSkin2

}
