/*
 * Reads football fixtures and results from an Access database through OleDb and turns them into
 * DataTables of team success rates, computed odds, match histories and league standings, then
 * styles the WinForms grids and fills the combo boxes, list box and tree view that show them.
 * Private builders assemble the SQL text, passing every literal through SqlText, and the public
 * methods fill DataSets, trim each team's matches to the newest N with Zadnjih_N and score them
 * with ZadovoljavaKriterijum or the Igre calculators. Every query method except OddLigeTekucegKola
 * uses the connection the caller passes and leaves it open, so the caller must open it first. In
 * the Top and Bottom lists Kvota is total matches over favourable matches, so a lower value means
 * a more frequent outcome, and results are sorted and cut by it. Two static flags, set by the
 * registry and User.txt check in Clan_Je_Validan, decide what DozvoljenoUpdate returns, and a
 * static picture cache is shared by every instance.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Leadit.ExtendedDataGrid;
using System.IO;
using ListAndBoxImageControl;
using Microsoft.Win32;
namespace Soccer
{
	/// <summary>
	/// Holds no instance state besides the shared static flags and the static picture cache, so one
	/// instance can serve every screen; each method works only from its arguments and returns new
	/// DataTables or writes into the controls it is given.
	/// </summary>
	public class Zendalix
	{
		/// <summary>
		/// Set to true only by Clan_Je_Validan, when the Trial registry entry matches User.txt and
		/// is less than 46 days old; nothing here resets it, so it stays true for the rest of the
		/// process.
		/// </summary>
		static public bool _TrialVerzija=false;
		/// <summary>
		/// Set to true only by Clan_Je_Validan on the Registracija path; DozvoljenoUpdate reads it
		/// together with _TrialVerzija.
		/// </summary>
		static public bool _RegistrovanaVerzija=false;
	
		/// <summary>
		/// A connection string is assembled as this constant, then the database file path, then
		/// ACCES_CONNECTION_STRING2, as OddLigeTekucegKola does for Soccer.mdb in the startup
		/// folder.
		/// </summary>
		public const string ACCES_CONNECTION_STRING1="Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
		public const string ACCES_CONNECTION_STRING2=";Persist Security Info=False;Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER";
		public const string TABLE_NAME="PrikazRezultata";
		/// <summary>
		/// Column names of the Rezultati, TekuceKolo, TimoviLige and Lige tables, shared by the
		/// query text and the DataRow lookups so both spell them alike; the half-time columns PDOM
		/// and PGOST may hold DBNull, which ZadovoljavaKriterijum and the history builders handle,
		/// while the full-time columns are converted without a null check.
		/// </summary>
		public const string PDOM="poluvremeDomacin";
		public const string PGOST="poluvremeGost";
		public const string DAT="Datum";
		public const string KDOM="krajDomacin";
		public const string KGOST="krajGost";
		public const string SIFDOM="sifraDomacina";
		public const string SIFGOST="sifraGosta";
		public const string SEZONA="sezona";
		public const string SIFTIMA="sifraTima";
		public const string SIFLIGE="sifraLige";
		public const string IMETIMA="ImeTima";
		public const string SIFZEM="sifraZemlje";
	
		/// <summary>
		/// The numbers match the values DodajStavkePlace stores (1 at home, 2 away, 0 both), so a
		/// chosen value maps onto this enum by its number; the query builders use it to choose the
		/// host column, the guest column or both.
		/// </summary>
		public enum HOMEAWAY
		{
			homeAway =0,
			home = 1,
			away = 2,
		}

		/// <summary>
		/// Nothing to set up, because every method works from its arguments and the static members.
		/// </summary>
		public Zendalix()
		{
			
		}
		/// 
		/// FUNCTIONS FOR CALCULATE INPORTAIN DATA
		/// 
		//***************************************************************************************//
		private static string SqlText(string vrednost)
		{
			// Null becomes an empty string, so a missing code turns into '' inside the query
			// instead of throwing; otherwise each single quote is doubled so the value stays
			// inside its quoted SQL literal, e.g. A'B becomes A''B.
			if (vrednost==null)
				return "";
			return vrednost.Replace("'","''");
		}
		private string MakeQuerySelectTL(string[] sifreLiga,string sezona)
		{
			// Only the first entry is tested for "All", the value DodajStavkeLige gives its first
			// item; with it, any further codes are ignored and only the season filters. An empty
			// array throws IndexOutOfRangeException here, before the Length test below is reached.
			if (sifreLiga[0]=="All")
			{
				return " Select sifraTima,sifraLige,ImeTima from TimoviLige where sezona ='"+SqlText(sezona)+"'"; 
			}
			else
			{
				// Example: codes {3, 7} and season s give "... where (sifraLige ='3' or sifraLige
				// ='7') and sezona ='s'", listing every team of either league in that season.
				string strSQL=" Select sifraTima,sifraLige,ImeTima from TimoviLige where ";
				// The league tests are bracketed so their ORs bind before the AND with the season;
				// the last code closes the bracket and appends the AND that the season test
				// follows.
				if (sifreLiga.Length!=0)
				{
					strSQL+="(";
					for (int i=0;i<sifreLiga.Length;i++)
					{
						if (i==sifreLiga.Length-1)
						{
							strSQL+="sifraLige ='"+SqlText(sifreLiga[i])+"') and ";
						}
						else
						{
							strSQL+="sifraLige ='"+SqlText(sifreLiga[i])+"' or ";
						}
					}
				}
				strSQL+="sezona ='"+SqlText(sezona)+"'";
				return strSQL;
			};
		}
		/// <summary>
		/// Builds the query for one team's results in a season, restricted by mesto to matches
		/// where it is host, guest or either, ordered newest first; Zadnjih_N depends on that order
		/// to keep the latest N matches, and every Top, Bottom, history and standings method goes
		/// through here.
		/// </summary>
		private string MakeQuerySelectRez(string sezona,string sifraTima,HOMEAWAY mesto)
		{
			string strSQL="Select * from Rezultati where ";
			strSQL+="sezona ='"+SqlText(sezona)+"' and (";
			if (mesto==HOMEAWAY.home)
			{
				strSQL+="sifraDomacina ='"+SqlText(sifraTima)+"'";
			}
			else if (mesto==HOMEAWAY.away)
			{
				strSQL+="sifraGosta ='"+SqlText(sifraTima)+"'";
			}
			else 
			{
				// homeAway, and any value that is neither home nor away, fall here and match the
				// team in either column.
				strSQL+="sifraDomacina ='"+SqlText(sifraTima)+"' or sifraGosta ='"+SqlText(sifraTima)+"'";
			}
			// The closing bracket pairs with the one opened after the season test, keeping the OR
			// of the both-sides case inside it so the season still restricts both halves.
			strSQL+=") order by Datum desc";
			return strSQL;
		}
		/// <summary>
		/// Builds the match set for a fixture from each side's own record rather than from their
		/// meetings: away uses only the guest's away games, homeAway unites the host's home games
		/// with the guest's away games, and home or any other value uses only the host's home
		/// games. All variants are ordered newest first.
		/// </summary>
		private string MakeKvoteUtakmice(string sifraDomacina,string sifraGosta,string sezona,HOMEAWAY mesto)
		{
			string strSQL;
			if (mesto==HOMEAWAY.away)
			{
				strSQL="Select * from Rezultati where sifraGosta ='"+SqlText(sifraGosta)+"' and sezona ='"+SqlText(sezona)+"'";
			}
			else if (mesto==HOMEAWAY.homeAway)
			{
				// The OR is bracketed so the season test applies to both the host's and the
				// guest's matches.
				strSQL="Select * from Rezultati where (sifraDomacina ='"+SqlText(sifraDomacina)+"' or sifraGosta ='"+SqlText(sifraGosta)+"') and sezona ='"+SqlText(sezona)+"'";
			}
			else
			{
				strSQL="Select * from Rezultati where sifraDomacina ='"+SqlText(sifraDomacina)+"' and sezona ='"+SqlText(sezona)+"'";
			}
			return strSQL+" order by Datum desc";


		}
		/// <summary>
		/// Lists the fixture pairs of the current round (TekuceKolo) for one league and season;
		/// Kvote_1 iterates these and builds one odds row per pair.
		/// </summary>
		private string MakeKvoteParovi(string sifraLige,string sezona)
		{
			string strSQL="Select sifraDomacina,sifraGosta from TekuceKolo where sifraLige ='"+SqlText(sifraLige)+"' and sezona ='"+SqlText(sezona)+"'";
			return strSQL;

		}		
		/// <summary>
		/// Returns each league joined with the seasons in which it has current-round fixtures;
		/// DISTINCT collapses the one-row-per-fixture join to one row per league and season.
		/// </summary>
		private string MakeLigeTekucegKola()
		{
			string strSQL="SELECT distinct  Lige.*, TekuceKolo.sezona ";
			strSQL+="FROM Lige INNER JOIN TekuceKolo ON Lige.sifraLige = TekuceKolo.sifraLige";
			return strSQL;
		}
		/// <summary>
		/// Tests one result row against bet code n, named by the inline comments. A missing
		/// half-time score becomes -1, so half-time codes still evaluate: with both missing,
		/// pdom==pgost holds and codes 5 and 13 to 15 count the match. Full-time columns are
		/// converted with no null check, so DBNull there throws FormatException, which the Top and
		/// Bottom callers catch. Any code not listed, such as 0 or 7, returns true and counts every
		/// match.
		/// </summary>
		private bool ZadovoljavaKriterijum(DataRow dr,int n)
		{
			int pdom,pgost,kdom,kgost;
			if (dr[PDOM]!=System.DBNull.Value) 
				pdom=System.Convert.ToInt32(dr[PDOM].ToString());
			else
				pdom=-1;
			if (dr[PGOST]!=System.DBNull.Value)
				pgost=System.Convert.ToInt32(dr[PGOST].ToString());
			else
				pgost=-1;
			kdom=System.Convert.ToInt32(dr[KDOM].ToString());
			kgost=System.Convert.ToInt32(dr[KGOST].ToString());
			switch  (n)
			{
				case 1: return (kdom>kgost); break;  // krajDomacin>krajGost
				case 2: return (kdom==kgost); break; // krajDomacin= krajGost
				case 3: return (kdom<kgost); break;  // krajDomacin< krajGost
				case 4: return (pdom>pgost); break;  // poluvremeDomacin>poluvremeGost
				case 5: return (pdom==pgost); break; // poluvremeDomacin=poluvremeGost
				case 6: return (pdom<pgost); break;  // poluvremeDomacin<poluvremeGost
				case 10: return (pdom>pgost && kdom>kgost) ; break;// 1-P1
				case 11: return (pdom>pgost && kdom==kgost); break;// 1-PX
				case 12: return (pdom>pgost && kdom<kgost) ; break;// 1-P2
				case 13: return (pdom==pgost && kdom>kgost); break;// X-P1
				case 14: return (pdom==pgost && kdom==kgost); break;// X-PX
				case 15: return (pdom==pgost && kdom<kgost); break;// X-P2
				case 16: return (pdom<pgost && kdom>kgost); break;// 2-P1
				case 17: return (pdom<pgost && kdom==kgost); break;// 2-PX
				case 18: return (pdom<pgost && kdom<kgost); break;// 2-P2
				// Goal lines compare the full-time total: 19 holds for totals 0 to 2 and 20 for 3
				// and above, so for a 2:1 result 19 fails and 20 holds.
				case 19: return (kdom+kgost<3); break; // U2.5 gol
				case 20: return (kdom+kgost>2); break; // O2.5 gol
				case 21: return (kdom+kgost<2); break; // U1.5 gol
				case 22: return (kdom+kgost>1 && kdom+kgost<4);break; // 23 gola na utakmici
				case 23: return (kdom+kgost>3 && kdom+kgost<7);break; // 46 gola na utakmici
				case 24: return (kdom+kgost>0);break; //0.5+ na kraju
				case 25: return (kdom+kgost>1);break; //1.5+ na kraju
				case 26: return (kdom+kgost>2);break; //2.5+ na kraju
				case 27: return (kdom+kgost>3);break; //3.5+ na kraju
				case 28: return (kdom+kgost>4);break; //4.5+ na kraju
				case 29: return (kdom+kgost>5);break; //5.5+ na kraju
				case 30: return (kdom+kgost>6);break; //6.5+ na kraju
				// Second-half goals are the full-time total minus the half-time total: 1:0 at half
				// time and 2:2 at the end give 1 against 3, so 33 holds and 31 and 32 fail.
				case 31: return (pdom+pgost>kdom+kgost-pdom-pgost);break; //1.PoluvremeIznad2.Poluvremena
				case 32: return (pdom+pgost==kdom+kgost-pdom-pgost);break;//2.PoluvremeJEdako1.Poluvremena
				case 33: return (pdom+pgost<kdom+kgost-pdom-pgost);break;//1.PoluvremeIspod2.Poluvremena
				case 34: return (kdom+kgost>0);break; //0.5+ na kraju
				case 35: return (kdom+kgost==0);break; //0 na kraju
				// Parity of the total counts 0 as even, so a 0:0 result satisfies 35 and 36
				// together.
				case 36: return ((kdom+kgost)%2==0);break; //EVEN FT
				case 37: return ((kdom+kgost)%2==1);break; //ODD FT
				// These codes shift one side by a goal: for 2:1, 40 fails (2 > 2 is false), 41
				// holds (2 == 1+1), 42 fails (2 < 2 is false) and 43 holds (3 > 1).
				case 40: return (kdom>kgost+1); break;  // krajDomacin>krajGost+1
				case 41: return (kdom==kgost+1); break; // krajDomacin= krajGost+1
				case 42: return (kdom<kgost+1); break;  // krajDomacin< krajGost+1
				case 43: return (1+kdom>kgost); break;  // krajDomacin+1>krajGost
				case 44: return (1+kdom==kgost); break; // krajDomacin+1= krajGost
				case 45: return (1+kdom<kgost); break;  // krajDomacin+1< krajGost
				// For 1:1, codes 60 and 61 both hold and 62 fails; for 2:0, 60 and 62 hold and 61
				// fails.
				case 60: return (kdom>=kgost); break;  // krajDomacin>=krajGost
				case 61: return (kdom<=kgost); break; // krajDomacin<= krajGost
				case 62: return (kdom!=kgost); break;  // krajDomacin!=krajGost
				// Half-time totals; when both half-time scores are missing the total is -2, so 70
				// and 71 fail and 72 holds.
				case 70: return (pdom+pgost>0);break; //0.5+ na kraju na pol
				case 71: return (pdom+pgost>1);break; //1.5+ na kraju na pol
				case 72: return (pdom+pgost<2);break; //U1.5 na pol vremena
				default : return true;


			}
		}
		/// <summary>
		/// Keeps the first n rows of dt and removes the rest; since the queries return newest
		/// first, that leaves the latest n matches, and n of 0 keeps everything. Example: 10 rows
		/// and n=6 delete indexes 9 down to 6 and leave 0 to 5; with 4 rows the loop does not run.
		/// </summary>
		private void Zadnjih_N(DataTable dt,int n)
		{
			if (n!=0)
			{
				// Deleting from the end keeps the lower indexes pointing at the same rows while
				// rows are marked.
				for (int i=dt.Rows.Count-1;i>=n;i--)
				{
					dt.Rows[i].Delete();
				}
				// Rows loaded by Fill are Unchanged, so Delete only marks them; AcceptChanges
				// removes the marked rows, so later loops and Rows.Count see just the kept
				// matches.
				dt.AcceptChanges();
			}
		}
		// Nove fje
		public DataTable Top_N (int top_n,int procenat,int igra,int zadnjih_n,HOMEAWAY mesto,string sezona,string[] sifreLiga,OleDbConnection konekcija)
		{	
			// For each team of the chosen leagues and season the method loads its results, keeps
			// the last zadnjih_n, counts the matches meeting code igra and adds a row when the
			// success rate beats procenat; at the end only the top_n rows with the lowest Kvota
			// remain.
			DataTable dt=new DataTable();
			
			// The adapter and both commands are created once and reused for every team, with only
			// CommandText changed on each pass.
			OleDbDataAdapter adapter=new OleDbDataAdapter();
			OleDbCommand KomanduUpit=konekcija.CreateCommand();
			OleDbCommand KomanduLige=konekcija.CreateCommand();
			DataSet ds=new DataSet();
			// Result columns: team code and name, league code and name, matches counted, matches
			// meeting the code, their share as a fraction between 0 and 1, and Kvota as total over
			// favourable.
			dt.Columns.Add("SifraTima",typeof(string));
			dt.Columns.Add(IMETIMA,typeof(string));
			dt.Columns.Add("SifraLige",typeof(string));
			dt.Columns.Add("ImeLige",typeof(string));
			dt.Columns.Add("Ukupno",typeof(int));
			dt.Columns.Add("Povoljno",typeof(int));
			dt.Columns.Add("Procenat",typeof(double));
			dt.Columns.Add("Kvota",typeof(double));
			

			string strSQL;
			strSQL=MakeQuerySelectTL(sifreLiga,sezona);
			string lige;
			int ukupnoUtakmica;
			int brojacPovoljnih;
			OleDbDataAdapter adt=new OleDbDataAdapter(strSQL,konekcija);
			// Lists the candidate teams from TimoviLige; a failure here or in the per-team Fill
			// below is outside any try, so it leaves the method with the exception.
			adt.Fill(ds,"Timovi");
			
			foreach (DataRow dr in ds.Tables["Timovi"].Rows)
				{
					
				strSQL=MakeQuerySelectRez(sezona,dr[SIFTIMA].ToString(),mesto);
				KomanduUpit.CommandText=strSQL;
				adapter.SelectCommand=KomanduUpit;
				// Fill creates the Rezultati table for the first team and adds to it for later
				// ones, which is why the table is emptied at the end of each pass.
				adapter.Fill(ds,"Rezultati");
				try
				{
					Zadnjih_N(ds.Tables["Rezultati"],zadnjih_n);
					ukupnoUtakmica=0;
					brojacPovoljnih=0;
					foreach(DataRow drRez in ds.Tables["Rezultati"].Rows)
					{
						ukupnoUtakmica++;
						if (ZadovoljavaKriterijum(drRez,igra)==true)
							brojacPovoljnih++;
					}
					// A team without matches adds nothing, which also keeps the division from
					// dividing by zero. The test uses a whole percent rounded down and a strict
					// comparison: 7 of 9 gives 700/9 = 77, which passes procenat 75 but not 77.
					if (ukupnoUtakmica==0)
					{
					}
					else if (((100*brojacPovoljnih)/ukupnoUtakmica)>procenat)
					{

						// The new row is added only after every lookup succeeded, so a failing
						// team leaves no partial row in dt.
						DataRow drAdd=dt.NewRow();
						drAdd[IMETIMA]=dr["imeTima"].ToString();
						KomanduLige.CommandText="Select imeLige from Lige where sifraLige ='"+SqlText(dr[SIFLIGE].ToString())+"'";
						// ExecuteScalar returns null when the league code has no Lige row;
						// ToString then throws, and the catch reports the team and skips it.
						lige=KomanduLige.ExecuteScalar().ToString();
						drAdd["ImeLige"]=lige;
						drAdd["SifraTima"]=dr[SIFTIMA].ToString();
						drAdd["SifraLige"]=dr[SIFLIGE].ToString();
						drAdd["Ukupno"]=ukupnoUtakmica;
						drAdd["Povoljno"]=brojacPovoljnih;
						// Procenat is stored as a fraction, e.g. 7/9 = 0.777..., not as the whole
						// percent used in the test above.
						drAdd["Procenat"]=(double)brojacPovoljnih/(double)ukupnoUtakmica;
						// Zero favourable matches can reach here only when procenat is negative;
						// it then gets a fixed Kvota of 100 instead of a division by zero.
						// Otherwise 9 matches with 7 favourable give 9/7 = 1.285...
						if (brojacPovoljnih==0)
						{
							drAdd["Kvota"]=100;
						}
						else
						{
							drAdd["Kvota"]=((double)ukupnoUtakmica/(double)brojacPovoljnih);
						}
						dt.Rows.Add(drAdd);
					}
				}
				catch (Exception e)
				{
					// Reports the team name and the error text, then the loop goes on with the
					// next team.
					MessageBox.Show("Neki od podatak za tim : "+dr["imeTima"].ToString()+" nisu uredu"+System.Environment.NewLine+e.Message.ToString());
				}
				// Emptying the shared table before the next team keeps its rows from being counted
				// again.
				ds.Tables["Rezultati"].Clear();
			}
			// Sorting the view by Kvota ascending puts the most frequent outcomes first; deleting
			// view rows from index top_n to the end leaves the top_n lowest odds, and top_n of 0
			// removes them all. A deleted row leaves the view, so walking from the end keeps the
			// remaining indexes valid.
			DataView dv=dt.DefaultView;
			dv.Sort="Kvota";
			for (int i=dv.Count-1;i>=top_n;i--)
			{
				dv[i].Delete();
			}
			
			// AcceptChanges drops the deleted rows from the table; the returned table keeps the
			// Kvota sort on its DefaultView, which a bound grid shows.
			dt.AcceptChanges();
			
			return dt;
		}
	

		/// <summary>
		/// Same selection as Top_N, but advances progresBar: three units per team while scanning
		/// and one per row removed while trimming.
		/// </summary>
		public DataTable Top_N_WithProgres (int top_n,int procenat,int igra,int zadnjih_n,HOMEAWAY mesto,string sezona,string[] sifreLiga,OleDbConnection konekcija,ProgressBar progresBar)
		{	
			DataTable dt=new DataTable();
			
			OleDbDataAdapter adapter=new OleDbDataAdapter();
			OleDbCommand KomanduUpit=konekcija.CreateCommand();
			OleDbCommand KomanduLige=konekcija.CreateCommand();
			DataSet ds=new DataSet();
			dt.Columns.Add("SifraTima",typeof(string));
			dt.Columns.Add(IMETIMA,typeof(string));
			dt.Columns.Add("SifraLige",typeof(string));
			dt.Columns.Add("ImeLige",typeof(string));
			dt.Columns.Add("Ukupno",typeof(int));
			dt.Columns.Add("Povoljno",typeof(int));
			dt.Columns.Add("Procenat",typeof(double));
			dt.Columns.Add("Kvota",typeof(double));
			
			string strSQL;
			strSQL=MakeQuerySelectTL(sifreLiga,sezona);
			string lige;
			int ukupnoUtakmica;
			int brojacPovoljnih;
			OleDbDataAdapter adt=new OleDbDataAdapter(strSQL,konekcija);
			adt.Fill(ds,"Timovi");
			try
			{
				// Maximum is four units per team less top_n; when that is negative the setter
				// throws and the catch falls back to 3. Example: 30 teams and top_n 10 give 110,
				// of which the scan uses 90.
				progresBar.Maximum=ds.Tables["Timovi"].Rows.Count*4-top_n;
			}
			catch (Exception)
			{
				progresBar.Maximum=3;
			}
			progresBar.Step=3;
			progresBar.Minimum=0;

			foreach (DataRow dr in ds.Tables["Timovi"].Rows)
			{
				// The bar steps before the team's query, so a team that later fails is still
				// counted.
				progresBar.PerformStep();
				strSQL=MakeQuerySelectRez(sezona,dr[SIFTIMA].ToString(),mesto);
				KomanduUpit.CommandText=strSQL;
				adapter.SelectCommand=KomanduUpit;
				adapter.Fill(ds,"Rezultati");
				try
				{
					Zadnjih_N(ds.Tables["Rezultati"],zadnjih_n);
					ukupnoUtakmica=0;
					brojacPovoljnih=0;
					foreach(DataRow drRez in ds.Tables["Rezultati"].Rows)
					{
						ukupnoUtakmica++;
						if (ZadovoljavaKriterijum(drRez,igra)==true)
							brojacPovoljnih++;
					}
					if (ukupnoUtakmica==0)
					{
					}
					else if (((100*brojacPovoljnih)/ukupnoUtakmica)>procenat)
					{

						DataRow drAdd=dt.NewRow();
						drAdd[IMETIMA]=dr["imeTima"].ToString();
						KomanduLige.CommandText="Select imeLige from Lige where sifraLige ='"+SqlText(dr[SIFLIGE].ToString())+"'";
						lige=KomanduLige.ExecuteScalar().ToString();
						drAdd["ImeLige"]=lige;
						drAdd["SifraTima"]=dr[SIFTIMA].ToString();
						drAdd["SifraLige"]=dr[SIFLIGE].ToString();
						drAdd["Ukupno"]=ukupnoUtakmica;
						drAdd["Povoljno"]=brojacPovoljnih;
						drAdd["Procenat"]=(double)brojacPovoljnih/(double)ukupnoUtakmica;
						if (brojacPovoljnih==0)
						{
							drAdd["Kvota"]=100;
						}
						else
						{
							drAdd["Kvota"]=((double)ukupnoUtakmica/(double)brojacPovoljnih);
						}
						dt.Rows.Add(drAdd);
					}
				}
				catch (Exception e)
				{
					MessageBox.Show("Neki od podatak za tim : "+dr["imeTima"].ToString()+" nisu uredu"+System.Environment.NewLine+e.Message.ToString());
				}
				ds.Tables["Rezultati"].Clear();
			}
			DataView dv=dt.DefaultView;
			dv.Sort="Kvota";
			// Switching to single steps makes the trimming phase move the bar once per removed
			// row.
			progresBar.Step=1;
			for (int i=dv.Count-1;i>=top_n;i--)
			{
				progresBar.PerformStep();
				dv[i].Delete();
			}
			
			dt.AcceptChanges();
			
			return dt;
		}
		/// <summary>
		/// Same flow as Top_N_WithProgres, but keeps the bottom_n rows with the highest Kvota, the
		/// rarest outcomes, and reads each team name from Timovi instead of the TimoviLige row.
		/// </summary>
		public DataTable Bottom_N_WithProgres (int bottom_n,int procenat,int igra,int zadnjih_n,HOMEAWAY mesto,string sezona,string[] sifreLiga,OleDbConnection konekcija,ProgressBar progresBar)
		{
			DataTable dt=new DataTable();
			
			OleDbDataAdapter adapter=new OleDbDataAdapter();
			OleDbCommand KomanduUpit=konekcija.CreateCommand();
			OleDbCommand KomanduKlub=konekcija.CreateCommand();
			OleDbCommand KomanduLige=konekcija.CreateCommand();
			DataSet ds=new DataSet();
			dt.Columns.Add("SifraTima",typeof(string));
			dt.Columns.Add(IMETIMA,typeof(string));
			dt.Columns.Add("SifraLige",typeof(string));
			dt.Columns.Add("ImeLige",typeof(string));
			dt.Columns.Add("Ukupno",typeof(int));
			dt.Columns.Add("Povoljno",typeof(int));
			dt.Columns.Add("Procenat",typeof(double));
			dt.Columns.Add("Kvota",typeof(double));
			

			string strSQL;
			strSQL=MakeQuerySelectTL(sifreLiga,sezona);
			string Teams;
			string lige;
			int ukupnoUtakmica;
			int brojacPovoljnih;
			OleDbDataAdapter adt=new OleDbDataAdapter(strSQL,konekcija);
			adt.Fill(ds,"Timovi");
			try
			{
				progresBar.Maximum=ds.Tables["Timovi"].Rows.Count*4-bottom_n;
			}
			catch (Exception)
			{
				progresBar.Maximum=3;
			}
			progresBar.Step=3;
			progresBar.Minimum=0;
			foreach (DataRow dr in ds.Tables["Timovi"].Rows)
			{
				progresBar.PerformStep();
				strSQL=MakeQuerySelectRez(sezona,dr[SIFTIMA].ToString(),mesto);
				KomanduUpit.CommandText=strSQL;
				adapter.SelectCommand=KomanduUpit;
				adapter.Fill(ds,"Rezultati");
				try
				{
					Zadnjih_N(ds.Tables["Rezultati"],zadnjih_n);
					ukupnoUtakmica=0;
					brojacPovoljnih=0;
					foreach(DataRow drRez in ds.Tables["Rezultati"].Rows)
					{
						ukupnoUtakmica++;
						if (ZadovoljavaKriterijum(drRez,igra)==true)
							brojacPovoljnih++;
					}
					if (ukupnoUtakmica==0)
					{
					}
					else if (((100*brojacPovoljnih)/ukupnoUtakmica)>procenat)
					{

						DataRow drAdd=dt.NewRow();
						// A team code missing from Timovi makes ExecuteScalar return null and
						// ToString throw, so the team is reported by the catch and skipped.
						KomanduKlub.CommandText ="Select imeTima from Timovi where sifraTima ='"+ SqlText(dr[SIFTIMA].ToString())+"'";
						Teams=KomanduKlub.ExecuteScalar().ToString();
						drAdd[IMETIMA]=Teams;
						KomanduLige.CommandText="Select imeLige from Lige where sifraLige ='"+SqlText(dr[SIFLIGE].ToString())+"'";
						lige=KomanduLige.ExecuteScalar().ToString();
						drAdd["ImeLige"]=lige;
						drAdd["SifraTima"]=dr[SIFTIMA].ToString();
						drAdd["SifraLige"]=dr[SIFLIGE].ToString();
						drAdd["Ukupno"]=ukupnoUtakmica;
						drAdd["Povoljno"]=brojacPovoljnih;
						drAdd["Procenat"]=(double)brojacPovoljnih/(double)ukupnoUtakmica;
						if (brojacPovoljnih==0)
						{
							drAdd["Kvota"]=100;
						}
						else
						{
							drAdd["Kvota"]=((double)ukupnoUtakmica/(double)brojacPovoljnih);
						}
						dt.Rows.Add(drAdd);
					}
				}
				catch (Exception e)
				{
					MessageBox.Show("Neki od podatak za tim : "+dr["imeTima"].ToString()+" nisu uredu"+System.Environment.NewLine+e.Message.ToString());
				}
				ds.Tables["Rezultati"].Clear();
			}
			DataView dv=dt.DefaultView;
			// Descending order puts the highest odds first, so deleting from index bottom_n onward
			// keeps the bottom_n highest.
			dv.Sort="Kvota desc";
			progresBar.Step=1;
			for (int i=dv.Count-1;i>=bottom_n;i--)
			{
				progresBar.PerformStep();
				dv[i].Delete();
			}
			dt.AcceptChanges();
			// After trimming, the view is switched back to ascending Kvota so the kept rows
			// display lowest first.
			dt.DefaultView.Sort="Kvota";
			return dt;
		}
		/// <summary>
		/// Bottom_N_WithProgres without a progress bar: the same filter, names from Timovi, the
		/// bottom_n highest odds kept and shown in ascending order.
		/// </summary>
		public DataTable Bottom_N (int bottom_n,int procenat,int igra,int zadnjih_n,HOMEAWAY mesto,string sezona,string[] sifreLiga,OleDbConnection konekcija)
		{
			DataTable dt=new DataTable();
			
			OleDbDataAdapter adapter=new OleDbDataAdapter();
			OleDbCommand KomanduUpit=konekcija.CreateCommand();
			OleDbCommand KomanduKlub=konekcija.CreateCommand();
			OleDbCommand KomanduLige=konekcija.CreateCommand();
			DataSet ds=new DataSet();
			dt.Columns.Add("SifraTima",typeof(string));
			dt.Columns.Add(IMETIMA,typeof(string));
			dt.Columns.Add("SifraLige",typeof(string));
			dt.Columns.Add("ImeLige",typeof(string));
			dt.Columns.Add("Ukupno",typeof(int));
			dt.Columns.Add("Povoljno",typeof(int));
			dt.Columns.Add("Procenat",typeof(double));
			dt.Columns.Add("Kvota",typeof(double));
			

			string strSQL;
			strSQL=MakeQuerySelectTL(sifreLiga,sezona);
			string Teams;
			string lige;
			int ukupnoUtakmica;
			int brojacPovoljnih;
			OleDbDataAdapter adt=new OleDbDataAdapter(strSQL,konekcija);
			adt.Fill(ds,"Timovi");
			foreach (DataRow dr in ds.Tables["Timovi"].Rows)
			{
				strSQL=MakeQuerySelectRez(sezona,dr[SIFTIMA].ToString(),mesto);
				KomanduUpit.CommandText=strSQL;
				adapter.SelectCommand=KomanduUpit;
				adapter.Fill(ds,"Rezultati");
				try
				{
					Zadnjih_N(ds.Tables["Rezultati"],zadnjih_n);
					ukupnoUtakmica=0;
					brojacPovoljnih=0;
					foreach(DataRow drRez in ds.Tables["Rezultati"].Rows)
					{
						ukupnoUtakmica++;
						if (ZadovoljavaKriterijum(drRez,igra)==true)
							brojacPovoljnih++;
					}
					if (ukupnoUtakmica==0)
					{
					}
					else if (((100*brojacPovoljnih)/ukupnoUtakmica)>procenat)
					{

						DataRow drAdd=dt.NewRow();
						KomanduKlub.CommandText ="Select imeTima from Timovi where sifraTima ='"+ SqlText(dr[SIFTIMA].ToString())+"'";
						Teams=KomanduKlub.ExecuteScalar().ToString();
						drAdd[IMETIMA]=Teams;
						KomanduLige.CommandText="Select imeLige from Lige where sifraLige ='"+SqlText(dr[SIFLIGE].ToString())+"'";
						lige=KomanduLige.ExecuteScalar().ToString();
						drAdd["ImeLige"]=lige;
						drAdd["SifraTima"]=dr[SIFTIMA].ToString();
						drAdd["SifraLige"]=dr[SIFLIGE].ToString();
						drAdd["Ukupno"]=ukupnoUtakmica;
						drAdd["Povoljno"]=brojacPovoljnih;
						drAdd["Procenat"]=(double)brojacPovoljnih/(double)ukupnoUtakmica;
						if (brojacPovoljnih==0)
						{
							drAdd["Kvota"]=100;
						}
						else
						{
							drAdd["Kvota"]=((double)ukupnoUtakmica/(double)brojacPovoljnih);
						}
						dt.Rows.Add(drAdd);
					}
				}
				catch (Exception e)
				{
					MessageBox.Show("Neki od podatak za tim : "+dr["imeTima"].ToString()+" nisu uredu"+System.Environment.NewLine+e.Message.ToString());
				}
				ds.Tables["Rezultati"].Clear();
			}
			DataView dv=dt.DefaultView;
			dv.Sort="Kvota desc";
			for (int i=dv.Count-1;i>=bottom_n;i--)
			{
				dv[i].Delete();
			}
			dt.AcceptChanges();
			dt.DefaultView.Sort="Kvota";
			return dt;
		}

		/// <summary>
		/// Fills the count choices: Top entries carry positive values and Bottom entries the same
		/// numbers negated, so one signed value gives both the list direction and its length, e.g.
		/// -20 means the bottom 20.
		/// </summary>
		public void DodajStavkeTop_N(ComboBoxImage combo)
		{
			combo.AddItem("Top 10","10");
			combo.AddItem("Top 20","20");
			combo.AddItem("Top 50","50");

			combo.AddItem("Top 100","100");
			combo.AddItem("Top 1000","1000");

			combo.AddItem("Bottom 10","-10");
			combo.AddItem("Bottom 20","-20");
			combo.AddItem("Bottom 50","-50");
			combo.AddItem("Bottom 100","-100");
			combo.AddItem("Bottom 1000","-1000");
			combo.SetDataSource();
			// DropDownList lets the user pick only listed entries, so the chosen value is always
			// one of the ten above.
			combo.DropDownStyle=ComboBoxStyle.DropDownList;
		}
		/// <summary>
		/// Lists thresholds from 95 % down in steps of 5 until 50, then in steps of 10: 95, 90,
		/// ..., 55, 50, 40, 30, 20, 10, 0, fifteen items in all; each value is the number alone,
		/// e.g. "40".
		/// </summary>
		public void DodajStavkeProcenat(ComboBoxImage combo)
		{
			int i=95;
			int korak=5;
			combo.DataSourceList.Clear();
			while  (i>=0)
			{
				// The step widens when i reaches 50, and 50 itself is still added, so 45 never
				// appears.
				if (i==50)
				{
					korak=10;
				}
				string v=Convert.ToString(i);
				combo.AddItem(v+" %",v);
				i-=korak;
			}
			combo.SetDataSource();
			

			// The last item, 0 %, is preselected, which with the strict test in Top_N admits any
			// team with at least one favourable match.
			combo.SelectedIndex=combo.Items.Count-1;
		}
		/// <summary>
		/// The values give how many of the latest matches to keep, with 0 meaning all, which is how
		/// Zadnjih_N reads its n.
		/// </summary>
		public void DodajStavkeLast_N(ComboBoxImage combo)
		{
			combo.DataSourceList.Clear();
			combo.AddItem("All Games","0");
			combo.AddItem("Last 12","12");
			combo.AddItem("Last 6","6");
			combo.AddItem("Last 3","3");
			combo.SetDataSource();
			combo.DropDownStyle=ComboBoxStyle.DropDownList;
			combo.DrawMode=DrawMode.OwnerDrawFixed;
		}
		/// <summary>
		/// The first item's value "All" is the marker MakeQuerySelectTL tests for; the other items
		/// come from Lige ordered by code, each with its flag picture, or DefaultLiga.png when the
		/// flag column is empty.
		/// </summary>
		public void DodajStavkeLige(ListBoxImage listbox,OleDbConnection konekcija)
		{
			listbox.DataSourceList.Clear();
			OleDbCommand combo1=konekcija.CreateCommand();
			combo1.CommandText="Select sifraLige,imeLige,zastava from Lige order by sifraLige";
			OleDbDataReader dataRed=combo1.ExecuteReader();
			listbox.AddItem("SveLige.png","All Leagues","All");
			string zastava;
			while (dataRed.Read())
			{
				// Columns are read by position following the select list: 0 code, 1 name, 2 flag.
				zastava=dataRed[2].ToString();
				if (zastava=="")
				{
					zastava="DefaultLiga.png";
				}
				listbox.AddItem(zastava,dataRed[1].ToString(),dataRed[0].ToString());
			}
			dataRed.Close();
			listbox.SetDataSource();
			
		}
		/// <summary>
		/// Lists each distinct game label from IgreTip as both text and value, then preselects the
		/// fourth entry.
		/// </summary>
		public void DodajStavkeIgre(ComboBoxImage combo,OleDbConnection konekcija)
		{
			combo.DataSourceList.Clear();
			OleDbCommand combo1=konekcija.CreateCommand();
			combo1.CommandText="Select distinct OznakaIgre from IgreTip";
			OleDbDataReader dataRed=combo1.ExecuteReader();
			while (dataRed.Read())
			{
				combo.AddItem(dataRed[0].ToString(),dataRed[0].ToString());
			}
			dataRed.Close();
			combo.SetDataSource();
			combo.SelectedIndex=3;
		}
		/// <summary>
		/// ImeIgre is matched against OznakaIgre, the column DodajStavkeIgre lists, and each Tip of
		/// that game is added as both text and value.
		/// </summary>
		public void DodajStavkeTipIgre(ComboBoxImage combo,string ImeIgre,OleDbConnection konekcija)
		{
			combo.DataSourceList.Clear();
			OleDbCommand combo1=konekcija.CreateCommand();
			combo1.CommandText="Select Tip from IgreTip where OznakaIgre ='"+SqlText(ImeIgre)+"'";
			OleDbDataReader dataRed=combo1.ExecuteReader();
			while (dataRed.Read())
			{
				combo.AddItem(dataRed[0].ToString(),dataRed[0].ToString());
			}
			dataRed.Close();
			combo.SetDataSource();
		}
		/// <summary>
		/// The values 1, 2 and 0 are the numbers of HOMEAWAY.home, away and homeAway; index 2, Home
		/// + Away, is preselected.
		/// </summary>
		public void DodajStavkePlace(ComboBoxImage combo)
		{
			combo.DataSourceList.Clear();
			combo.AddItem("At Home","1");
			combo.AddItem("Away","2");
			combo.AddItem("Home + Away","0");
			combo.SetDataSource();
			combo.SelectedIndex=2;
		}
		/// <summary>
		/// Works on the plain Items list rather than the picture data source, adding the first
		/// column of each Sezone row, highest season value first, and selects the first entry only
		/// when any rows exist.
		/// </summary>
		public void DodajStavkeSezone(ComboBoxImage combo,OleDbConnection konekcija)
		{
			combo.Items.Clear();
			OleDbCommand combo1=konekcija.CreateCommand();
			combo1.CommandText="Select * from Sezone order by sezona desc";
			OleDbDataReader dataRed=combo1.ExecuteReader();
			while (dataRed.Read())
			{
				combo.Items.Add(dataRed[0].ToString());
			}
			dataRed.Close();
			
			if (combo.Items.Count>0)
			{
				combo.SelectedIndex=0;
			}
		}
		/// <summary>
		/// Truncates toward zero to two decimal places: 1.2399 becomes 123.99, then 123, then 1.23;
		/// -1.239 becomes -1.23.
		/// </summary>
		public double TriDecimale(double x)
		{
			int Proba = (int) (x*100);
			return (Proba/100.0);
		
		}
		/// <summary>
		/// Builds one row per current-round fixture of the league and season, each filled from Igre
		/// calculators that run the fixture's match query on the connection themselves. The
		/// double-chance and half-time columns are derived from odds already stored earlier in the
		/// same row, so the assignments must keep this order.
		/// </summary>
		public DataTable Kvote_1(string SifraLige,string Sezona,HOMEAWAY mesto,OleDbConnection konekcija)
		{
			DataTable dt=new DataTable();
			
			DataSet ds=new DataSet();
			// K1, KX and K2 hold the single-outcome odds, the DP columns combine two of them, 1-1
			// to 2-2 hold the half-time to full-time cells with P1, PX and P2 combining each
			// half-time row, and the IP, UG and Prvo columns take what Gol and PrvoV report for
			// the arguments used.
			dt.Columns.Add("SifraDomacina",typeof(string));
			dt.Columns.Add("SifraGosta",typeof(string));
			dt.Columns.Add("K1",typeof(double));
			dt.Columns.Add("KX",typeof(double));
			dt.Columns.Add("K2",typeof(double));
			
			
			dt.Columns.Add("DP1X",typeof(double));
			dt.Columns.Add("DP12",typeof(double));
			dt.Columns.Add("DPX2",typeof(double));
			dt.Columns.Add("P1",typeof(double));
			dt.Columns.Add("PX",typeof(double));
			dt.Columns.Add("P2",typeof(double));
			dt.Columns.Add("1-1",typeof(double));
			dt.Columns.Add("1-X",typeof(double));
			dt.Columns.Add("1-2",typeof(double));
			dt.Columns.Add("X-1",typeof(double));
			dt.Columns.Add("X-X",typeof(double));
			dt.Columns.Add("X-2",typeof(double));
			dt.Columns.Add("2-1",typeof(double));
			dt.Columns.Add("2-X",typeof(double));
			dt.Columns.Add("2-2",typeof(double));
			dt.Columns.Add("IP1+",typeof(double));
			dt.Columns.Add("IP2+",typeof(double));
			dt.Columns.Add("IIP2+",typeof(double));
			dt.Columns.Add("UG01",typeof(double));
			dt.Columns.Add("UG02",typeof(double));
			dt.Columns.Add("UG23",typeof(double));
			dt.Columns.Add("UG3+",typeof(double));
			dt.Columns.Add("UG4+",typeof(double));
			dt.Columns.Add("UG46",typeof(double));
			dt.Columns.Add("UG5+",typeof(double));
			dt.Columns.Add("PrvoVise",typeof(double));
			dt.Columns.Add("PrvoJednako",typeof(double));
			dt.Columns.Add("PrvoManje",typeof(double));
			
			string strSQL;
			strSQL=MakeKvoteParovi(SifraLige,Sezona);
				
			OleDbDataAdapter adt=new OleDbDataAdapter(strSQL,konekcija);
			adt.Fill(ds,"Timovi");
			// One calculator of each kind is reused for every fixture, so each result is copied
			// into the row right after the call that fills it and before the next call on the same
			// object.
			Igre.KonacanIshod KonIsh=new Igre.KonacanIshod();
			Igre.Golovi Gol=new Igre.Golovi();
			Igre.PoluvremeKraj PolKraj =new Igre.PoluvremeKraj();
			Igre.PrvoVece PrvoV=new Igre.PrvoVece();
			foreach(DataRow drTimovi in ds.Tables["Timovi"].Rows)
			{	DataRow dr=dt.NewRow();
				dr["SifraDomacina"]=drTimovi[SIFDOM].ToString();
				dr["SifraGosta"]=drTimovi[SIFGOST].ToString();
				strSQL=MakeKvoteUtakmice(drTimovi[SIFDOM].ToString(),drTimovi[SIFGOST].ToString(),Sezona,mesto);
				KonIsh.IzracunajKvote(konekcija,strSQL);
				// IshodMeca is read at 1, 0 and 2 for K1, KX and K2, the numbering FTtip uses for
				// home win, draw and away win.
				dr["K1"]=KonIsh.IshodMeca[1];
				dr["KX"]=KonIsh.IshodMeca[0];
				dr["K2"]=KonIsh.IshodMeca[2];
				// Two outcomes combine as the inverse of their summed inverses, then TriDecimale
				// truncates: K1 2.0 and KX 4.0 give 1/(0.5+0.25) = 1.333..., stored as 1.33.
				dr["DP1X"]=TriDecimale(1/((1/(Convert.ToDouble(dr["K1"])))+(1/(Convert.ToDouble(dr["KX"])))));
				dr["DP12"]=TriDecimale(1/((1/(Convert.ToDouble(dr["K1"])))+(1/(Convert.ToDouble(dr["K2"])))));
				dr["DPX2"]=TriDecimale(1/((1/(Convert.ToDouble(dr["KX"])))+(1/(Convert.ToDouble(dr["K2"])))));
				PolKraj.IzracunajKvote(konekcija,strSQL);
				// prelazi is indexed [half-time outcome, full-time outcome] with the same 1, 0, 2
				// numbering, so [1,0] feeds 1-X and [0,2] feeds X-2.
				dr["1-1"]=PolKraj.prelazi[1,1];
				dr["1-X"]=PolKraj.prelazi[1,0];
				dr["1-2"]=PolKraj.prelazi[1,2];
				dr["X-1"]=PolKraj.prelazi[0,1];
				dr["X-X"]=PolKraj.prelazi[0,0];
				dr["X-2"]=PolKraj.prelazi[0,2];
				dr["2-1"]=PolKraj.prelazi[2,1];
				dr["2-X"]=PolKraj.prelazi[2,0];
				dr["2-2"]=PolKraj.prelazi[2,2];
				// Each half-time result combines its three full-time cells the same way: 1-1, 1-X
				// and 1-2 of 3, 6 and 6 give 1/(1/3+1/6+1/6) = 1.5.
				dr["P1"]=TriDecimale(1/((1/(Convert.ToDouble(dr["1-1"])))+(1/(Convert.ToDouble(dr["1-X"])))+(1/(Convert.ToDouble(dr["1-2"])))));
				dr["PX"]=TriDecimale(1/((1/(Convert.ToDouble(dr["X-1"])))+(1/(Convert.ToDouble(dr["X-X"])))+(1/(Convert.ToDouble(dr["X-2"])))));
				dr["P2"]=TriDecimale(1/((1/(Convert.ToDouble(dr["2-1"])))+(1/(Convert.ToDouble(dr["2-X"])))+(1/(Convert.ToDouble(dr["2-2"])))));
				// Gol exposes a single goloviKvota, so every call is read into its column before
				// the next call with other arguments.
				Gol.IzracunajKvotu(konekcija,strSQL,1,15,1);
				dr["IP1+"]=Gol.goloviKvota;
				Gol.IzracunajKvotu(konekcija,strSQL,2,15,1);
				dr["IP2+"]=Gol.goloviKvota;
				Gol.IzracunajKvotu(konekcija,strSQL,2,15,2);
				dr["IIP2+"]=Gol.goloviKvota;
				Gol.IzracunajKvotu(konekcija,strSQL,0,1,0);
				dr["UG01"]=Gol.goloviKvota;
				Gol.IzracunajKvotu(konekcija,strSQL,0,2,0);
				dr["UG02"]=Gol.goloviKvota;
				Gol.IzracunajKvotu(konekcija,strSQL,2,3,0);
				dr["UG23"]=Gol.goloviKvota;
				Gol.IzracunajKvotu(konekcija,strSQL,3,20,0);
				dr["UG3+"]=Gol.goloviKvota;
				Gol.IzracunajKvotu(konekcija,strSQL,4,20,0);
				dr["UG4+"]=Gol.goloviKvota;
				Gol.IzracunajKvotu(konekcija,strSQL,4,6,0);
				dr["UG46"]=Gol.goloviKvota;
				Gol.IzracunajKvotu(konekcija,strSQL,5,20,0);
				dr["UG5+"]=Gol.goloviKvota;
				PrvoV.IzracunajKvote(konekcija,strSQL);
				dr["PrvoVise"]=PrvoV.VeceManjeJednako[1];
				dr["PrvoJednako"]=PrvoV.VeceManjeJednako[0];
				dr["PrvoManje"]=PrvoV.VeceManjeJednako[2];
				
					
				dt.Rows.Add(dr);
				
			}
			
			dt.AcceptChanges();
			
			return dt;
		}
		/// <summary>
		/// Like Kvote_1, but loads each fixture's matches once into the Utakmice table, optionally
		/// trims them to the latest zadnjihN, and runs every calculator on that table; it also adds
		/// date, weekday, team names and an average goals column.
		/// </summary>
		public DataTable Kvote_2(string SifraLige,string Sezona,HOMEAWAY mesto,int zadnjihN,OleDbConnection konekcija)
		{
			DataTable dt=new DataTable();
			string strSQL;
			
			DataSet ds=new DataSet();
			dt.Columns.Add("Day",typeof(string));
			dt.Columns.Add(DAT,typeof(DateTime));
			dt.Columns.Add("SifraDomacina",typeof(string));
			dt.Columns.Add("ImeDomacina",typeof(string));
			dt.Columns.Add("SifraGosta",typeof(string));
			dt.Columns.Add("ImeGosta",typeof(string));
			dt.Columns.Add("K1",typeof(double));
			dt.Columns.Add("KX",typeof(double));
			dt.Columns.Add("K2",typeof(double));


			dt.Columns.Add("DP1X",typeof(double));
			dt.Columns.Add("DP12",typeof(double));
			dt.Columns.Add("DPX2",typeof(double));
			dt.Columns.Add("P1",typeof(double));
			dt.Columns.Add("PX",typeof(double));
			dt.Columns.Add("P2",typeof(double));
			dt.Columns.Add("1-1",typeof(double));
			dt.Columns.Add("1-X",typeof(double));
			dt.Columns.Add("1-2",typeof(double));
			dt.Columns.Add("X-1",typeof(double));
			dt.Columns.Add("X-X",typeof(double));
			dt.Columns.Add("X-2",typeof(double));
			dt.Columns.Add("2-1",typeof(double));
			dt.Columns.Add("2-X",typeof(double));
			dt.Columns.Add("2-2",typeof(double));
			dt.Columns.Add("IP1+",typeof(double));
			dt.Columns.Add("IP2+",typeof(double));
			dt.Columns.Add("IIP2+",typeof(double));
			dt.Columns.Add("UG01",typeof(double));
			dt.Columns.Add("UG02",typeof(double));
			dt.Columns.Add("UG23",typeof(double));
			dt.Columns.Add("UG3+",typeof(double));
			dt.Columns.Add("UG4+",typeof(double));
			dt.Columns.Add("UG46",typeof(double));
			dt.Columns.Add("UG5+",typeof(double));
			dt.Columns.Add("PrvoVise",typeof(double));
			dt.Columns.Add("PrvoJednako",typeof(double));
			dt.Columns.Add("PrvoManje",typeof(double));
			dt.Columns.Add("ProsekGolovaFT",typeof(double));
			// Fixtures come from TekuceKolo for the league without a season test; Sezona restricts
			// only the matches used for each fixture.
			strSQL="Select sifraDomacina,sifraGosta,Datum from TekuceKolo where sifraLige ='"+SqlText(SifraLige)+"'";
				
			OleDbDataAdapter adt=new OleDbDataAdapter(strSQL,konekcija);
			adt.Fill(ds,"Parovi");
			Igre.KonacanIshod KonIsh=new Igre.KonacanIshod();
			Igre.Golovi Gol=new Igre.Golovi();
			Igre.PoluvremeKraj PolKraj =new Igre.PoluvremeKraj();
			Igre.PrvoVece PrvoV=new Igre.PrvoVece();
			Igre.ProsekGolovaNaUtakmici ProsekGola=new Igre.ProsekGolovaNaUtakmici();
			OleDbCommand komanda=konekcija.CreateCommand();
			OleDbDataAdapter DataAdapt;
			foreach(DataRow drParovi in ds.Tables["Parovi"].Rows)
			{
				strSQL=MakeKvoteUtakmice(drParovi[SIFDOM].ToString(),drParovi[SIFGOST].ToString(),Sezona,mesto);
				DataAdapt=new OleDbDataAdapter(strSQL,konekcija);
				// Fill creates Utakmice for the first fixture and adds to it afterwards, so the
				// Clear at the end of each pass keeps the fixtures apart.
				DataAdapt.Fill(ds,"Utakmice");
				DataRow dr=dt.NewRow();
				try
				{
					// Day holds the first three letters of the DayOfWeek name, e.g. Saturday gives
					// Sat.
					dr["Day"]=(Convert.ToDateTime(drParovi[DAT]).DayOfWeek).ToString().Substring(0,3);
					dr[DAT]=Convert.ToDateTime(drParovi[DAT]);
					dr["SifraDomacina"]=drParovi[SIFDOM].ToString();
					dr["SifraGosta"]=drParovi[SIFGOST].ToString();
					komanda.CommandText="Select imeTima from Timovi where sifraTima ='"+SqlText(drParovi[SIFDOM].ToString())+"'";
					// A team code missing from Timovi makes ExecuteScalar return null and ToString
					// throw; the empty catch then drops the fixture without any message.
					dr["ImeDomacina"]=komanda.ExecuteScalar().ToString();
					komanda.CommandText="Select imeTima from Timovi where sifraTima ='"+SqlText(drParovi[SIFGOST].ToString())+"'";
					dr["ImeGosta"]=komanda.ExecuteScalar().ToString();
					if (zadnjihN!=0)
					{
						// The query already returns the newest matches first and Zadnjih_N trims
						// by row index, so the rows kept are the latest zadnjihN.
						ds.Tables["Utakmice"].DefaultView.Sort="Datum desc";
						Zadnjih_N(ds.Tables["Utakmice"],zadnjihN);
					}
					// From here each calculator works on the in-memory table rather than running
					// the query again.
					KonIsh.IzracunajKvote(ds.Tables["Utakmice"]);
					dr["K1"]=KonIsh.IshodMeca[1];
					dr["KX"]=KonIsh.IshodMeca[0];
					dr["K2"]=KonIsh.IshodMeca[2];
					dr["DP1X"]=TriDecimale(1/((1/(Convert.ToDouble(dr["K1"])))+(1/(Convert.ToDouble(dr["KX"])))));
					dr["DP12"]=TriDecimale(1/((1/(Convert.ToDouble(dr["K1"])))+(1/(Convert.ToDouble(dr["K2"])))));
					dr["DPX2"]=TriDecimale(1/((1/(Convert.ToDouble(dr["KX"])))+(1/(Convert.ToDouble(dr["K2"])))));
					PolKraj.IzracunajKvote(ds.Tables["Utakmice"]);
					dr["1-1"]=PolKraj.prelazi[1,1];
					dr["1-X"]=PolKraj.prelazi[1,0];
					dr["1-2"]=PolKraj.prelazi[1,2];
					dr["X-1"]=PolKraj.prelazi[0,1];
					dr["X-X"]=PolKraj.prelazi[0,0];
					dr["X-2"]=PolKraj.prelazi[0,2];
					dr["2-1"]=PolKraj.prelazi[2,1];
					dr["2-X"]=PolKraj.prelazi[2,0];
					dr["2-2"]=PolKraj.prelazi[2,2];
					dr["P1"]=TriDecimale(1/((1/(Convert.ToDouble(dr["1-1"])))+(1/(Convert.ToDouble(dr["1-X"])))+(1/(Convert.ToDouble(dr["1-2"])))));
					dr["PX"]=TriDecimale(1/((1/(Convert.ToDouble(dr["X-1"])))+(1/(Convert.ToDouble(dr["X-X"])))+(1/(Convert.ToDouble(dr["X-2"])))));
					dr["P2"]=TriDecimale(1/((1/(Convert.ToDouble(dr["2-1"])))+(1/(Convert.ToDouble(dr["2-X"])))+(1/(Convert.ToDouble(dr["2-2"])))));
					Gol.IzracunajKvotu(ds.Tables["Utakmice"],1,15,1);
					dr["IP1+"]=Gol.goloviKvota;
					Gol.IzracunajKvotu(ds.Tables["Utakmice"],2,15,1);
					dr["IP2+"]=Gol.goloviKvota;
					Gol.IzracunajKvotu(ds.Tables["Utakmice"],2,15,2);
					dr["IIP2+"]=Gol.goloviKvota;
					Gol.IzracunajKvotu(ds.Tables["Utakmice"],0,1,0);
					dr["UG01"]=Gol.goloviKvota;
					Gol.IzracunajKvotu(ds.Tables["Utakmice"],0,2,0);
					dr["UG02"]=Gol.goloviKvota;
					Gol.IzracunajKvotu(ds.Tables["Utakmice"],2,3,0);
					dr["UG23"]=Gol.goloviKvota;
					Gol.IzracunajKvotu(ds.Tables["Utakmice"],3,20,0);
					dr["UG3+"]=Gol.goloviKvota;
					Gol.IzracunajKvotu(ds.Tables["Utakmice"],4,20,0);
					dr["UG4+"]=Gol.goloviKvota;
					Gol.IzracunajKvotu(ds.Tables["Utakmice"],4,6,0);
					dr["UG46"]=Gol.goloviKvota;
					Gol.IzracunajKvotu(ds.Tables["Utakmice"],5,20,0);
					dr["UG5+"]=Gol.goloviKvota;
					PrvoV.IzracunajKvote(ds.Tables["Utakmice"]);
					dr["PrvoVise"]=PrvoV.VeceManjeJednako[1];
					dr["PrvoJednako"]=PrvoV.VeceManjeJednako[0];
					dr["PrvoManje"]=PrvoV.VeceManjeJednako[2];
					ProsekGola.IzracunajProsek(ds.Tables["Utakmice"]);
					// The average is rounded to two decimals with Math.Round, while the derived
					// odds above are truncated by TriDecimale.
					dr["ProsekGolovaFT"]=Math.Round(ProsekGola.prosekFT,2);
					// The row is added only when every step above succeeded, so a failing fixture
					// leaves no partial row.
					dt.Rows.Add(dr);


			}
			catch (Exception)
			{
			}
				// Clearing sits outside the try, so it runs whether or not the fixture failed.
				ds.Tables["Utakmice"].Clear();
			}
			
			return dt;
		}
		/// <summary>
		/// Opens its own connection to Soccer.mdb in the application's startup folder, fills the
		/// leagues that have current-round fixtures, and closes the connection in finally so it is
		/// released even when Fill throws; an exception from Open propagates with nothing to close.
		/// </summary>
		public DataTable OddLigeTekucegKola()
		{		
			OleDbConnection konekcija=new OleDbConnection(ACCES_CONNECTION_STRING1+(Application.StartupPath+"\\"+"Soccer.mdb")+ACCES_CONNECTION_STRING2);
			konekcija.Open();
			OleDbDataAdapter adapter=new OleDbDataAdapter(MakeLigeTekucegKola(),konekcija);
			DataSet ds=new DataSet();
			try
			{
				adapter.Fill(ds,"LigeTekucegKola");
			}
			finally
			{
				konekcija.Close();
			}
			return ds.Tables["LigeTekucegKola"];
		}
		/// <summary>
		/// Encodes a score as 1 for a home win, 0 for a draw and 2 for an away win: 3:1 gives 1 and
		/// 1:1 gives 0; the same numbering indexes the calculators' arrays read in Kvote_1.
		/// </summary>
		private int FTtip(int domacin,int gost)
		{
			if (domacin>gost)
				return 1;
			else if (domacin==gost)
				return 0;
			else
				return 2;
		}
		/// <summary>
		/// Buckets the full-time total: 0 or 1 give "0-1", 2 or 3 give "2-3", and 4 or more give
		/// "4+", e.g. 2:2 gives "4+".
		/// </summary>
		private string TotalGoal(int domacin,int gost)
		{
			int kraj=domacin+gost;
			if (kraj<2)
				return "0-1";
			else if (kraj==2 || kraj==3)
				return "2-3";
			else
				return "4+";
		}
		/// <summary>
		/// Compares first-half goals with second-half goals, derived as total minus half-time: 1:0
		/// at half time and 2:2 at the end give 1 against 3, so "2 nd".
		/// </summary>
		private string MoreGoal (int pdom, int pgost,int kdom, int kgost)
		{
			int prvoP=pdom+pgost;
			int drugoP=(kdom+kgost)-prvoP;
			if (prvoP>drugoP)
				return "1 st";
			else if (prvoP==drugoP)
				return "1=2";
			else
				return "2 nd";

		}
		/// <summary>
		/// Writes the half-time and full-time outcomes as "h-f" with X for a draw: 1:1 then 2:1
		/// gives "X-1"; -1 on either half-time side gives "?" for the first part, e.g. "?-2".
		/// </summary>
		private string Prelaz(int pdom, int pgost,int kdom, int kgost)
		{
			string prvo;
			string drugo;
			if (pdom==-1 || pgost==-1)
				prvo="?";
			else if (FTtip(pdom,pgost)==0)
				prvo="X";
			else
				prvo=FTtip(pdom,pgost).ToString();
			if (FTtip(kdom,kgost)==0)
				drugo="X";
			else
				drugo=FTtip(kdom,kgost).ToString();
			return prvo+"-"+drugo;
		}
		/// <summary>
		/// Lists one team's season results, restricted by mesto and trimmed to the latest
		/// zadnjih_n, as display rows with names looked up per match and derived outcome columns;
		/// the columns are the ones FormatPastGames maps.
		/// </summary>
		public DataTable OdigraneUtakmiceTima(string SifraTima,string sezona,int zadnjih_n,HOMEAWAY mesto,OleDbConnection konekcija)
		{
			DataSet ds=new DataSet();
			string strSQL;
			DataTable dt=new DataTable();
			OleDbCommand komande=konekcija.CreateCommand();
			dt.Columns.Add("Liga",typeof(string));
			dt.Columns.Add(DAT,typeof(DateTime));
			dt.Columns.Add("Domacin",typeof(string));
			dt.Columns.Add("Separator",typeof(string));
			dt.Columns.Add("Gost",typeof(string));
			dt.Columns.Add("Kolo",typeof(short));
			dt.Columns.Add("PoluvremeRez",typeof(string));
			dt.Columns.Add("KrajRez",typeof(string));
			dt.Columns.Add("TipKraj",typeof(short));
			dt.Columns.Add("Prelazi",typeof(string));
			dt.Columns.Add("3+",typeof(short));
			dt.Columns.Add("UkupnoGolova",typeof(string));
			dt.Columns.Add("PadaVise",typeof(string));
			strSQL=MakeQuerySelectRez(sezona,SifraTima,mesto);
			OleDbDataAdapter adapter=new OleDbDataAdapter(strSQL,konekcija);
			adapter.Fill(ds,"Utakmice");
			Zadnjih_N(ds.Tables["Utakmice"],zadnjih_n);
			foreach(DataRow dr in ds.Tables["Utakmice"].Rows)
			{
				// Missing half-time scores are overwritten with -1 in the fetched rows so the
				// conversions below succeed; PoluvremeRez then shows "-1 : -1" and Prelazi starts
				// with "?".
				if (dr[PDOM]==System.DBNull.Value)
					dr[PDOM]=-1;
				if (dr[PGOST]==System.DBNull.Value)
					dr[PGOST]=-1;
				DataRow newdr=dt.NewRow();
				// Each match costs three ExecuteScalar lookups for league, host and guest names; a
				// missing code makes ToString throw, and since nothing here catches it, the whole
				// call fails.
				komande.CommandText="Select imeLige from Lige where sifraLige ='"+SqlText(dr[SIFLIGE].ToString())+"'";
				string tmpString=komande.ExecuteScalar().ToString();
				newdr["Liga"]=tmpString;
				newdr[DAT]=dr[DAT];
				komande.CommandText ="Select imeTima from Timovi where sifraTima ='"+ SqlText(dr[SIFDOM].ToString())+"'";
				tmpString=komande.ExecuteScalar().ToString();
				newdr["Domacin"]=tmpString;
				newdr["Separator"]="-";
				komande.CommandText ="Select imeTima from Timovi where sifraTima ='"+ SqlText(dr[SIFGOST].ToString())+"'";
				tmpString=komande.ExecuteScalar().ToString();
				newdr["Gost"]=tmpString;
				newdr["Kolo"]=dr["kolo"].ToString();
				newdr["PoluvremeRez"]=dr[PDOM].ToString()+" : "+dr[PGOST].ToString();
				newdr["KrajRez"]=dr[KDOM].ToString()+" : "+dr[KGOST].ToString();
				newdr["TipKraj"]=FTtip(Convert.ToInt32(dr[KDOM]),Convert.ToInt32(dr[KGOST]));
				newdr["Prelazi"]=Prelaz(Convert.ToInt32(dr[PDOM]),Convert.ToInt32(dr[PGOST]),Convert.ToInt32(dr[KDOM]),Convert.ToInt32(dr[KGOST]));
				// 3+ holds the raw full-time total; the grid's picture column turns it into a red
				// flag below 3 and a green one from 3 up.
				newdr["3+"]=Convert.ToInt32(dr[KGOST])+Convert.ToInt32(dr[KDOM]);
				newdr["UkupnoGolova"]=TotalGoal(Convert.ToInt32(dr[KDOM]),Convert.ToInt32(dr[KGOST]));
				newdr["PadaVise"]=MoreGoal (Convert.ToInt32(dr[PDOM]),Convert.ToInt32(dr[PGOST]),Convert.ToInt32(dr[KDOM]),Convert.ToInt32(dr[KGOST]));
				dt.Rows.Add(newdr);
			}
			
			return dt;
		}
		/// <summary>
		/// Builds the same display rows as OdigraneUtakmiceTima from a table the caller already
		/// holds, such as the one ExModeUtakmice returns, without altering that table.
		/// </summary>
		public DataTable OdigraneUtakmice_IzTabele(DataTable Utakmice,OleDbConnection konekcija)
		{
			DataTable dt=new DataTable();
			OleDbCommand komande=konekcija.CreateCommand();
			dt.Columns.Add("Liga",typeof(string));
			dt.Columns.Add(DAT,typeof(DateTime));
			dt.Columns.Add("Domacin",typeof(string));
			dt.Columns.Add("Separator",typeof(string));
			dt.Columns.Add("Gost",typeof(string));
			dt.Columns.Add("Kolo",typeof(short));
			dt.Columns.Add("PoluvremeRez",typeof(string));
			dt.Columns.Add("KrajRez",typeof(string));
			dt.Columns.Add("TipKraj",typeof(short));
			dt.Columns.Add("Prelazi",typeof(string));
			dt.Columns.Add("3+",typeof(short));
			dt.Columns.Add("UkupnoGolova",typeof(string));
			dt.Columns.Add("PadaVise",typeof(string));
			foreach(DataRow dr in Utakmice.Rows)
			{
				DataRow newdr=dt.NewRow();
				komande.CommandText="Select imeLige from Lige where sifraLige ='"+SqlText(dr[SIFLIGE].ToString())+"'";
				string tmpString=komande.ExecuteScalar().ToString();
				newdr["Liga"]=tmpString;
				newdr[DAT]=dr[DAT];
				komande.CommandText ="Select imeTima from Timovi where sifraTima ='"+ SqlText(dr[SIFDOM].ToString())+"'";
				tmpString=komande.ExecuteScalar().ToString();
				newdr["Domacin"]=tmpString;
				newdr["Separator"]="-";
				komande.CommandText ="Select imeTima from Timovi where sifraTima ='"+ SqlText(dr[SIFGOST].ToString())+"'";
				tmpString=komande.ExecuteScalar().ToString();
				newdr["Gost"]=tmpString;
				newdr["Kolo"]=dr["kolo"].ToString();
				
				newdr["KrajRez"]=dr[KDOM].ToString()+" : "+dr[KGOST].ToString();
				newdr["TipKraj"]=FTtip(Convert.ToInt32(dr[KDOM]),Convert.ToInt32(dr[KGOST]));
				// With either half-time score missing, the half-time result and PadaVise show "?",
				// and Prelaz receives -1 so its first part is "?".
				if (dr[PDOM]!=System.DBNull.Value && dr[PGOST]!=System.DBNull.Value)
				{
					newdr["Prelazi"]=Prelaz(Convert.ToInt32(dr[PDOM]),Convert.ToInt32(dr[PGOST]),Convert.ToInt32(dr[KDOM]),Convert.ToInt32(dr[KGOST]));
					newdr["PadaVise"]=MoreGoal (Convert.ToInt32(dr[PDOM]),Convert.ToInt32(dr[PGOST]),Convert.ToInt32(dr[KDOM]),Convert.ToInt32(dr[KGOST]));
					newdr["PoluvremeRez"]=dr[PDOM].ToString()+" : "+dr[PGOST].ToString();
				}
				else
				{
					newdr["Prelazi"]=Prelaz(-1,-1,Convert.ToInt32(dr[KDOM]),Convert.ToInt32(dr[KGOST]));
					newdr["PadaVise"]="?";
					newdr["PoluvremeRez"]=" ? ";
				}
				newdr["3+"]=Convert.ToInt32(dr[KGOST])+Convert.ToInt32(dr[KDOM]);
				newdr["UkupnoGolova"]=TotalGoal(Convert.ToInt32(dr[KDOM]),Convert.ToInt32(dr[KGOST]));
				dt.Rows.Add(newdr);
			}
			return dt;
		}
		/// <summary>
		/// Builds the standings of one league and season: for each team in TimoviLige it runs
		/// WLDSCD on the team's home matches, then on its away matches, and adds the two groups
		/// into totals with three points for a win and one for a draw.
		/// </summary>
		public DataTable TabelaPrvenstvaLige(string SifraLige,string sezona,OleDbConnection konekcija)
		{
			DataTable dt=new DataTable();
			dt.Columns.Add("GolRazlika",typeof(int));
			dt.Columns.Add("Klub",typeof(string));
			dt.Columns.Add("Ukupno",typeof(int));
			dt.Columns.Add("UkupnoDobio",typeof(int));
			dt.Columns.Add("UkupnoRemi",typeof(int));
			dt.Columns.Add("UkupnoIzgubio",typeof(int));
			dt.Columns.Add("UkupnoDao",typeof(int));
			dt.Columns.Add("UkupnoPrimio",typeof(int));
			dt.Columns.Add("UkupnoBodova",typeof(int));
			dt.Columns.Add("Domacin",typeof(int));
			dt.Columns.Add("DomacinDobio",typeof(int));
			dt.Columns.Add("DomacinRemi",typeof(int));
			dt.Columns.Add("DomacinIzgubio",typeof(int));
			dt.Columns.Add("DomacinDao",typeof(int));
			dt.Columns.Add("DomacinPrimio",typeof(int));
			dt.Columns.Add("DomacinBodova",typeof(int));
			dt.Columns.Add("Gost",typeof(int));
			dt.Columns.Add("GostDobio",typeof(int));
			dt.Columns.Add("GostRemi",typeof(int));
			dt.Columns.Add("GostIzgubio",typeof(int));
			dt.Columns.Add("GostDao",typeof(int));
			dt.Columns.Add("GostPrimio",typeof(int));
			dt.Columns.Add("GostBodova",typeof(int));
			string strSQL;
			DataSet ds=new DataSet();
			// A one-element array goes through MakeQuerySelectTL's league filter; passing "All"
			// here would list every team of the season instead.
			strSQL=MakeQuerySelectTL(new string[] {SifraLige},sezona);
			OleDbDataAdapter dataAdapter=new OleDbDataAdapter(strSQL,konekcija);
			dataAdapter.Fill(ds,"Klubovi");
			// A single WLDSCD serves both queries, so the home figures are copied into the row
			// before the second IzracunajParametre call on it.
			Igre.WLDSCDomacin WLDSCD=new Igre.WLDSCDomacin();
			foreach (DataRow dr in ds.Tables["Klubovi"].Rows)
			{
				strSQL=MakeQuerySelectRez(sezona,dr[SIFTIMA].ToString(),HOMEAWAY.home);
				WLDSCD.IzracunajParametre(konekcija,strSQL);
				DataRow newDr=dt.NewRow();
				newDr["Klub"]=dr[IMETIMA].ToString();
				// Home matches played are Win + Lose + Drawn and points Win*3 + Drawn: 5 wins, 2
				// losses and 3 draws give 10 played and 18 points.
				newDr["Domacin"]=WLDSCD.Win+WLDSCD.Lose+WLDSCD.Drawn;
				newDr["DomacinDobio"]=WLDSCD.Win;
				newDr["DomacinRemi"]=WLDSCD.Drawn;
				newDr["DomacinIzgubio"]=WLDSCD.Lose;
				newDr["DomacinDao"]=WLDSCD.Score;
				newDr["DomacinPrimio"]=WLDSCD.CPrimio;
				newDr["DomacinBodova"]=WLDSCD.Win*3+WLDSCD.Drawn;
				
				strSQL=MakeQuerySelectRez(sezona,dr[SIFTIMA].ToString(),HOMEAWAY.away);
				WLDSCD.IzracunajParametre(konekcija,strSQL);
				newDr["Gost"]=WLDSCD.Win+WLDSCD.Lose+WLDSCD.Drawn;
				// For away matches the mapping is crossed: Lose fills GostDobio, Win fills
				// GostIzgubio, CPrimio fills GostDao and Score fills GostPrimio, and points are
				// Lose*3 + Drawn.
				newDr["GostDobio"]=WLDSCD.Lose;
				newDr["GostRemi"]=WLDSCD.Drawn;
				newDr["GostIzgubio"]=WLDSCD.Win;
				newDr["GostDao"]=WLDSCD.CPrimio;
				newDr["GostPrimio"]=WLDSCD.Score;
				newDr["GostBodova"]=WLDSCD.Lose*3+WLDSCD.Drawn;
				newDr["Ukupno"]=Convert.ToInt32(newDr["Gost"])+Convert.ToInt32(newDr["Domacin"]);
				newDr["UkupnoDobio"]=Convert.ToInt32(newDr["GostDobio"])+Convert.ToInt32(newDr["DomacinDobio"]);
				newDr["UkupnoRemi"]=Convert.ToInt32(newDr["GostRemi"])+Convert.ToInt32(newDr["DomacinRemi"]);
				newDr["UkupnoIzgubio"]=Convert.ToInt32(newDr["GostIzgubio"])+Convert.ToInt32(newDr["DomacinIzgubio"]);
				newDr["UkupnoDao"]=Convert.ToInt32(newDr["GostDao"])+Convert.ToInt32(newDr["DomacinDao"]);
				newDr["UkupnoPrimio"]=Convert.ToInt32(newDr["GostPrimio"])+Convert.ToInt32(newDr["DomacinPrimio"]);
				newDr["UkupnoBodova"]=Convert.ToInt32(newDr["GostBodova"])+Convert.ToInt32(newDr["DomacinBodova"]);
				// GolRazlika is conceded minus scored, so under the ascending sort below a lower
				// value ranks higher: 20 scored and 12 conceded give -8.
				newDr["GolRazlika"]=Convert.ToInt32(newDr["UkupnoPrimio"])-Convert.ToInt32(newDr["UkupnoDao"]);
				dt.Rows.Add(newDr);
			}
			DataView dv=dt.DefaultView;
			// Points descending, then GolRazlika ascending; the sort lives on the DefaultView that
			// a bound grid shows, while the Rows collection stays in insertion order.
			dv.Sort="UkupnoBodova DESC,GolRazlika";
			return dt;;
		}

		/// <summary>
		/// Searches current-round fixtures between startDate and endDate in the chosen leagues,
		/// computes one Kvota per fixture chosen by game and tip, keeps the topN lowest and hides
		/// those above 100/successRate. searchProgress is visible during the search and steps once
		/// per fixture.
		/// </summary>
		public System.Data.DataTable SearchTekuceKolo(string[]SifreLiga,DateTime startDate,DateTime endDate,HOMEAWAY mesto,int zadnjihN,int topN,int successRate,OleDbConnection konekcija,int game,int tip,ProgressBar searchProgress)
		{
			searchProgress.Visible=true;
			DataTable dt=new DataTable();
			string strSQL;

			DataSet ds=new DataSet();
			dt.Columns.Add("Day",typeof(string));
			dt.Columns.Add(DAT,typeof(DateTime));
			dt.Columns.Add("SifraDomacina",typeof(string));
			dt.Columns.Add("ImeDomacina",typeof(string));
			dt.Columns.Add("SifraGosta",typeof(string));
			dt.Columns.Add("ImeGosta",typeof(string));
			dt.Columns.Add("SifraLige",typeof(string));
			dt.Columns.Add("ImeLige",typeof(string));
			dt.Columns.Add("Ukupno",typeof(Int16));
			dt.Columns.Add("Kvota",typeof(double));
			strSQL="";
			// AllLeagues chooses between an IN list of the chosen codes and no league filter at
			// all.
			if (!AllLeagues(SifreLiga))
			{
				strSQL="Select sifraDomacina,sifraGosta,sezona,sifraLige,Datum from TekuceKolo ";
				// The IN list comes from ToInLineString, e.g. sifraLige in ('3','7'), each code
				// quoted through SqlText.
				strSQL=strSQL+" where (Datum <= ?) and (Datum >= ?) and (sifraLige in ("+ToInLineString(SifreLiga)+"))";
			}
			else
			{
				strSQL="Select sifraDomacina,sifraGosta,sezona,sifraLige,Datum from TekuceKolo ";
				strSQL+=" where Datum <= ? and Datum >= ?";

			}
			OleDbCommand cmdSeahrch=konekcija.CreateCommand();
			cmdSeahrch.CommandText=strSQL;
			cmdSeahrch.Parameters.Clear();
			// OleDb binds ? placeholders by position, not by name, so endDate is added first for
			// Datum <= ? and startDate second for Datum >= ?; the names serve only the lookups
			// below.
			cmdSeahrch.Parameters.Add(new OleDbParameter("endDate", System.Data.OleDb.OleDbType.Date, 0,System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), DAT, System.Data.DataRowVersion.Current, null));
			cmdSeahrch.Parameters.Add(new OleDbParameter("startDate", System.Data.OleDb.OleDbType.Date, 0,System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), DAT, System.Data.DataRowVersion.Current, null));
			cmdSeahrch.Parameters["startDate"].Value=startDate;
			cmdSeahrch.Parameters["endDate"].Value=endDate;
			OleDbDataAdapter adt=new OleDbDataAdapter(cmdSeahrch);
			adt.Fill(ds,"Rezultati");
			Igre.KonacanIshod KonIsh=new Igre.KonacanIshod();
			Igre.Golovi Gol=new Igre.Golovi();
			Igre.PoluvremeKraj PolKraj =new Igre.PoluvremeKraj();
			Igre.PrvoVece PrvoV=new Igre.PrvoVece();
			Igre.ProsekGolovaNaUtakmici ProsekGola=new Igre.ProsekGolovaNaUtakmici();
			OleDbCommand komanda=konekcija.CreateCommand();
			// One step per fixture; a fixture that throws is still stepped after the catch.
			searchProgress.Maximum=ds.Tables["Rezultati"].Rows.Count;
			searchProgress.Step=1;
			searchProgress.Minimum=0;
			OleDbDataAdapter DataAdapt;
			foreach(DataRow drParovi in ds.Tables["Rezultati"].Rows)
			{
				// The season comes from each fixture row, so fixtures of different seasons inside
				// the date range each use their own.
				strSQL=MakeKvoteUtakmice(drParovi[SIFDOM].ToString(),drParovi[SIFGOST].ToString(),drParovi[SEZONA].ToString(),mesto);
				DataAdapt=new OleDbDataAdapter(strSQL,konekcija);
				DataAdapt.Fill(ds,"Utakmice");
				DataRow dr=dt.NewRow();
				try
				{
					dr["Day"]=(Convert.ToDateTime(drParovi[DAT]).DayOfWeek).ToString().Substring(0,3);
					dr[DAT]=Convert.ToDateTime(drParovi[DAT]);
					dr["SifraDomacina"]=drParovi[SIFDOM].ToString();
					dr["SifraGosta"]=drParovi[SIFGOST].ToString();
					dr["SifraLige"]=drParovi[SIFLIGE].ToString();
					komanda.CommandText="Select imeTima from Timovi where sifraTima ='"+SqlText(drParovi[SIFDOM].ToString())+"'";
					dr["ImeDomacina"]=komanda.ExecuteScalar().ToString();
					komanda.CommandText="Select imeTima from Timovi where sifraTima ='"+SqlText(drParovi[SIFGOST].ToString())+"'";
					dr["ImeGosta"]=komanda.ExecuteScalar().ToString();
					komanda.CommandText="Select imeLige from Lige where sifraLige ='"+SqlText(drParovi[SIFLIGE].ToString())+"'";
					dr["ImeLige"]=komanda.ExecuteScalar().ToString();

					if (zadnjihN!=0)
					{
						ds.Tables["Utakmice"].DefaultView.Sort="Datum desc";
						Zadnjih_N(ds.Tables["Utakmice"],zadnjihN);
					}
					// Ukupno records how many matches are used after trimming.
					dr["Ukupno"]=ds.Tables["Utakmice"].Rows.Count;
					// game selects the calculator and tip the outcome; a pair not listed leaves
					// Kvota null in the row.
					switch(game)
					{
						case 1://1,X,2
							KonIsh.IzracunajKvote(ds.Tables["Utakmice"]);
							switch (tip)
							{
								case 1:
									dr["Kvota"]=KonIsh.IshodMeca[1];
									break;
								case 2:
									dr["Kvota"]=KonIsh.IshodMeca[0];
									break;
								case 3:
									dr["Kvota"]=KonIsh.IshodMeca[2];
									break;
							}
							break;
						case 2://1X,X2,12
							KonIsh.IzracunajKvote(ds.Tables["Utakmice"]);
							switch (tip)
							{
								case 1:
									// Double chances combine two outcome odds as in Kvote_1: tip 1
									// pairs home win and draw, tip 2 draw and away win, tip 3 home
									// and away win.
									dr["Kvota"]=TriDecimale(1/((1/(KonIsh.IshodMeca[1]))+(1/(KonIsh.IshodMeca[0]))));
									break;
								case 2:
									dr["Kvota"]=TriDecimale(1/((1/(KonIsh.IshodMeca[0]))+(1/(KonIsh.IshodMeca[2]))));
									break;
								case 3:
									dr["Kvota"]=TriDecimale(1/((1/(KonIsh.IshodMeca[1]))+(1/(KonIsh.IshodMeca[2]))));
									break;
							}
							break;
						case 3://poluvreme kraj sem P1 i P2
							PolKraj.IzracunajKvote(ds.Tables["Utakmice"]);
							switch(tip)
							{
								case 1:
									dr["Kvota"]=PolKraj.prelazi[1,1];
									break;
								case 2:
									dr["Kvota"]=PolKraj.prelazi[1,0];
									break;
								case 3:
									dr["Kvota"]=PolKraj.prelazi[1,2];
									break;
								case 4:
									dr["Kvota"]=PolKraj.prelazi[0,1];
									break;
								case 5:
									dr["Kvota"]=PolKraj.prelazi[0,0];
									break;
								case 6:
									dr["Kvota"]=PolKraj.prelazi[0,2];
									break;
								case 7:
									dr["Kvota"]=PolKraj.prelazi[2,1];
									break;
								case 8:
									dr["Kvota"]=PolKraj.prelazi[2,0];
									break;
								case 9:
									dr["Kvota"]=PolKraj.prelazi[2,2];
									break;
							}
							break;
						case 4:
							PolKraj.IzracunajKvote(ds.Tables["Utakmice"]);
							switch(tip)
							{
								case 1:
									// Combines one half-time result's three full-time cells, like
									// P1, PX and P2 in Kvote_1.
									dr["Kvota"]=TriDecimale(1/((1/(PolKraj.prelazi[1,1]))+(1/(PolKraj.prelazi[1,0]))+(1/(PolKraj.prelazi[1,2]))));
									break;
								case 2:
									dr["Kvota"]=TriDecimale(1/((1/(PolKraj.prelazi[0,1]))+(1/(PolKraj.prelazi[0,0]))+(1/(PolKraj.prelazi[0,2]))));
									break;
								case 3:
									dr["Kvota"]=TriDecimale(1/((1/(PolKraj.prelazi[2,1]))+(1/(PolKraj.prelazi[2,0]))+(1/(PolKraj.prelazi[2,2]))));
									break;
							}
							break;
						case 5:
							switch(tip)
							{
								case 1:
									// Where they coincide, the Gol arguments repeat those of
									// Kvote_1's columns, e.g. 0,2,0 as for UG02 and 3,20,0 as for
									// UG3+.
									Gol.IzracunajKvotu(ds.Tables["Utakmice"],0,2,0);
									dr["Kvota"]=Gol.goloviKvota;
									break;
								case 2:
									Gol.IzracunajKvotu(ds.Tables["Utakmice"],3,20,0);
									dr["Kvota"]=Gol.goloviKvota;
									break;
							}
							break;
						case 6:
							switch(tip)
							{
								case 1:
									Gol.IzracunajKvotu(ds.Tables["Utakmice"],0,1,0);
									dr["Kvota"]=Gol.goloviKvota;
									break;
								case 2:
									Gol.IzracunajKvotu(ds.Tables["Utakmice"],0,2,0);
									dr["Kvota"]=Gol.goloviKvota;
									break;
								case 3:
									Gol.IzracunajKvotu(ds.Tables["Utakmice"],3,20,0);
									dr["Kvota"]=Gol.goloviKvota;
									break;
								case 4:
									Gol.IzracunajKvotu(ds.Tables["Utakmice"],0,3,0);
									dr["Kvota"]=Gol.goloviKvota;
									break;
								case 5:
									Gol.IzracunajKvotu(ds.Tables["Utakmice"],4,20,0);
									dr["Kvota"]=Gol.goloviKvota;
									break;
								case 6:
									Gol.IzracunajKvotu(ds.Tables["Utakmice"],4,6,0);
									dr["Kvota"]=Gol.goloviKvota;
									break;
								case 7:
									Gol.IzracunajKvotu(ds.Tables["Utakmice"],5,20,0);
									dr["Kvota"]=Gol.goloviKvota;
									break;

							}
							break;
						case 7:
							switch(tip)
							{
								case 1:
									Gol.IzracunajKvotu(ds.Tables["Utakmice"],1,20,1);
									dr["Kvota"]=Gol.goloviKvota;
									break;
								case 2:
									Gol.IzracunajKvotu(ds.Tables["Utakmice"],2,20,1);
									dr["Kvota"]=Gol.goloviKvota;
									break;
								case 3:
									Gol.IzracunajKvotu(ds.Tables["Utakmice"],0,1,1);
									dr["Kvota"]=Gol.goloviKvota;
									break;
								case 4:
									Gol.IzracunajKvotu(ds.Tables["Utakmice"],2,20,2);
									dr["Kvota"]=Gol.goloviKvota;
									break;
							}
							break;
						case 8:
							PrvoV.IzracunajKvote(ds.Tables["Utakmice"]);
							switch(tip)
							{
								case 1:
									dr["Kvota"]=PrvoV.VeceManjeJednako[1];
									break;
								case 2:
									dr["Kvota"]=PrvoV.VeceManjeJednako[0];
									break;
								case 3:
									dr["Kvota"]=PrvoV.VeceManjeJednako[2];
									break;
							}
							break;
					}
					dt.Rows.Add(dr);
					
			}
			catch (Exception e)
			{
				// The error text is kept only in a local; the fixture gets no row and the loop
				// goes on.
				string Poruka;
				 Poruka=e.Message;
			}
				searchProgress.PerformStep();
				ds.Tables["Utakmice"].Clear();
			}
			// Lowest Kvota first; AcceptChanges commits the added rows, and the deletions below
			// are committed by the second AcceptChanges.
			dt.DefaultView.Sort="Kvota";
			dt.AcceptChanges();
			// topN of 0 keeps every fixture; otherwise rows from index topN of the sorted view
			// onward are deleted, last first.
			if (topN!=0)
			{
			for (int i=dt.DefaultView.Count-1;i>=topN;i--)
			{
				dt.DefaultView[i].Delete();
			}
			dt.AcceptChanges();
			}
			// Kvota above 100/successRate is hidden by the row filter: a rate of 40 gives 2.5, so
			// only fixtures with Kvota <= 2.5 show, and a rate of 0 uses 1000. The invariant
			// culture keeps a dot as decimal separator in the filter text under any regional
			// settings; the filter acts on the view only.
			double conftmp=1000;
			if (successRate!=0)
				conftmp=(double)100/successRate;
			dt.DefaultView.RowFilter=" Kvota <= "+conftmp.ToString(System.Globalization.CultureInfo.InvariantCulture);
			searchProgress.Visible=false;
			return dt;
			
		}
		/// <summary>
		/// Proverava dali je lista sifra liga za brz SQL upit
		/// </summary>

		private bool AllLeagues(string[] sifreLiga)
		{
			// A first code above 0 means specific leagues, while 0 or a negative number means all.
			// The entry must parse as a 16-bit number, so "All" or any other non-numeric first
			// entry throws FormatException, which reaches the caller.
			if (Convert.ToInt16(sifreLiga[0])>0)
				return false; //ne valja
			
			return true;
		}
		/// <summary>
		/// Joins codes as quoted, comma-separated SQL literals: {3, 7} becomes '3','7'; null or an
		/// empty array gives an empty string.
		/// </summary>
		private string ToInLineString(string[] niz)
		{
			string strTmp="";
			if (niz==null || niz.Length==0)
			{
				return "";
			}
			for (int i=0;i<niz.Length-1;i++)
			{
				strTmp+="'"+SqlText(niz[i])+"'"+",";

			}
			strTmp+="'"+SqlText(niz[niz.Length-1])+"'";
			return strTmp;
		}
		/// <summary>
		/// Builds the grid style for the match histories of OdigraneUtakmiceTima and
		/// OdigraneUtakmice_IzTabele: text columns for names, scores and derived strings, plus two
		/// picture columns whose images come from the ImageRequested handlers.
		/// </summary>
		public void FormatPastGames(DataGrid tabela)
		{
			ExtendedDataGridTableStyle tableStyle1 = new ExtendedDataGridTableStyle();
			DataGridTextBoxColumn dataGridTextBoxColumn7 = new DataGridTextBoxColumn();
			DataGridTextBoxColumn dataGridTextBoxColumn8 = new DataGridTextBoxColumn();
			DataGridTextBoxColumn dataGridTextBoxColumn9 = new DataGridTextBoxColumn();
			DataGridTextBoxColumn dataGridTextBoxColumn10 = new DataGridTextBoxColumn();
			DataGridTextBoxColumn dataGridTextBoxColumn11 = new DataGridTextBoxColumn();
			DataGridTextBoxColumn dataGridTextBoxColumn12 = new DataGridTextBoxColumn();
			ExtendedDataGridImageColumn extendedPastImageFTtip = new ExtendedDataGridImageColumn();
			DataGridTextBoxColumn dataGridTextBoxColumn13 = new DataGridTextBoxColumn();
			ExtendedDataGridImageColumn extendedPastUO = new ExtendedDataGridImageColumn();
			DataGridTextBoxColumn dataGridTextBoxColumn14 = new DataGridTextBoxColumn();
			DataGridTextBoxColumn dataGridTextBoxColumn15 = new DataGridTextBoxColumn();
			DataGridTextBoxColumn dataGridTextBoxColumn16 = new DataGridTextBoxColumn();
			DataGridTextBoxColumn dataGridTextBoxColumn17 = new DataGridTextBoxColumn();
			
			// dataGridTextBoxColumn7
			// 
			dataGridTextBoxColumn7.Format = "";
			dataGridTextBoxColumn7.FormatInfo = null;
			dataGridTextBoxColumn7.HeaderText = "League";
			dataGridTextBoxColumn7.MappingName = "Liga";
			dataGridTextBoxColumn7.Width = 75;
			// 
			// dataGridTextBoxColumn8
			// 
			dataGridTextBoxColumn8.Format = "";
			dataGridTextBoxColumn8.FormatInfo = null;
			dataGridTextBoxColumn8.HeaderText = "Date";
			dataGridTextBoxColumn8.MappingName = DAT;
			dataGridTextBoxColumn8.Width = 60;
			// 
			// dataGridTextBoxColumn9
			// 
			dataGridTextBoxColumn9.Format = "";
			dataGridTextBoxColumn9.FormatInfo = null;
			dataGridTextBoxColumn9.HeaderText = "Home";
			dataGridTextBoxColumn9.MappingName = "Domacin";
			dataGridTextBoxColumn9.Width = 75;
			// 
			// dataGridTextBoxColumn10
			// 
			dataGridTextBoxColumn10.Format = "";
			dataGridTextBoxColumn10.FormatInfo = null;
			dataGridTextBoxColumn10.HeaderText = "Away";
			dataGridTextBoxColumn10.MappingName = "Gost";
			dataGridTextBoxColumn10.Width = 75;
			// 
			// dataGridTextBoxColumn11
			// 
			dataGridTextBoxColumn11.Format = "";
			dataGridTextBoxColumn11.FormatInfo = null;
			// Kolo is the only column left without header text.
			dataGridTextBoxColumn11.MappingName = "Kolo";
			dataGridTextBoxColumn11.Width = 30;
			// 
			// dataGridTextBoxColumn12
			// 
			dataGridTextBoxColumn12.Format = "";
			dataGridTextBoxColumn12.FormatInfo = null;
			dataGridTextBoxColumn12.HeaderText = "HT res.";
			dataGridTextBoxColumn12.MappingName = "PoluvremeRez";
			dataGridTextBoxColumn12.Width = 50;
			// 
			// extendedPastImageFTtip
			// 
			extendedPastImageFTtip.Format = "";
			extendedPastImageFTtip.FormatInfo = null;
			extendedPastImageFTtip.HeaderText = "FT tip";
			extendedPastImageFTtip.ImageHeight = 0;
			extendedPastImageFTtip.MappingName = "TipKraj";
			extendedPastImageFTtip.Width = 30;
			extendedPastImageFTtip.DrawText=false;
			// The handler turns each cell's TipKraj value into a picture.
			extendedPastImageFTtip.ImageRequested+=new ExtendedDataGridImageColumn.ImageRequestedDelegate(extendedPastImageFTtip_ImageRequested);
			
			// dataGridTextBoxColumn13
			// 
			dataGridTextBoxColumn13.Format = "";
			dataGridTextBoxColumn13.FormatInfo = null;
			dataGridTextBoxColumn13.HeaderText = "45-90";
			dataGridTextBoxColumn13.MappingName = "Prelazi";
			dataGridTextBoxColumn13.Width = 50;
			// 
			// extendedPastUO
			// 
			extendedPastUO.Format = "";
			extendedPastUO.FormatInfo = null;
			extendedPastUO.HeaderText = "3+";
			extendedPastUO.ImageHeight = 0;
			extendedPastUO.MappingName = "3+";
			extendedPastUO.Width = 30;
			extendedPastUO.DrawText=false;
			// The handler turns each cell's goal total into a red or green flag.
			extendedPastUO.ImageRequested+=new ExtendedDataGridImageColumn.ImageRequestedDelegate(extendedPastUO_ImageRequested);
			
			// dataGridTextBoxColumn14
			// 
			dataGridTextBoxColumn14.Format = "";
			dataGridTextBoxColumn14.FormatInfo = null;
			dataGridTextBoxColumn14.HeaderText = "Total g.";
			dataGridTextBoxColumn14.MappingName = "UkupnoGolova";
			dataGridTextBoxColumn14.Width = 50;
			// 
			// dataGridTextBoxColumn15
			// 
			dataGridTextBoxColumn15.Format = "";
			dataGridTextBoxColumn15.FormatInfo = null;
			dataGridTextBoxColumn15.HeaderText = "More g.";
			dataGridTextBoxColumn15.MappingName = "PadaVise";
			dataGridTextBoxColumn15.Width = 50;
			// 
			// dataGridTextBoxColumn16
			// 
			dataGridTextBoxColumn16.Format = "";
			dataGridTextBoxColumn16.FormatInfo = null;
			dataGridTextBoxColumn16.HeaderText = "vs";
			dataGridTextBoxColumn16.MappingName = "Separator";
			dataGridTextBoxColumn16.Width = 20;
			// 
			// dataGridTextBoxColumn17
			// 
			dataGridTextBoxColumn17.Format = "";
			dataGridTextBoxColumn17.FormatInfo = null;
			dataGridTextBoxColumn17.HeaderText = "FT res.";
			dataGridTextBoxColumn17.MappingName = "KrajRez";
			dataGridTextBoxColumn17.Width = 50;
			// 
			// tableStyle1
			// 
			tableStyle1.AlternatingBackColor = System.Drawing.Color.FromArgb(((System.Byte)(216)), ((System.Byte)(228)), ((System.Byte)(248)));

			tableStyle1.PreferredRowHeight = 17;
			// The order here sets the display order: Separator sits between Home and Away although
			// it is declared later.
			tableStyle1.GridColumnStyles.AddRange(new DataGridColumnStyle[] {
																				dataGridTextBoxColumn7,
																				dataGridTextBoxColumn8,
																				dataGridTextBoxColumn9,
																				dataGridTextBoxColumn16,
																				dataGridTextBoxColumn10,
																				dataGridTextBoxColumn11,
																				dataGridTextBoxColumn12,
																				dataGridTextBoxColumn17,
																				extendedPastImageFTtip,
																				dataGridTextBoxColumn13,
																				extendedPastUO,
																				dataGridTextBoxColumn14,
																				dataGridTextBoxColumn15});
			tableStyle1.HeaderBackColor = System.Drawing.Color.Navy;
			tableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlLightLight;

			// An empty mapping name matches a bound list whose name is empty, as with the tables
			// this class creates with new DataTable().
			tableStyle1.MappingName = "";
			tableStyle1.RowHeadersVisible=false;
			tabela.BackgroundColor = System.Drawing.SystemColors.InactiveCaptionText;
			tabela.TableStyles.Clear(); // formatted again on each pick: Mono refuses a second style of the same mapping name
			tabela.TableStyles.Add(tableStyle1);
			tabela.CaptionVisible=false;

		}
		// each picture of the past games' grid is read once and then painted in every cell that shows it
		private static System.Collections.Hashtable slike=new System.Collections.Hashtable();
		/// <summary>
		/// Hashtable returns null for a missing key, so the first request for a file loads it; a
		/// relative name resolves against the current directory, and a missing file throws from
		/// Image.FromFile with nothing stored.
		/// </summary>
		private static Image Slika(string ime)
		{
			if (slike[ime]==null)
				slike[ime]=Image.FromFile(ime);
			return (Image)slike[ime];
		}
		/// <summary>
		/// TipKraj 0 (draw) shows media_pause.png, 1 (home win) add.png, and anything else
		/// delete.png.
		/// </summary>
		private Image extendedPastImageFTtip_ImageRequested(object sender, object cellValue, object currentRow)
		{
			int tip=Convert.ToInt32(cellValue);
			if (tip==0)
				return Slika("media_pause.png");
			else if (tip==1)
				return Slika("add.png");
			else
				return Slika("delete.png");
			
		}
		/// <summary>
		/// Totals below 3 get the red flag and 3 or more the green one, e.g. 2:1 shows green.
		/// </summary>
		private Image extendedPastUO_ImageRequested(object sender, object cellValue, object currentRow)
		{
			if (Convert.ToInt32(cellValue)<3)
				return Slika("flag_red.png");
			else
				return Slika("flag_green.png");
			
		}
		/// <summary>
		/// Styles the Top and Bottom result tables: team, league, matches, favourable matches,
		/// their fraction and Kvota; the style is added to the grid's existing styles without
		/// clearing them first.
		/// </summary>
		public void FormatAnswer(DataGrid tabela)
		{
			DataGridTableStyle tableStyle1 = new DataGridTableStyle();
			DataGridTextBoxColumn dataGridTextBoxColumn1 = new DataGridTextBoxColumn();
			DataGridTextBoxColumn dataGridTextBoxColumn2 = new DataGridTextBoxColumn();
			DataGridTextBoxColumn dataGridTextBoxColumn3 = new DataGridTextBoxColumn();
			DataGridTextBoxColumn dataGridTextBoxColumn4 = new DataGridTextBoxColumn();
			DataGridTextBoxColumn dataGridTextBoxColumn5 = new DataGridTextBoxColumn();
			DataGridTextBoxColumn dataGridTextBoxColumn6 = new DataGridTextBoxColumn();
			
			// dataGridTextBoxColumn1
			// 
			dataGridTextBoxColumn1.Format = "";
			dataGridTextBoxColumn1.FormatInfo = null;
			dataGridTextBoxColumn1.HeaderText = "Team";
			dataGridTextBoxColumn1.MappingName = IMETIMA;
			dataGridTextBoxColumn1.Width = 75;
			// 
			// dataGridTextBoxColumn2
			// 
			dataGridTextBoxColumn2.Format = "";
			dataGridTextBoxColumn2.FormatInfo = null;
			dataGridTextBoxColumn2.HeaderText = "League";
			dataGridTextBoxColumn2.MappingName = "ImeLige";
			dataGridTextBoxColumn2.Width = 75;
			// 
			// dataGridTextBoxColumn3
			// 
			dataGridTextBoxColumn3.Format = "";
			dataGridTextBoxColumn3.FormatInfo = null;
			dataGridTextBoxColumn3.HeaderText = "Games";
			dataGridTextBoxColumn3.MappingName = "Ukupno";
			dataGridTextBoxColumn3.Width = 50;
			// 
			// dataGridTextBoxColumn4
			// 
			dataGridTextBoxColumn4.Format = "";
			dataGridTextBoxColumn4.FormatInfo = null;
			dataGridTextBoxColumn4.HeaderText = "+";
			dataGridTextBoxColumn4.MappingName = "Povoljno";
			dataGridTextBoxColumn4.Width = 30;
			// 
			// dataGridTextBoxColumn5
			// 
			dataGridTextBoxColumn5.Format = "";
			dataGridTextBoxColumn5.FormatInfo = null;
			dataGridTextBoxColumn5.HeaderText = "%";
			dataGridTextBoxColumn5.MappingName = "Procenat";
			dataGridTextBoxColumn5.Width = 30;
			// 
			// dataGridTextBoxColumn6
			// 
			dataGridTextBoxColumn6.Format = "";
			dataGridTextBoxColumn6.FormatInfo = null;
			dataGridTextBoxColumn6.HeaderText = "Odd";
			dataGridTextBoxColumn6.MappingName = "Kvota";
			dataGridTextBoxColumn6.Width = 45;
			// 
			// tableStyle1
			// 

			tableStyle1.AlternatingBackColor = System.Drawing.Color.FromArgb(((System.Byte)(216)), ((System.Byte)(228)), ((System.Byte)(248)));
			tableStyle1.GridColumnStyles.AddRange(new DataGridColumnStyle[] {
																				dataGridTextBoxColumn1,
																				dataGridTextBoxColumn2,
																				dataGridTextBoxColumn3,
																				dataGridTextBoxColumn4,
																				dataGridTextBoxColumn5,
																				dataGridTextBoxColumn6});
			tableStyle1.GridLineColor = System.Drawing.SystemColors.InactiveCaptionText;
			tableStyle1.HeaderBackColor = System.Drawing.Color.Navy;
			tableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlLightLight;
			
			tableStyle1.MappingName = "";
			dataGridTextBoxColumn1.TextBox.BackColor=System.Drawing.Color.Red;
			tabela.TableStyles.Add(tableStyle1);
			tabela.FlatMode=true;

		}
		/// <summary>
		/// Styles the standings of TabelaPrvenstvaLige as read-only columns grouped as totals, home
		/// and away, each group showing played, W, D, L, scored, conceded and points;
		/// FormatRequested handlers set bold fonts or colours per cell.
		/// </summary>
		public void FormatTabelaPrvenstva(DataGrid tabela)
		{
			ExtendedDataGridTableStyle tableStyle1 = new ExtendedDataGridTableStyle();
			ExtendedDataGridFormattedTextBoxColumn exKlub = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exUkupno = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exUkupnoDobio = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exUkupnoRemi = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exUkupnoIzgubio = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exUkupnoDao = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exUkupnoPrimio = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exUkupnoBodova = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exDomacin = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exDomacinDobio = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exDomacinRemi = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exDomacinIzgubio = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exDomacinDao = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exDomacinPrimio = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exDomacinBodova = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exGost = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exGostDobio = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exGostRemi = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exGostIzgubio = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exGostDao = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exGostPrimio = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exGostBodova = new ExtendedDataGridFormattedTextBoxColumn();
			
			// 
			// tableStyle1
			// 
			tableStyle1.RowHeadersVisible = false;
			tableStyle1.AlternatingBackColor = System.Drawing.Color.FromArgb(((System.Byte)(216)), ((System.Byte)(228)), ((System.Byte)(248)));
			tableStyle1.HeaderBackColor = System.Drawing.Color.Navy;
			tableStyle1.HeaderForeColor = System.Drawing.Color.White;
			tableStyle1.ForeColor = System.Drawing.Color.DarkBlue;
			// Clicking headers does not sort, so rows keep the points order set on the view by
			// TabelaPrvenstvaLige.
			tableStyle1.AllowSorting = false;
			tableStyle1.GridColumnStyles.AddRange(new DataGridColumnStyle[] {
																				exKlub,
																				exUkupno,
																				exUkupnoDobio,
																				exUkupnoRemi,
																				exUkupnoIzgubio,
																				exUkupnoDao,
																				exUkupnoPrimio,
																				exUkupnoBodova,
																				exDomacin,
																				exDomacinDobio,
																				exDomacinRemi,
																				exDomacinIzgubio,
																				exDomacinDao,
																				exDomacinPrimio,
																				exDomacinBodova,
																				exGost,
																				exGostDobio,
																				exGostRemi,
																				exGostIzgubio,
																				exGostDao,
																				exGostPrimio,
																				exGostBodova});
			tableStyle1.MappingName = "";
			// 
			// exKlub
			// 
			exKlub.Format = "";
			exKlub.FormatInfo = null;
			exKlub.HeaderText = "Team";
			exKlub.MappingName = "Klub";
			exKlub.ReadOnly = true;
			exKlub.Width = 75;
			exKlub.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(exKlub_FormatRequested);
			// 
			// exUkupno
			// 
			exUkupno.Format = "";
			exUkupno.FormatInfo = null;
			exUkupno.HeaderText = "Pl.";
			exUkupno.MappingName = "Ukupno";
			exUkupno.ReadOnly = true;
			exUkupno.Width = 30;
			exUkupno.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(exUkupno_FormatRequested);
			// 
			// exUkupnoDobio
			// 
			exUkupnoDobio.Format = "";
			exUkupnoDobio.FormatInfo = null;
			exUkupnoDobio.HeaderText = "W";
			exUkupnoDobio.MappingName = "UkupnoDobio";
			exUkupnoDobio.ReadOnly = true;
			exUkupnoDobio.Width = 22;
			// 
			// exUkupnoRemi
			// 
			exUkupnoRemi.Format = "";
			exUkupnoRemi.FormatInfo = null;
			exUkupnoRemi.HeaderText = "D";
			exUkupnoRemi.MappingName = "UkupnoRemi";
			exUkupnoRemi.ReadOnly = true;
			exUkupnoRemi.Width = 22;
			// 
			// exUkupnoIzgubio
			// 
			exUkupnoIzgubio.Format = "";
			exUkupnoIzgubio.FormatInfo = null;
			exUkupnoIzgubio.HeaderText = "L";
			exUkupnoIzgubio.MappingName = "UkupnoIzgubio";
			exUkupnoIzgubio.ReadOnly = true;
			exUkupnoIzgubio.Width = 22;
			// 
			// exUkupnoDao
			// 
			exUkupnoDao.Format = "";
			exUkupnoDao.FormatInfo = null;
			exUkupnoDao.HeaderText = "S";
			exUkupnoDao.MappingName = "UkupnoDao";
			exUkupnoDao.ReadOnly = true;
			exUkupnoDao.Width = 22;
			exUkupnoDao.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(exUkupnoDao_FormatRequested);
			// 
			// exUkupnoPrimio
			// 
			exUkupnoPrimio.Format = "";
			exUkupnoPrimio.FormatInfo = null;
			exUkupnoPrimio.HeaderText = "C";
			exUkupnoPrimio.MappingName = "UkupnoPrimio";
			exUkupnoPrimio.ReadOnly = true;
			exUkupnoPrimio.Width = 22;
			exUkupnoPrimio.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(exUkupnoPrimio_FormatRequested);
			// 
			// exUkupnoBodova
			// 
			exUkupnoBodova.Format = "";
			exUkupnoBodova.FormatInfo = null;
			exUkupnoBodova.HeaderText = "Pts.";
			exUkupnoBodova.MappingName = "UkupnoBodova";
			exUkupnoBodova.ReadOnly = true;
			exUkupnoBodova.Width = 40;
			exUkupnoBodova.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(exUkupnoBodova_FormatRequested);
			// 
			// exDomacin
			// 
			exDomacin.Format = "";
			exDomacin.FormatInfo = null;
			exDomacin.HeaderText = "Pl.";
			exDomacin.MappingName = "Domacin";
			exDomacin.ReadOnly = true;
			exDomacin.Width = 22;
			exDomacin.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(exDomacin_FormatRequested);
			// 
			// exDomacinDobio
			// 
			exDomacinDobio.Format = "";
			exDomacinDobio.FormatInfo = null;
			exDomacinDobio.HeaderText = "W";
			exDomacinDobio.MappingName = "DomacinDobio";
			exDomacinDobio.ReadOnly = true;
			exDomacinDobio.Width = 22;
			// 
			// exDomacinRemi
			// 
			exDomacinRemi.Format = "";
			exDomacinRemi.FormatInfo = null;
			exDomacinRemi.HeaderText = "D";
			exDomacinRemi.MappingName = "DomacinRemi";
			exDomacinRemi.ReadOnly = true;
			exDomacinRemi.Width = 22;
			// 
			// exDomacinIzgubio
			// 
			exDomacinIzgubio.Format = "";
			exDomacinIzgubio.FormatInfo = null;
			exDomacinIzgubio.HeaderText = "L";
			exDomacinIzgubio.MappingName = "DomacinIzgubio";
			exDomacinIzgubio.ReadOnly = true;
			exDomacinIzgubio.Width = 22;
			// 
			// exDomacinDao
			// 
			exDomacinDao.Format = "";
			exDomacinDao.FormatInfo = null;
			exDomacinDao.HeaderText = "S";
			exDomacinDao.MappingName = "DomacinDao";
			exDomacinDao.ReadOnly = true;
			exDomacinDao.Width = 22;
			exDomacinDao.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(exDomacinDao_FormatRequested);
			// 
			// exDomacinPrimio
			// 
			exDomacinPrimio.Format = "";
			exDomacinPrimio.FormatInfo = null;
			exDomacinPrimio.HeaderText = "C";
			exDomacinPrimio.MappingName = "DomacinPrimio";
			exDomacinPrimio.ReadOnly = true;
			exDomacinPrimio.Width = 22;
			exDomacinPrimio.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(exDomacinPrimio_FormatRequested);
			// 
			// exDomacinBodova
			// 
			exDomacinBodova.Format = "";
			exDomacinBodova.FormatInfo = null;
			exDomacinBodova.HeaderText = "Pts.";
			exDomacinBodova.MappingName = "DomacinBodova";
			exDomacinBodova.ReadOnly = true;
			exDomacinBodova.Width = 40;
			exDomacinBodova.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(exDomacinBodova_FormatRequested);
			// 
			// exGost
			// 
			exGost.Format = "";
			exGost.FormatInfo = null;
			exGost.HeaderText = "Pl.";
			exGost.MappingName = "Gost";
			exGost.ReadOnly = true;
			exGost.Width = 22;
			exGost.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(exGost_FormatRequested);
			// 
			// exGostDobio
			// 
			exGostDobio.Format = "";
			exGostDobio.FormatInfo = null;
			exGostDobio.HeaderText = "W";
			exGostDobio.MappingName = "GostDobio";
			exGostDobio.ReadOnly = true;
			exGostDobio.Width = 22;
			// 
			// exGostRemi
			// 
			exGostRemi.Format = "";
			exGostRemi.FormatInfo = null;
			exGostRemi.HeaderText = "D";
			exGostRemi.MappingName = "GostRemi";
			exGostRemi.ReadOnly = true;
			exGostRemi.Width = 22;
			// 
			// exGostIzgubio
			// 
			exGostIzgubio.Format = "";
			exGostIzgubio.FormatInfo = null;
			exGostIzgubio.HeaderText = "L";
			exGostIzgubio.MappingName = "GostIzgubio";
			exGostIzgubio.ReadOnly = true;
			exGostIzgubio.Width = 22;
			// 
			// exGostDao
			// 
			exGostDao.Format = "";
			exGostDao.FormatInfo = null;
			exGostDao.HeaderText = "S";
			exGostDao.MappingName = "GostDao";
			exGostDao.ReadOnly = true;
			exGostDao.Width = 22;
			exGostDao.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(exGostDao_FormatRequested);
			// 
			// exGostPrimio
			// 
			exGostPrimio.Format = "";
			exGostPrimio.FormatInfo = null;
			exGostPrimio.HeaderText = "C";
			exGostPrimio.MappingName = "GostPrimio";
			exGostPrimio.ReadOnly = true;
			exGostPrimio.Width = 22;
			exGostPrimio.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(exGostPrimio_FormatRequested);
			// 
			// exGostBodova
			// 
			exGostBodova.Format = "";
			exGostBodova.FormatInfo = null;
			exGostBodova.HeaderText = "Pts.";
			exGostBodova.MappingName = "GostBodova";
			exGostBodova.ReadOnly = true;
			exGostBodova.Width = 40;
			exGostBodova.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(exGostBodova_FormatRequested);
			tabela.TableStyles.Clear(); // formatted again on each pick: Mono refuses a second style of the same mapping name
			tabela.TableStyles.Add(tableStyle1);
		}
		/// <summary>
		/// Team names use bold 8.5 sans serif, as do the three points columns below.
		/// </summary>
		private void exKlub_FormatRequested(object sender, FormattedTextBoxColumnEventArgs e)
		{
			e.TextFont = new Font(FontFamily.GenericSansSerif,8.5f,FontStyle.Bold);
		}
		private void exUkupnoBodova_FormatRequested(object sender, FormattedTextBoxColumnEventArgs e)
		{
			e.TextFont = new Font(FontFamily.GenericSansSerif,8.5f,FontStyle.Bold);
		}
		private void exGostBodova_FormatRequested(object sender, FormattedTextBoxColumnEventArgs e)
		{
			e.TextFont = new Font(FontFamily.GenericSansSerif,8.5f,FontStyle.Bold);
		}
		private void exDomacinBodova_FormatRequested(object sender, FormattedTextBoxColumnEventArgs e)
		{
			e.TextFont = new Font(FontFamily.GenericSansSerif,8.5f,FontStyle.Bold);
		}
		/// <summary>
		/// The scored and conceded columns of all three groups are drawn in red.
		/// </summary>
		private void exUkupnoDao_FormatRequested(object sender, FormattedTextBoxColumnEventArgs e)
		{
			e.ForeBrush = new SolidBrush(Color.Red);
		}
		private void exUkupnoPrimio_FormatRequested(object sender, FormattedTextBoxColumnEventArgs e)
		{
			e.ForeBrush = new SolidBrush(Color.Red);
		}
		private void exDomacinDao_FormatRequested(object sender, FormattedTextBoxColumnEventArgs e)
		{
			e.ForeBrush = new SolidBrush(Color.Red);
		}
		private void exDomacinPrimio_FormatRequested(object sender, FormattedTextBoxColumnEventArgs e)
		{
			e.ForeBrush = new SolidBrush(Color.Red);
		}
		private void exGostPrimio_FormatRequested(object sender, FormattedTextBoxColumnEventArgs e)
		{
			e.ForeBrush = new SolidBrush(Color.Red);
		}
		private void exGostDao_FormatRequested(object sender, FormattedTextBoxColumnEventArgs e)
		{
			e.ForeBrush = new SolidBrush(Color.Red);
		}
		/// <summary>
		/// The played counts of all three groups are drawn in dark green.
		/// </summary>
		private void exUkupno_FormatRequested(object sender, FormattedTextBoxColumnEventArgs e)
		{
			e.ForeBrush = new SolidBrush(Color.DarkGreen);
		}
		private void exDomacin_FormatRequested(object sender, FormattedTextBoxColumnEventArgs e)
		{
			e.ForeBrush = new SolidBrush(Color.DarkGreen);
		}
		private void exGost_FormatRequested(object sender, FormattedTextBoxColumnEventArgs e)
		{
			e.ForeBrush = new SolidBrush(Color.DarkGreen);
		}
		/// <summary>
		/// Styles the odds tables of Kvote_1 and Kvote_2 with 35 columns; Day, ImeDomacina,
		/// ImeGosta and ProsekGolovaFT exist only in Kvote_2's table.
		/// </summary>
		public void FormatKvoteTabela(DataGrid tabela)
		{
			ExtendedDataGridTableStyle tableStyle1 = new ExtendedDataGridTableStyle();
			ExtendedDataGridFormattedTextBoxColumn exDay = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exTeamHome = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exAway = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exFK1 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exFKX = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exFK2 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exF1X = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exF12 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exFX2 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exP1 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exPX = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exP2 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn ex11 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn ex1X = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn ex12 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exX1 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exXX = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exX2 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn ex21 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn ex2X = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn ex22 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exIP1 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exIP2 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exIIP2 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exUO0 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exUO1 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exUO2 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exUO3 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exUO4 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exUO5 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exUO6 = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exPak = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exPrvoVise = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exPrvoJednako = new ExtendedDataGridFormattedTextBoxColumn();
			ExtendedDataGridFormattedTextBoxColumn exPrvoManje = new ExtendedDataGridFormattedTextBoxColumn();
			
			// 
			// tableStyle1
			// 

			tableStyle1.GridColumnStyles.AddRange(new DataGridColumnStyle[] {
			                                                                	exDay,
			                                                                	exTeamHome,
			                                                                	exAway,
			                                                                	exFK1,
			                                                                	exFKX,
			                                                                	exFK2,
			                                                                	exF1X,
			                                                                	exF12,
			                                                                	exFX2,
			                                                                	exP1,
			                                                                	exPX,
			                                                                	exP2,
			                                                                	ex11,
			                                                                	ex1X,
			                                                                	ex12,
			                                                                	exX1,
			                                                                	exXX,
			                                                                	exX2,
			                                                                	ex21,
			                                                                	ex2X,
			                                                                	ex22,
			                                                                	exIP1,
			                                                                	exIP2,
			                                                                	exIIP2,
			                                                                	exUO0,
			                                                                	exUO1,
			                                                                	exUO2,
			                                                                	exUO3,
			                                                                	exUO4,
			                                                                	exUO5,
			                                                                	exUO6,
			                                                                	exPrvoVise,
			                                                                	exPrvoJednako,
			                                                                	exPrvoManje,
			                                                                	exPak});
			tableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			
			// The later assignment to Color.Gainsboro sets the same 220, 220, 220 grey.
			tableStyle1.AlternatingBackColor = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)));

			tableStyle1.MappingName = "";
			// 
			// exDay
			// 
			exDay.Format = "";
			exDay.FormatInfo = null;
			exDay.HeaderText = "Day";
			exDay.MappingName = "Day";
			exDay.Width = 35;
			// 
			// exTeamHome
			// 
			exTeamHome.Format = "";
			exTeamHome.FormatInfo = null;
			exTeamHome.HeaderText = "Home";
			exTeamHome.MappingName = "ImeDomacina";
			exTeamHome.Width = 75;
			// 
			// exAway
			// 
			exAway.Format = "";
			exAway.FormatInfo = null;
			exAway.HeaderText = "Away";
			exAway.MappingName = "ImeGosta";
			exAway.Width = 75;
			// 
			// exFK1
			// 
			exFK1.Format = "";
			exFK1.FormatInfo = null;
			exFK1.HeaderText = "K1";
			exFK1.MappingName = "K1";
			exFK1.Width = 26;
			// 
			// exFKX
			// 
			exFKX.Format = "";
			exFKX.FormatInfo = null;
			exFKX.HeaderText = "KX";
			exFKX.MappingName = "KX";
			exFKX.Width = 26;
			// 
			// exFK2
			// 
			exFK2.Format = "";
			exFK2.FormatInfo = null;
			exFK2.HeaderText = "K2";
			exFK2.MappingName = "K2";
			exFK2.Width = 26;
			// 
			// exF1X
			// 
			exF1X.Format = "";
			exF1X.FormatInfo = null;
			exF1X.HeaderText = "1X";
			exF1X.MappingName = "DP1X";
			exF1X.Width = 26;
			// The double-chance, half-time/full-time and Prvo columns share the red PrelaziBoja
			// handler, while the IP columns use Boldirano's midnight blue.
			exF1X.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(PrelaziBoja_FormatRequested);
			// 
			// exF12
			// 
			exF12.Format = "";
			exF12.FormatInfo = null;
			exF12.HeaderText = "12";
			exF12.MappingName = "DP12";
			exF12.Width = 26;
			exF12.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(PrelaziBoja_FormatRequested);
			// 
			// exFX2
			// 
			exFX2.Format = "";
			exFX2.FormatInfo = null;
			exFX2.HeaderText = "X2";
			exFX2.MappingName = "DPX2";
			exFX2.Width = 26;
			exFX2.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(PrelaziBoja_FormatRequested);
			// 
			// exP1
			// 
			exP1.Format = "";
			exP1.FormatInfo = null;
			exP1.HeaderText = "P1";
			exP1.MappingName = "P1";
			exP1.Width = 26;
			// 
			// exPX
			// 
			exPX.Format = "";
			exPX.FormatInfo = null;
			exPX.HeaderText = "PX";
			exPX.MappingName = "PX";
			exPX.Width = 26;
			// 
			// exP2
			// 
			exP2.Format = "";
			exP2.FormatInfo = null;
			exP2.HeaderText = "P2";
			exP2.MappingName = "P2";
			exP2.Width = 26;
			// 
			// ex11
			// 
			ex11.Format = "";
			ex11.FormatInfo = null;
			ex11.HeaderText = "1-1";
			ex11.MappingName = "1-1";
			ex11.Width = 26;
			ex11.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(PrelaziBoja_FormatRequested);
			// 
			// ex1X
			// 
			ex1X.Format = "";
			ex1X.FormatInfo = null;
			ex1X.HeaderText = "1-X";
			ex1X.MappingName = "1-X";
			ex1X.Width = 26;
			ex1X.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(PrelaziBoja_FormatRequested);
			// 
			// ex12
			// 
			ex12.Format = "";
			ex12.FormatInfo = null;
			ex12.HeaderText = "1-2";
			ex12.MappingName = "1-2";
			ex12.Width = 26;
			ex12.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(PrelaziBoja_FormatRequested);
			// 
			// exX1
			// 
			exX1.Format = "";
			exX1.FormatInfo = null;
			exX1.HeaderText = "X-1";
			exX1.MappingName = "X-1";
			exX1.Width = 26;
			exX1.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(PrelaziBoja_FormatRequested);
			// 
			// exXX
			// 
			exXX.Format = "";
			exXX.FormatInfo = null;
			exXX.HeaderText = "X-X";
			exXX.MappingName = "X-X";
			exXX.Width = 26;
			exXX.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(PrelaziBoja_FormatRequested);
			// 
			// exX2
			// 
			exX2.Format = "";
			exX2.FormatInfo = null;
			exX2.HeaderText = "X-2";
			exX2.MappingName = "X-2";
			exX2.Width = 26;
			exX2.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(PrelaziBoja_FormatRequested);
			// 
			// ex21
			// 
			ex21.Format = "";
			ex21.FormatInfo = null;
			ex21.HeaderText = "2-1";
			ex21.MappingName = "2-1";
			ex21.Width = 26;
			ex21.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(PrelaziBoja_FormatRequested);
			// 
			// ex2X
			// 
			ex2X.Format = "";
			ex2X.FormatInfo = null;
			ex2X.HeaderText = "2-X";
			ex2X.MappingName = "2-X";
			ex2X.Width = 26;
			ex2X.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(PrelaziBoja_FormatRequested);
			// 
			// ex22
			// 
			ex22.Format = "";
			ex22.FormatInfo = null;
			ex22.HeaderText = "2-2";
			ex22.MappingName = "2-2";
			ex22.Width = 26;
			ex22.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(PrelaziBoja_FormatRequested);
			// 
			// exIP1
			// 
			exIP1.Format = "";
			exIP1.FormatInfo = null;
			exIP1.HeaderText = "IP1+";
			exIP1.MappingName = "IP1+";
			exIP1.Width = 29;
			exIP1.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(Boldirano_FormatRequested);
			// 
			// exIP2
			// 
			exIP2.Format = "";
			exIP2.FormatInfo = null;
			exIP2.HeaderText = "IP2+";
			exIP2.MappingName = "IP2+";
			exIP2.Width = 29;
			exIP2.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(Boldirano_FormatRequested);
			// 
			// exIIP2
			// 
			exIIP2.Format = "";
			exIIP2.FormatInfo = null;
			exIIP2.HeaderText = "IIP2+";
			exIIP2.MappingName = "IIP2+";
			exIIP2.Width = 31;
			exIIP2.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(Boldirano_FormatRequested);
			// 
			// exUO0
			// 
			exUO0.Format = "";
			exUO0.FormatInfo = null;
			exUO0.HeaderText = "0-1";
			// Header texts name the goal bands while the mappings point at the UG columns: 0-1
			// shows UG01, 0-2 shows UG02, and so on up to 5+ for UG5+.
			exUO0.MappingName = "UG01";
			exUO0.Width = 26;
			// 
			// exUO1
			// 
			exUO1.Format = "";
			exUO1.FormatInfo = null;
			exUO1.HeaderText = "0-2";
			exUO1.MappingName = "UG02";
			exUO1.Width = 26;
			// 
			// exUO2
			// 
			exUO2.Format = "";
			exUO2.FormatInfo = null;
			exUO2.HeaderText = "2-3";
			exUO2.MappingName = "UG23";
			exUO2.Width = 26;
			// 
			// exUO3
			// 
			exUO3.Format = "";
			exUO3.FormatInfo = null;
			exUO3.HeaderText = "3+";
			exUO3.MappingName = "UG3+";
			exUO3.Width = 26;
			// 
			// exUO4
			// 
			exUO4.Format = "";
			exUO4.FormatInfo = null;
			exUO4.HeaderText = "4+";
			exUO4.MappingName = "UG4+";
			exUO4.Width = 26;
			// 
			// exUO5
			// 
			exUO5.Format = "";
			exUO5.FormatInfo = null;
			exUO5.HeaderText = "4-6";
			exUO5.MappingName = "UG46";
			exUO5.Width = 26;
			// 
			// exUO6
			// 
			exUO6.Format = "";
			exUO6.FormatInfo = null;
			exUO6.HeaderText = "5+";
			exUO6.MappingName = "UG5+";
			exUO6.Width = 26;
			// 
			// exPak
			// 
			exPak.Format = "";
			exPak.FormatInfo = null;
			exPak.HeaderText = "Avr Gl.";
			// ProsekGolovaFT appears last because AddRange lists exPak last, although it is
			// declared earlier.
			exPak.MappingName = "ProsekGolovaFT";
			exPak.Width = 30;
			// 
			// exPrvoVise
			// 
			exPrvoVise.Format = "";
			exPrvoVise.FormatInfo = null;
			exPrvoVise.HeaderText = "I>";
			exPrvoVise.MappingName = "PrvoVise";
			exPrvoVise.Width = 26;
			exPrvoVise.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(PrelaziBoja_FormatRequested);
			// 
			// exPrvoJednako
			// 
			exPrvoJednako.Format = "";
			exPrvoJednako.FormatInfo = null;
			exPrvoJednako.HeaderText = "I=II";
			exPrvoJednako.MappingName = "PrvoJednako";
			exPrvoJednako.Width = 26;
			exPrvoJednako.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(PrelaziBoja_FormatRequested);
			// 
			// exPrvoManje
			// 
			exPrvoManje.Format = "";
			exPrvoManje.FormatInfo = null;
			exPrvoManje.HeaderText = "II>";
			exPrvoManje.MappingName = "PrvoManje";
			exPrvoManje.Width = 26;
			exPrvoManje.FormatRequested+=new ExtendedDataGridFormattedTextBoxColumn.FormatRequestedDelegate(PrelaziBoja_FormatRequested);
			tableStyle1.RowHeadersVisible=false;
			tableStyle1.AlternatingBackColor=Color.Gainsboro;
			tabela.TableStyles.Add(tableStyle1);
		}
		private void PrelaziBoja_FormatRequested(object sender, FormattedTextBoxColumnEventArgs e)
		{
			e.ForeBrush=new SolidBrush(Color.Red);
		}
		private void Boldirano_FormatRequested(object sender, FormattedTextBoxColumnEventArgs e)
		{
			e.ForeBrush=new SolidBrush(Color.MidnightBlue);
		}
		/// <summary>
		/// Binds the combo to the whole Sezone table, highest season value first, showing the
		/// sezona column; the selected item is then a DataRowView rather than a string.
		/// </summary>
		public void ExModeNapuniSezone(OleDbConnection konekcija,ComboBox sezoneCombo)
		{
			DataSet ds=new DataSet();
			OleDbDataAdapter adapter=new OleDbDataAdapter("Select * from Sezone order by sezona desc",konekcija);
			adapter.Fill(ds,"Sezone");
			sezoneCombo.DataSource=ds.Tables["Sezone"];
			sezoneCombo.DisplayMember=SEZONA;
		}
		/// <summary>
		/// Adds one node per country from Zemlje and under it that country's leagues with teams in
		/// the given season. Existing flag files are loaded and appended to the tree's ImageList;
		/// an empty or missing flag uses image 0, and every node shows image 1 when selected, so
		/// the ImageList must already hold at least two images.
		/// </summary>
		public void ExModeNapuniLigeTreeView(OleDbConnection konekcija,string sezona,TreeView LigeTreeView)
		{
			DataSet ds=new DataSet();
			OleDbDataAdapter adapter=new OleDbDataAdapter("Select * from Zemlje",konekcija);
			adapter.Fill(ds,"Zemlje");
			OleDbCommand KomanduUpit=konekcija.CreateCommand();
			// The adapter's first query is done; from here it runs the per-country league query
			// set below.
			adapter.SelectCommand=KomanduUpit;
			string strSQL;
			foreach (DataRow drZemlje in ds.Tables["Zemlje"].Rows)
			{
				myTreeNode NodeZemlja=new myTreeNode(drZemlje[SIFZEM].ToString(),drZemlje["imeZemlje"].ToString());
				if (drZemlje["zastava"].ToString()=="")
				{
					NodeZemlja.ImageIndex=0;
				}
				else
				{
					FileInfo file=new FileInfo(drZemlje["zastava"].ToString());
					if (file.Exists)
					{
						Image zastava=Image.FromFile (file.FullName);
						// Each loaded flag is appended, so Count-1 is the picture just added, and
						// calling the method again adds the pictures anew.
						LigeTreeView.ImageList.Images.Add(zastava);
						NodeZemlja.ImageIndex=LigeTreeView.ImageList.Images.Count-1;
					}
					else
					{
						NodeZemlja.ImageIndex=0;
					}
				}
				
				strSQL="Select distinct * from Lige where sifraZemlje ='"+SqlText(drZemlje[SIFZEM].ToString())+"' and ";
				// EXISTS keeps only leagues with at least one TimoviLige row in the season.
				strSQL+="exists (Select * from TimoviLige where sifraLige = Lige.sifraLige and sezona ='"+SqlText(sezona)+"')";
				KomanduUpit.CommandText=strSQL;
				adapter.SelectCommand=KomanduUpit;
				adapter.Fill(ds,"Lige");
				foreach (DataRow drLige in ds.Tables["Lige"].Rows)
				{
					// League nodes carry the league code and the season joined by ';'.
					myTreeNode NodeLiga=new myTreeNode(drLige[SIFLIGE].ToString()+";"+sezona,drLige["imeLige"].ToString());
					if (drLige["zastava"].ToString()=="")
					{
						NodeLiga.ImageIndex=0;
					}
					else
					{
						FileInfo file=new FileInfo(drLige["zastava"].ToString());
						if (file.Exists)
						{
							Image zastava=Image.FromFile (file.FullName);
							LigeTreeView.ImageList.Images.Add(zastava);
							NodeLiga.ImageIndex=LigeTreeView.ImageList.Images.Count-1;
						}
						else
						{
							NodeLiga.ImageIndex=0;
						}
					}
					NodeLiga.SelectedImageIndex=1;
					NodeZemlja.Nodes.Add(NodeLiga);
				}
				// Cleared before the next country, since Fill adds to the existing Lige table.
				ds.Tables["Lige"].Clear();
				NodeZemlja.SelectedImageIndex=1;
				LigeTreeView.Nodes.Add(NodeZemlja);
			}

		}
		/// <summary>
		/// Returns the raw Rezultati rows that MakeKvoteUtakmice selects for the pair and place,
		/// newest first and trimmed to zadnjihN when it is non-zero; OdigraneUtakmice_IzTabele can
		/// turn them into display rows.
		/// </summary>
		public DataTable ExModeUtakmice(string SifraDomacina,string SifraGosta,string Sezona,HOMEAWAY place,int zadnjihN,OleDbConnection konekcija)
		{
			string strSQL=MakeKvoteUtakmice(SifraDomacina,SifraGosta,Sezona,place);
			DataSet ds=new DataSet();
			OleDbDataAdapter adapter=new OleDbDataAdapter(strSQL,konekcija);
			adapter.Fill(ds,"Utakmice");
			if (zadnjihN!=0)
			{
				Zadnjih_N(ds.Tables["Utakmice"],zadnjihN);
			}
			return ds.Tables["Utakmice"];
		}
		/// <summary>
		/// Pads number text with zeros toward four characters: "1.5" becomes "1.50"; text without a
		/// dot and shorter than 3 gets a dot and zeros, "2" becoming "2.00" and "12" becoming
		/// "12.0"; "123" and "1.25" come back unchanged.
		/// </summary>
		public string FormatString(string StringValue)
		{
			if (StringValue.IndexOf(".")>0)
			{
				if (StringValue.Length<4)
				{
					string dopuna="";
					for (int i=1;i<=(4-StringValue.Length);i++)
					{
						dopuna=dopuna+"0";
					}
					StringValue+=dopuna;
				}
			}
			
			else if (StringValue.Length<3)
			{
				string dopuna=".";
				for (int i=1;i<(4-StringValue.Length);i++)
				{
					dopuna=dopuna+"0";
				}
				StringValue+=dopuna;
			}
			return StringValue;

		}
		/// <summary>
		/// Lists the other teams of the league and season with no Rezultati row as guest at
		/// SifraTima's home, the home fixtures still to be played; DISTINCT removes duplicate
		/// TimoviLige rows.
		/// </summary>
		public DataTable NextHomeGames(string SifraTima,string SifraLige,string Sezona,OleDbConnection konekcija)
		{
			DataTable dt=new DataTable();
			string strSQL="SELECT DISTINCT imeTima, sifraTima FROM TimoviLige "+
				"WHERE (sifraLige ='"+SqlText(SifraLige)+"') AND (sezona ='"+SqlText(Sezona)+"')"+
				" AND (sifraTima <>'"+SqlText(SifraTima)+"') AND (NOT EXISTS (SELECT * FROM Rezultati WHERE (sifraGosta = TimoviLige.sifraTima) "+
				"AND (sifraLige ='"+SqlText(SifraLige)+"')AND (sezona ='"+SqlText(Sezona)+"') AND (sifraDomacina ='"+SqlText(SifraTima)+"')))";
			OleDbDataAdapter adapter=new OleDbDataAdapter();
			adapter.SelectCommand=new OleDbCommand();
			adapter.SelectCommand.CommandText=strSQL;
			adapter.SelectCommand.Connection=konekcija;
			adapter.Fill(dt);
			return dt;
		}
		/// <summary>
		/// Mirror of NextHomeGames: the other teams of the league and season that have not yet
		/// hosted SifraTima.
		/// </summary>
		public DataTable NextAwayGames(string SifraTima,string SifraLige,string Sezona,OleDbConnection konekcija)
		{
			DataTable dt=new DataTable();
			string strSQL="SELECT DISTINCT imeTima, sifraTima FROM TimoviLige "+
				"WHERE (sifraLige ='"+SqlText(SifraLige)+"') AND (sezona ='"+SqlText(Sezona)+"')"+
				" AND (sifraTima <>'"+SqlText(SifraTima)+"') AND (NOT EXISTS (SELECT * FROM Rezultati WHERE (sifraDomacina = TimoviLige.sifraTima) "+
				"AND (sifraLige ='"+SqlText(SifraLige)+"')AND (sezona ='"+SqlText(Sezona)+"') AND (sifraGosta ='"+SqlText(SifraTima)+"')))";
			OleDbDataAdapter adapter=new OleDbDataAdapter();
			adapter.SelectCommand=new OleDbCommand();
			adapter.SelectCommand.Connection=konekcija;
			adapter.SelectCommand.CommandText=strSQL;
			adapter.Fill(dt);
			return dt;
		}
		/// <summary>
		/// Reads userID and lozinka from HKCU\Software\Soccer, preferring the Trial subkey and
		/// falling back to Registracija; returns false when neither exists or any read fails. A
		/// failure after UserName is set leaves that ref value changed.
		/// </summary>
		static public bool GetUserNameAndPassword(ref string UserName, ref string Password)
		{
			try
			{
				if (Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Soccer")==null)
				{
					return false;
				}
				RegistryKey rk=Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Soccer").OpenSubKey("Trial");
				if (rk==null)
				{
					rk=Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Soccer").OpenSubKey("Registracija");
					if (rk==null)
					{
						return false;
					}
				}
				
				UserName=rk.GetValue("userID").ToString();
				Password=rk.GetValue("lozinka").ToString();
				return true;
			}
			catch (Exception)
			{
				return false;
			}

		}
		/// <summary>
		/// Compares the registry credentials with the first two trimmed lines of User.txt in the
		/// startup folder. A matching Registracija entry sets _RegistrovanaVerzija; a matching
		/// Trial entry sets _TrialVerzija when its Datum is less than 46 days old and otherwise
		/// deletes the whole Soccer key. Any exception, such as a missing or short file or an
		/// unparsable date, returns false.
		/// </summary>
		public bool Clan_Je_Validan()
		{
			try
			{
				if (Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Soccer")==null)
				{
					return false;
				}
				RegistryKey rk=Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Soccer").OpenSubKey("Trial");
				if (rk==null)
				{
					rk=Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Soccer").OpenSubKey("Registracija");
					if (rk==null)
					{
						return false;
					}
					string dataPath=Application.StartupPath+"\\"  +"User.txt";
					StreamReader sr = new StreamReader (dataPath);
					string dataID=sr.ReadLine().Trim();
					string dataPassword=sr.ReadLine().Trim();
					sr.Close();
					if (rk.GetValue("userID").ToString()==dataID && rk.GetValue("lozinka").ToString()==dataPassword)
					{
						_RegistrovanaVerzija=true;
						return true;
					}
				}
				else
				{
					StreamReader sr = new StreamReader (Application.StartupPath+"\\"  +"User.txt");
					string dataID=sr.ReadLine().Trim();
					string dataPassword=sr.ReadLine().Trim();
					sr.Close();
					if (rk.GetValue("userID").ToString()==dataID && rk.GetValue("lozinka").ToString()==dataPassword)
					{
						// Datum is parsed with the current culture; trial.Days counts whole days,
						// so 45 days and 23 hours still pass and day 46 fails.
						TimeSpan trial=DateTime.Now-Convert.ToDateTime(rk.GetValue("Datum"));
						if (trial.Days<46)
						{
							_TrialVerzija=true;
							return true;
						}
						else
						{
							// CreateSubKey opens Software with write access, which
							// DeleteSubKeyTree needs; the Trial entry and any Registracija entry
							// go with the tree.
							Registry.CurrentUser.CreateSubKey("Software").DeleteSubKeyTree("Soccer");
							return false;
						}
					
					}
				}
				// Reached when the credentials differ from User.txt; the flags are left as they
				// were.
				return false;
			}
			catch (Exception)
			{
				return false;
			}
		}
		/// <summary>
		/// True once either flag has been set by Clan_Je_Validan during this process.
		/// </summary>
		public bool DozvoljenoUpdate()
		{
			if (_TrialVerzija || _RegistrovanaVerzija)
			{
				return true;
			}
			return false;
		}
	}
}
