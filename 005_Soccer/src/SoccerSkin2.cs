/*
 * Event handlers for a soccer statistics form that read match results from the Access database
 * Soccer.mdb in the application's startup folder and turn them into odds shown in labels and
 * grids. Each handler opens its own OleDb connection, runs its queries or the Zendalix and Igre
 * helpers, and closes it before returning. Selection values travel as ';'-joined strings: tree
 * nodes and league combo items carry league and season, and the team lists carry team code and
 * season, which the odds buttons split apart. Picking a league in the tree fills both team lists
 * and sets _SifraLige; button4_Click later uses that code for the next-games lists, so the tree
 * selection must come first.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Data;
using System.Data.OleDb;

namespace Soccer
{
	public partial class SoccerSkin2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shows odds that a league match ends below a goal border typed into GoalsBorder, built
		/// from the full-time goal distribution that NapuniUkGol_120 returns.
		/// </summary>
		private void BorderTabBtn_Click(object sender, System.EventArgs e)
		{
			// An empty box would make Convert.ToInt32 throw a FormatException, so the click does
			// nothing instead.
			if(GoalsBorder.Text == "")
				return;
			if(Convert.ToInt32(GoalsBorder.Text) > 119)
			{
				this.GoalsBorder.Text = "";
				MessageBox.Show(this,"Out of scope(> 119)");
				return;
			}
			// Element 0 of the league combo value is the league code; element 1 is the season that
			// OddComboLige_SelectedIndexChanged matches against.
			string[] podaci = OddComboLige.SelectedValue.ToString().Split(";".ToCharArray());
			OleDbConnection dbConn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + System.Windows.Forms.Application.StartupPath + "\\Soccer.mdb;" + "Persist Security Info=False;Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER");
			dbConn.Open();
			long[,] niz;
			// The finally closes the connection even if a query throws; the counts are already in
			// memory, so the sums below need no connection.
			try
			{
				niz = NapuniUkGol_120(podaci[0],OddModeSezone.Text,Convert.ToInt16(OddTabComboLastN.SelectedValue),dbConn);
			}
			finally
			{
				dbConn.Close();
			}
			// Already checked to be at most 119, so it fits in Int16.
			int granica = Convert.ToInt16(this.GoalsBorder.Text);
			long sumaLass = 0;
			// sumaLass counts matches with fewer than granica goals.
			for ( int i = 0;i < granica;i++ )
				sumaLass += niz[i,0];
			// sumaFirstMatch continues from the under count through the rest of the rows, so it
			// ends as the total number of matches.
			long sumaFirstMatch = sumaLass;
			for ( int i = granica; i < 120; i++ )
				sumaFirstMatch += niz[i,0];
			double kvota;
			Zendalix objZendalix = new Zendalix();
			// Odds are total divided by under. Example: 100 matches, 40 with fewer than 3 goals,
			// border 3 gives 2.5 and a share of 1/2.5 = 0.4. With no matches below the border this
			// double division is by zero and yields Infinity or NaN, not an exception.
			kvota = objZendalix.TriDecimale(sumaFirstMatch/(double)(sumaLass));
			// Labelled granica - 1 because "fewer than granica goals" means at most granica - 1;
			// border 3 shows as "2-".
			borderOdds.Text = Convert.ToString(granica - 1) + "-  : " + kvota.ToString() + "    ";
			borderPrecent.Text = Convert.ToString(granica - 1) + "- : " + objZendalix.TriDecimale(1.0/kvota).ToString() + "    ";

			// Adding row granica extends the count to at most granica goals. Continuing the
			// example, if 20 matches had exactly 3 goals, 100/60 gives about 1.667.
			kvota = objZendalix.TriDecimale(sumaFirstMatch/(double)(sumaLass + niz[granica,0]));
			borderOdds.Text += Convert.ToString(granica) + "-  : " + kvota.ToString() + "    ";
			borderPrecent.Text +=Convert.ToString(granica) + "- : " + objZendalix.TriDecimale(1.0/kvota).ToString() + "    ";
		}

		/// <summary>
		/// Turns a table of krajDomacin and krajGost rows into total goals per match in a fixed
		/// 48-slot array. Unused slots stay -1, which the caller skips. A table with more than 48
		/// rows would overrun the array and throw IndexOutOfRangeException.
		/// </summary>
		private int[] niz_48(DataTable tabela)
		{
			int i;
			int[] nizUtakmiceGolova = new int[48];
			for (i = 0; i < 48; i++)
				nizUtakmiceGolova[i] = -1;

			i = 0;
			foreach (DataRow row in tabela.Rows)
			{
				nizUtakmiceGolova[i] = Convert.ToInt16(row["krajDomacin"]) + Convert.ToInt16(row["krajGost"]);
				i++;
			}

			return nizUtakmiceGolova;
		}

		// [g,0] = the league's matches of the season (of its last N turns when N > 0) with g goals at full time
		private long[,] NapuniUkGol_120(string sifraLige, string sezona, int zadnjihN, OleDbConnection konekcija)
		{
			// Row g counts matches with g total goals; a match with 120 or more goals would index
			// past the end and throw.
			long[,] niz = new long[120,1];
			// Single quotes are doubled so a quote inside a code or season cannot end the SQL
			// string literal.
			string uslov = " where sifraLige ='" + sifraLige.Replace("'", "''") + "' and sezona ='" + sezona.Replace("'", "''") + "'";
			OleDbCommand upit = konekcija.CreateCommand();
			// The highest turn (kolo) in the season is the reference point for the last-N filter.
			upit.CommandText = "Select max(kolo) from Rezultati" + uslov;
			// With no matching rows, max returns NULL, which arrives as DBNull and becomes an
			// empty string, hence the check on the next line.
			string kola = upit.ExecuteScalar().ToString();
			if (kola != "" && zadnjihN > 0)
				uslov += " and kolo >" + (Convert.ToInt32(kola) - zadnjihN);
			DataTable domacini = new DataTable();
			// One query per distinct home team keeps each team's result set within the 48 slots
			// that niz_48 allows.
			new OleDbDataAdapter("Select distinct sifraDomacina from Rezultati" + uslov, konekcija).Fill(domacini);
			// each match once, as its home team's: no team plays more than 48 of them in a season
			foreach (DataRow domacin in domacini.Rows)
			{
				DataTable utakmice = new DataTable();
				new OleDbDataAdapter("Select krajDomacin, krajGost from Rezultati" + uslov + " and sifraDomacina ='" + domacin[0].ToString().Replace("'", "''") + "'", konekcija).Fill(utakmice);
				// Slots of -1 are padding from niz_48, not matches.
				foreach (int golova in niz_48(utakmice))
					if (golova >= 0)
						niz[golova,0]++;
			}
			return niz;
		}

		/// <summary>
		/// Only nodes whose sifraNode contains ';' (league and season) load data; any other node
		/// just resets the cursor at the end.
		/// </summary>
		private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if ( ((myTreeNode)(e.Node)).sifraNode.IndexOf(";") > -1 )
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				char[] delimiter = ";".ToCharArray();
				string[] podaci = ((myTreeNode)e.Node).sifraNode.Split(delimiter);
				DataSet dataSet1 = new DataSet();
				OleDbConnection pConnexion = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
					"Data Source=" + System.Windows.Forms.Application.StartupPath +
					"\\Soccer.mdb;" + "Persist Security Info=False;Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER");
				pConnexion.Open();
				// Kept for button4_Click, which builds the next-games lists from it.
				_SifraLige = podaci[0];
				// OleDb binds '?' placeholders by position, not by name, so the two parameters
				// must be added in this order.
				string MyRequest = "Select * from TimoviLige where sifraLige = ? and sezona = ?";
				OleDbCommand command = new OleDbCommand(MyRequest, pConnexion);
				command.Parameters.AddWithValue("@sifraLige", podaci[0]);
				command.Parameters.AddWithValue("@sezona", podaci[1]);
				OleDbDataAdapter dataAdapter = new OleDbDataAdapter(command);
				dataAdapter.Fill(dataSet1, "Timovi");
				// BeginUpdate/EndUpdate hold off repainting while both lists are rebuilt.
				listImageDomacin.BeginUpdate();
				listImageGost.BeginUpdate();
				// Selections are cleared before the data lists are emptied so no index points past
				// the new contents.
				this.listImageDomacin.SelectedIndex = -1;
				this.listImageGost.SelectedIndex = -1;
				this.listImageDomacin.DataSourceList.Clear();
				this.listImageGost.DataSourceList.Clear();
				foreach (DataRow dataRow in dataSet1.Tables["Timovi"].Rows)
				{
					// Each item's value is "teamCode;season", the form that button4_Click and
					// button5_Click split on ';'.
					this.listImageDomacin.AddItem(dataRow["imeTima"].ToString(), dataRow["sifraTima"].ToString() + ";" + podaci[1]);
					this.listImageGost.AddItem(dataRow["imeTima"].ToString(), dataRow["sifraTima"].ToString() + ";" + podaci[1]);
				}
				// The lists are rebound only after every item has been added.
				listImageGost.SetDataSource();
				listImageDomacin.SetDataSource();
				listImageDomacin.EndUpdate();
				listImageGost.EndUpdate();
				{
					Zendalix objZendalix = new Zendalix();
					// The grid is formatted first and then bound to the league table built over
					// the still-open connection.
					objZendalix.FormatTabelaPrvenstva(ExModeLeagueTableGrid);
					ExModeLeagueTableGrid.DataSource = objZendalix.TabelaPrvenstvaLige(podaci[0],podaci[1],pConnexion);
					// The connection is closed only after TabelaPrvenstvaLige, which needs it, has
					// returned.
					pConnexion.Close();
				}
			}
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		private void splitter2_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
		{
		
		}

		/// <summary>
		/// Computes the full set of odds for the selected home and guest teams, fills the
		/// past-games grid and loads each team's next home and away games.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			if(this.listImageGost.Items.Count >0)
			{
				Zendalix.HOMEAWAY thOdabranaLokacija;
				string timDomacin,timGost,sezona;
				string[] temp = new string[2];
				char[] delimiter = ";".ToCharArray();
				// With nothing selected, SelectedValue is null and ToString throws; the catch
				// turns that into a silent return.
				try
				{
					temp = listImageDomacin.SelectedValue.ToString().Split(delimiter);
				}
				catch (System.Exception)
				{
					return;
				}
				timDomacin = temp[0];
				// The season comes from the home team's value; the guest value's season is not
				// used.
				sezona = temp[1];
				try
				{
					temp = listImageGost.SelectedValue.ToString().Split(delimiter);
				}
				catch (System.Exception)
				{
					return;
				}
				timGost = temp[0];
				OleDbConnection pConnexion = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
					"Data Source=" + System.Windows.Forms.Application.StartupPath +
					"\\Soccer.mdb;" + "Persist Security Info=False;Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER");
				pConnexion.Open();
				try
				{
					Zendalix objvlado = new Zendalix();
					Igre.Golovi goloviOdd = new Igre.Golovi();
					Igre.KonacanIshod konacanIshod = new Igre.KonacanIshod();
					Igre.PoluvremeKraj poluvremeKraj = new Igre.PoluvremeKraj();
					Igre.PrvoVece prvoVece = new Igre.PrvoVece();
					// The radio buttons choose which of the pair's games count; if neither A nor H
					// is checked, both home and away games are used.
					if (this.ExModeRadioButtonA.Checked == true)
						thOdabranaLokacija = Zendalix.HOMEAWAY.away;
					else if(this.ExModeRadioButtonH.Checked == true)
						thOdabranaLokacija = Zendalix.HOMEAWAY.home;
					else
						thOdabranaLokacija = Zendalix.HOMEAWAY.homeAway;
					DataTable dobavljenaTabela = objvlado.ExModeUtakmice(timDomacin,
						timGost, sezona, thOdabranaLokacija,
						Convert.ToInt32(this.ExModeLastN.SelectedValue.ToString()), pConnexion);

					// Each IzracunajKvotu call overwrites goloviKvota, so every result is read
					// into a label before the next call. The last argument uses the same values 1,
					// 2 and 0 that button5_Click passes for the F, S and unlabelled range boxes.
					goloviOdd.IzracunajKvotu(dobavljenaTabela,1,10,1);
					this.ExModeGoalsP.Text =objvlado.FormatString(objvlado.TriDecimale(goloviOdd.goloviKvota).ToString());
					this.ExModeGoalsP.Text +="          ";
					goloviOdd.IzracunajKvotu(dobavljenaTabela,2,10,1);
					this.ExModeGoalsP.Text +=objvlado.FormatString(objvlado.TriDecimale(goloviOdd.goloviKvota).ToString());
					goloviOdd.IzracunajKvotu(dobavljenaTabela,2,10,2);
					this.ExModeGoalsP.Text +="          ";
					this.ExModeGoalsP.Text +=objvlado.FormatString(objvlado.TriDecimale(goloviOdd.goloviKvota).ToString());

					goloviOdd.IzracunajKvotu(dobavljenaTabela,0,1,0);
					this.ExModeGoals1.Text =objvlado.FormatString(objvlado.TriDecimale(goloviOdd.goloviKvota).ToString());
					this.ExModeGoals1.Text +="         ";
					goloviOdd.IzracunajKvotu(dobavljenaTabela,0,2,0);
					this.ExModeGoals1.Text +=objvlado.FormatString(objvlado.TriDecimale(goloviOdd.goloviKvota).ToString());
					this.ExModeGoals1.Text +="        ";
					goloviOdd.IzracunajKvotu(dobavljenaTabela,2,3,0);
					this.ExModeGoals1.Text +=objvlado.FormatString(objvlado.TriDecimale(goloviOdd.goloviKvota).ToString());

					goloviOdd.IzracunajKvotu(dobavljenaTabela,3,15,0);
					this.ExModeGoals2.Text =objvlado.FormatString(objvlado.TriDecimale(goloviOdd.goloviKvota).ToString());
					this.ExModeGoals2.Text +="      ";
					goloviOdd.IzracunajKvotu(dobavljenaTabela,4,15,0);
					this.ExModeGoals2.Text +=objvlado.FormatString(objvlado.TriDecimale(goloviOdd.goloviKvota).ToString());
					this.ExModeGoals2.Text +="       ";
					goloviOdd.IzracunajKvotu(dobavljenaTabela,4,6,0);
					this.ExModeGoals2.Text +=objvlado.FormatString(objvlado.TriDecimale(goloviOdd.goloviKvota).ToString());
					this.ExModeGoals2.Text +="      ";
					goloviOdd.IzracunajKvotu(dobavljenaTabela,5,15,0);
					this.ExModeGoals2.Text +=objvlado.FormatString(objvlado.TriDecimale(goloviOdd.goloviKvota).ToString());

					konacanIshod.IzracunajKvote(dobavljenaTabela);
					// IshodMeca index 1 feeds the Win label, 0 Drawn and 2 Lose.
					this.ExModeFSWin.Text =objvlado.FormatString(konacanIshod.IshodMeca[1].ToString());
					this.ExModeFSDrawn.Text =objvlado.FormatString(konacanIshod.IshodMeca[0].ToString());
					this.ExModeFSLose.Text =objvlado.FormatString(konacanIshod.IshodMeca[2].ToString());
				
					// Two single-outcome odds a and b combine as a*b/(a+b), which equals 1/(1/a +
					// 1/b). Example: 2.0 and 4.0 give 8/6, about 1.333.
					this.ExMode12.Text = objvlado.FormatString(objvlado.TriDecimale((konacanIshod.IshodMeca[1] * konacanIshod.IshodMeca[2])/(konacanIshod.IshodMeca[1] + konacanIshod.IshodMeca[2])).ToString());
					this.ExModeX2.Text = objvlado.FormatString(objvlado.TriDecimale((konacanIshod.IshodMeca[0] * konacanIshod.IshodMeca[2])/(konacanIshod.IshodMeca[0] + konacanIshod.IshodMeca[2])).ToString());
					this.ExMode1X.Text = objvlado.FormatString(objvlado.TriDecimale((konacanIshod.IshodMeca[1] * konacanIshod.IshodMeca[0])/(konacanIshod.IshodMeca[1] + konacanIshod.IshodMeca[0])).ToString());

					prvoVece.IzracunajKvote(dobavljenaTabela);
					// VeceManjeJednako index 1 feeds FirstMore, 0 FirstEven and 2 SecondMore.
					this.ExModeFirstMore.Text =objvlado.FormatString(prvoVece.VeceManjeJednako[1].ToString());
					this.ExModeFirstEven.Text =objvlado.FormatString(prvoVece.VeceManjeJednako[0].ToString());
					this.ExModeSecondMore.Text =objvlado.FormatString(prvoVece.VeceManjeJednako[2].ToString());
				
					poluvremeKraj.IzracunajKvote(dobavljenaTabela);
					// Rows 1, 2 and 0 of prelazi fill Prelazi1, Prelaz2 and PrelaziX in turn, each
					// laid out in column order 1, 0, 2.
					this.ExModePrelazi1.Text =objvlado.FormatString(poluvremeKraj.prelazi[1,1].ToString()) + 
						"         ";
					this.ExModePrelazi1.Text +=objvlado.FormatString(poluvremeKraj.prelazi[1,0].ToString()) +
						"        ";
					this.ExModePrelazi1.Text +=objvlado.FormatString(poluvremeKraj.prelazi[1,2].ToString());
					this.ExModePrelaz2.Text =objvlado.FormatString(poluvremeKraj.prelazi[2,1].ToString()) +
						"         ";
					this.ExModePrelaz2.Text +=objvlado.FormatString(poluvremeKraj.prelazi[2,0].ToString()) +
						"        ";
					this.ExModePrelaz2.Text +=objvlado.FormatString(poluvremeKraj.prelazi[2,2].ToString());
					this.ExModePrelaziX.Text =objvlado.FormatString(poluvremeKraj.prelazi[0,1].ToString()) +
						"         ";
					this.ExModePrelaziX.Text +=objvlado.FormatString(poluvremeKraj.prelazi[0,0].ToString()) +
						"          ";
					this.ExModePrelaziX.Text +=objvlado.FormatString(poluvremeKraj.prelazi[0,2].ToString());

					// Three odds a, b, c combine as abc/(ab + bc + ac), which is 1/(1/a + 1/b +
					// 1/c). Example: 3, 3 and 3 give 27/27 = 1.
					this.ExModeP1.Text =objvlado.FormatString(objvlado.TriDecimale(
						(poluvremeKraj.prelazi[1,0] * poluvremeKraj.prelazi[1,1] * poluvremeKraj.prelazi[1,2])/
						(poluvremeKraj.prelazi[1,1] * poluvremeKraj.prelazi[1,0] + poluvremeKraj.prelazi[1,1] * poluvremeKraj.prelazi[1,2] + 
						poluvremeKraj.prelazi[1,0] * poluvremeKraj.prelazi[1,2])).ToString());
					this.ExModeP2.Text =objvlado.FormatString(objvlado.TriDecimale(
						(poluvremeKraj.prelazi[2,0] * poluvremeKraj.prelazi[2,1] * poluvremeKraj.prelazi[2,2])/
						(poluvremeKraj.prelazi[2,1] * poluvremeKraj.prelazi[2,0] + poluvremeKraj.prelazi[2,1] * poluvremeKraj.prelazi[2,2] + 
						poluvremeKraj.prelazi[2,0] * poluvremeKraj.prelazi[2,2])).ToString());
					this.ExModePX.Text =objvlado.FormatString(objvlado.TriDecimale(
						(poluvremeKraj.prelazi[0,0] * poluvremeKraj.prelazi[0,1] * poluvremeKraj.prelazi[0,2])/
						(poluvremeKraj.prelazi[0,1] * poluvremeKraj.prelazi[0,0] + poluvremeKraj.prelazi[0,1] * poluvremeKraj.prelazi[0,2] + 
						poluvremeKraj.prelazi[0,0] * poluvremeKraj.prelazi[0,2])).ToString());

					// The same match query runs again, and its result is expanded by
					// OdigraneUtakmice_IzTabele for the past-games grid.
					DataTable table = objvlado.ExModeUtakmice(timDomacin,timGost,sezona,thOdabranaLokacija, Convert.ToInt32(this.ExModeLastN.SelectedValue), pConnexion);
					DataTable table2 = objvlado.OdigraneUtakmice_IzTabele(table,pConnexion);
					objvlado.FormatPastGames(this.ExModePastGamesGrid);
					this.ExModePastGamesGrid.DataSource = table2;

					// Refresh repaints each control at once, while the handler is still running.
					this.ExMode12.Refresh();
					this.ExMode1X.Refresh();
					this.ExModeX2.Refresh();

					this.ExModeFSWin.Refresh(); 
					this.ExModeFSDrawn.Refresh();
					this.ExModeFSLose.Refresh(); 
				
					this.ExModeFirstMore.Refresh();
					this.ExModeFirstEven.Refresh();
					this.ExModeSecondMore.Refresh();

					this.ExModeP1.Refresh(); 
					this.ExModeP2.Refresh();
					this.ExModePX.Refresh();

					this.ExModePrelazi1.Refresh();
					this.ExModePrelaziX.Refresh();
					this.ExModePrelaz2.Refresh();

					this.ExModeGoals1.Refresh();
					this.ExModeGoals2.Refresh(); 
					this.ExModeGoalsP.Refresh();

					this.ExModePastGamesGrid.Refresh();

					this.groupBoxHome.Text = "Next games for " + this.listImageDomacin.Text;
					this.groupBoxAway.Text = "Next games for " + this.listImageGost.Text;

					// The league code comes from the last tree selection in treeView1_AfterSelect;
					// DisplayMember and ValueMember are set after each DataSource, naming its
					// columns.
					this.NextHomeHome.DataSource = objvlado.NextHomeGames(timDomacin,this._SifraLige,sezona,pConnexion);
					this.NextHomeHome.DisplayMember = "imeTima";
					this.NextHomeHome.ValueMember = "sifraTima";
					this.NextAwayHome.DataSource = objvlado.NextAwayGames(timDomacin,this._SifraLige,sezona,pConnexion);
					this.NextAwayHome.DisplayMember = "imeTima";
					this.NextAwayHome.ValueMember = "sifraTima";

					this.NextHomeAway.DataSource = objvlado.NextHomeGames(timGost,this._SifraLige,sezona,pConnexion);
					this.NextHomeAway.DisplayMember = "imeTima";
					this.NextHomeAway.ValueMember = "sifraTima";
					this.NextAwayAway.DataSource = objvlado.NextAwayGames(timGost,this._SifraLige,sezona,pConnexion);
					this.NextAwayAway.DisplayMember = "imeTima";
					this.NextAwayAway.ValueMember = "sifraTima";

				}
				finally
				{
					// Runs even when a helper throws, so the connection is not left open.
					pConnexion.Close();
				}
			}
		}

		/// <summary>
		/// Rebuilds the league tree for the season in ExModeComboSezone, clearing the old nodes
		/// first so none are repeated.
		/// </summary>
		private void button6_Click(object sender, System.EventArgs e)
		{
			OleDbConnection pConnexion = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
				"Data Source=" + System.Windows.Forms.Application.StartupPath +
				"\\Soccer.mdb;" + "Persist Security Info=False;Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER");
			pConnexion.Open();
			Zendalix objZendalix = new Zendalix();
			this.treeView1.Nodes.Clear();
			objZendalix.ExModeNapuniLigeTreeView(pConnexion , this.ExModeComboSezone.Text, this.treeView1);
			pConnexion.Close();
		}

		/// <summary>
		/// Computes goal-range odds from the user's own min/max boxes for the selected teams. Each
		/// pair is used only when both boxes are filled.
		/// </summary>
		private void button5_Click(object sender, System.EventArgs e)
		{
			string timDomacin,timGost,sezona;
			string[] temp = new string[2];
			char[] delimiter = ";".ToCharArray();

			if ( this.listImageDomacin.Items.Count == 0 )
				return;
			// Null selections are checked up front here, not caught as in button4_Click.
			if ( this.listImageDomacin.SelectedValue == null || this.listImageGost.SelectedValue == null )
				return;
			temp = listImageDomacin.SelectedValue.ToString().Split(delimiter);
			timDomacin = temp[0];
			sezona = temp[1];

			temp = listImageGost.SelectedValue.ToString().Split(delimiter);
			timGost = temp[0];
			
			Zendalix.HOMEAWAY thOdabranaLokacija;
			if (this.ExModeRadioButtonA.Checked == true)
				thOdabranaLokacija = Zendalix.HOMEAWAY.away;
			else if(this.ExModeRadioButtonH.Checked == true)
				thOdabranaLokacija = Zendalix.HOMEAWAY.home;
			else
				thOdabranaLokacija = Zendalix.HOMEAWAY.homeAway;

			OleDbConnection pConnexion = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
				"Data Source=" + System.Windows.Forms.Application.StartupPath +
				"\\Soccer.mdb;" + "Persist Security Info=False;Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER");
			pConnexion.Open();
			try
			{
				Zendalix objvlado = new Zendalix();
				Igre.Golovi goloviOdd = new Igre.Golovi();
				DataTable dobavljenaTabela = objvlado.ExModeUtakmice(timDomacin,
					timGost, sezona, thOdabranaLokacija,
					Convert.ToInt32(this.ExModeLastN.SelectedValue), pConnexion);

				if( this.ExModeTxtFMax.Text != "" && this.ExModeTxtFMin.Text != "")
				{
					goloviOdd.IzracunajKvotu(dobavljenaTabela,Convert.ToInt32(this.ExModeTxtFMin.Text),Convert.ToInt32(this.ExModeTxtFMax.Text),1);
					// The raw odds go to the first label; the second shows the matching share
					// 1/odds through TriDecimale.
					this.label51.Text = objvlado.FormatString(goloviOdd.goloviKvota.ToString());
					this.label50.Text = objvlado.FormatString(Convert.ToString(objvlado.TriDecimale(1/goloviOdd.goloviKvota)));
				}

				if( this.ExModeTxtSMax.Text != "" && this.ExModeTxtSMin.Text != "")
				{
					goloviOdd.IzracunajKvotu(dobavljenaTabela,Convert.ToInt32(this.ExModeTxtSMin.Text),Convert.ToInt32(this.ExModeTxtSMax.Text),2);
					this.label49.Text = objvlado.FormatString(goloviOdd.goloviKvota.ToString());
					this.label48.Text = objvlado.FormatString(Convert.ToString(objvlado.TriDecimale(1/goloviOdd.goloviKvota)));
				}

				if( this.ExModeTxtMax.Text != "" && this.ExModeTxtMin.Text != "")
				{
					goloviOdd.IzracunajKvotu(dobavljenaTabela,Convert.ToInt32(this.ExModeTxtMin.Text),Convert.ToInt32(this.ExModeTxtMax.Text),0);
					this.label47.Text = objvlado.FormatString(goloviOdd.goloviKvota.ToString());
					this.label46.Text = objvlado.FormatString(Convert.ToString(objvlado.TriDecimale(1/goloviOdd.goloviKvota)));
				}
			
			}
			finally
			{
				pConnexion.Close();
			}
		}

		/// <summary>
		/// Setting Handled drops the key before the TextBox sees it; char 8 is backspace. The same
		/// filter is repeated in all thirteen handlers below, so a change to the allowed keys has
		/// to be made in each.
		/// </summary>
		private void GoalsBorder_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// only digits and backspace can be typed in that filed.
			if( !char.IsDigit(e.KeyChar) && e.KeyChar!=8 )
				e.Handled=true;
		}

		private void goalsMinFirst_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// only digits and backspace can be typed in that filed.
			if( !char.IsDigit(e.KeyChar) && e.KeyChar!=8 )
				e.Handled=true;
		}

		private void goalsMaxFirst_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// only digits and backspace can be typed in that filed.
			if( !char.IsDigit(e.KeyChar) && e.KeyChar!=8 )
				e.Handled=true;
		}

		private void goalsMinSeccond_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// only digits and backspace can be typed in that filed.
			if( !char.IsDigit(e.KeyChar) && e.KeyChar!=8 )
				e.Handled=true;
		}

		private void goalsMaxSeccond_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// only digits and backspace can be typed in that filed.
			if( !char.IsDigit(e.KeyChar) && e.KeyChar!=8 )
				e.Handled=true;
		}

		private void goalsMinAll_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// only digits and backspace can be typed in that filed.
			if( !char.IsDigit(e.KeyChar) && e.KeyChar!=8 )
				e.Handled=true;
		}

		private void goalsMaxAll_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// only digits and backspace can be typed in that filed.
			if( !char.IsDigit(e.KeyChar) && e.KeyChar!=8 )
				e.Handled=true;
		}

		private void ExModeTxtFMin_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// only digits and backspace can be typed in that filed.
			if( !char.IsDigit(e.KeyChar) && e.KeyChar!=8 )
				e.Handled=true;
		}

		private void ExModeTxtFMax_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// only digits and backspace can be typed in that filed.
			if( !char.IsDigit(e.KeyChar) && e.KeyChar!=8 )
				e.Handled=true;
		}

		private void ExModeTxtSMin_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// only digits and backspace can be typed in that filed.
			if( !char.IsDigit(e.KeyChar) && e.KeyChar!=8 )
				e.Handled=true;
		}

		private void ExModeTxtSMax_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// only digits and backspace can be typed in that filed.
			if( !char.IsDigit(e.KeyChar) && e.KeyChar!=8 )
				e.Handled=true;
		}

		private void ExModeTxtMin_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// only digits and backspace can be typed in that filed.
			if( !char.IsDigit(e.KeyChar) && e.KeyChar!=8 )
				e.Handled=true;
		}

		private void ExModeTxtMax_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// only digits and backspace can be typed in that filed.
			if( !char.IsDigit(e.KeyChar) && e.KeyChar!=8 )
				e.Handled=true;
		}

		/// <summary>
		/// Cases follow each item's Index within its parent menu; index 2 has no case and does
		/// nothing.
		/// </summary>
		private void MenuItemFileClick(object sender, System.EventArgs e)
		{
			// file - menu items 
			switch(((MenuItem)sender).Index)
			{
				case 0: // settings
					Settings settings = new Settings();
					settings.ShowDialog(this);
					break;
				case 1: // download data from the web
					Zendalix objZendalix = new Zendalix();
					// The download starts only if DozvoljenoUpdate allows it; otherwise a message
					// is shown.
					if(objZendalix.DozvoljenoUpdate())
					{
						// The main buttons are disabled before the download begins so they cannot
						// be used while it runs.
						this.button3.Enabled = false;
						this.button4.Enabled = false;
						this.FillLeague.Enabled = false;
						// DownloadData runs on a separate thread so the form's message loop keeps
						// running during the download.
						System.Threading.Thread thrd = new System.Threading.Thread(new System.Threading.ThreadStart(DownloadData));
						thrd.Priority = System.Threading.ThreadPriority.AboveNormal ;
						thrd.Start();
					}
					else
						MessageBox.Show("You are not a register member !!");
					break;
				case 3: // exit
					this.Close();
					break;
			}
		}

		/// <summary>
		/// Results opens modeless with this form as owner; both registration dialogs open modally,
		/// and index 3 differs from index 2 only in Trial, title and label text.
		/// </summary>
		private void MenuItemToolsClick(object sender, System.EventArgs e)
		{
			// Menu items for the tools forms
			switch(((MenuItem)sender).Index)
			{
				case 0:
					Results resultsForm = new Results();
					resultsForm.Owner = this;
					resultsForm.Show();
					break;
				case 3: 
					Registration trialRegistrationForm = new Registration();
					trialRegistrationForm.Owner = this;
					trialRegistrationForm.Trial = true;
					trialRegistrationForm.Text = "Trial";
					trialRegistrationForm.RegistrationLabel.Text = "This is a dialog for the 'trial' registration";
					trialRegistrationForm.ShowDialog();
					break;
				case 2: 
					Registration registrationForm = new Registration();
					registrationForm.Owner = this;
					registrationForm.RegistrationLabel.Text ="This is a registration dialog" + Environment.NewLine + "input the data and then click Next button";
					registrationForm.ShowDialog();
					break;
			}
		}

		/// <summary>
		/// The search form gets this form through roditelj before it is shown.
		/// </summary>
		private void MenuItemsSearchClick(object sender, System.EventArgs e)
		{

			switch(((MenuItem)sender).Index)
			{
				case 0: // search current turn for selected users
					CurrentTurnSearch f = new CurrentTurnSearch();  
					f.roditelj = this;
					f.Show();
					break;
			}
		}

		/// <summary>
		/// Selects the season entry in OddModeSezone whose first column equals the season in the
		/// league value. Items are cast to DataRowView, so the combo must be bound to table data;
		/// if no row matches, the selection stays unchanged.
		/// </summary>
		private void OddComboLige_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string[] podaci = OddComboLige.SelectedValue.ToString().Split(";".ToCharArray());
			for (int i = 0; i< OddModeSezone.Items.Count; i++)
			{
				string c = ((DataRowView) OddModeSezone.Items[i]).Row[0].ToString() ;
				if (c == podaci[1])
				{
					OddModeSezone.SelectedIndex = i;
					break;
				}
			}
		}
	}
}
