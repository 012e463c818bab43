using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections;
using System.Threading;
using System.IO;

namespace Soccer
{
	/// <summary>
	/// Decodes the data package received from the server and stores countries, leagues,
	/// teams, seasons and results into the local database
	/// </summary>
	public class Download
	{
        #region Spec. tagovi
		/// <summary>
		/// Kraci naziv polja unutar baze podataka
		/// </summary>
		private const string SIF_DOM = "sifraDomacina";
        private const string SIF_TIM = "sifraTima";
		private const string IME_TIMA = "imeTima";
		private const string SIF_GOST = "sifraGosta";
		private const string SIF_LIGA = "sifraLige";
		private const string IME_LIGE = "imeLige";
		private const string SIF_ZEM = "sifraZemlje";
		private const string IME_ZEMLJE = "imeZemlje";
		private const string POL_DOM = "poluvremeDomacin";
		private const string POL_GOST = "poluvremeGost";
		private const string KRAJ_DOM = "krajDomacin";
		private const string KRAJ_GOST = "krajGost";
		private const string PDG = "prviDaoGol";
		private const string DAT = "Datum";
		private const string KOLO = "kolo";
		private const string SEZONA = "sezona";
		private const string ZAS = "zastava";

        /// <summary>
        /// Spect. tagovi
        /// </summary>
        private const string UReduJeSve = "<OK>";
        private const string NewUpdate = "<New Update>";
        private const string BrojKola = "<Broj kola>";
        private const string Bajtovi = "<Broj bajtova>";
        private const string PocetakKomande = "<Komanda>";
        private const string IsError = "<Error>";
        private const string PocetakRezultata = "<Rezultati>";
        private const string PocetakTekuceKolo = "<TekuceKolo>";
        private const string PocetakZemlje = "<Zemlje>";
        private const string PocetakLige = "<Lige>";
        private const string PocetakTimovi = "<Timovi>";
        private const string PocetakTimoviLige = "<TimoviLige>";
        private const string PocetakSezone = "<Sezone>";
        private const string SepSlog = ";";
        private const string SepStav = ",";
        private const string KrajDela = "<KrajDela>";
        private const string SepPodataka = "<?>";
        private const string DatumSeparator = "<D>";
        #endregion

        private System.Windows.Forms.Label MessageLabel;
        public string Client_NewUpdate = "";
        public string Konekcija_String = "";
        public string ErrorMessage = "";
        public bool Error = false;

        public Download(System.Windows.Forms.Label messageLabel)
		{
			MessageLabel = messageLabel;
        }
        public void DekodirajString(string valueString, DATEVERSION dateVersion)
        {
            OleDbConnection konekcija = new OleDbConnection(Konekcija_String);
            konekcija.Open();
            try
            {
                ArrayList lista;
                bool UReduJeSve = false;
                lista = Split(valueString,KrajDela);
           
                for (int i = 0; i < lista.Count; i++)
                {
                    ArrayList pi = Split(lista[i].ToString(), SepPodataka);
                    #region <Error>
                    if (pi[0].ToString().IndexOf(IsError) > -1)
                    {
                        StreamWriter sw = new StreamWriter("ErrorLog.txt", true);
                        string[] k = pi[1].ToString().Split(SepSlog.ToCharArray());
                        sw.WriteLine("Datum {0} : ErrorLog", DateTime.Now.ToString());
                        int j;
                        for (j = 0; j < k.Length; j++)
                        {
                            if (k[j].Length > 0)
                            {
                                sw.WriteLine("Error : {0}", k[j]);
                                ErrorMessage = k[j];
                            }
                            UReduJeSve = UReduJeSve || k[j].Equals("OK");
                        }
                        sw.WriteLine("----------------------------------------------------------");
                        sw.Flush();
                        sw.Close();
                    }
                    #endregion
                    #region <Komanda>
                    if (pi[0].ToString().IndexOf(PocetakKomande) > -1)
                    {
                        if (UReduJeSve)
                            ObradiKomanda(pi[1].ToString(), konekcija);
                    }
                    #endregion
                    #region <Broj kola>
                    if (pi[0].ToString().IndexOf(BrojKola) > -1)
                    {
                        if (UReduJeSve)
                            ObradiBrojKola(pi[1].ToString(), konekcija);
                    }
                    #endregion
                    #region <New Update>
                    if (pi[0].ToString().IndexOf(NewUpdate) > -1)
                    {
                        if (UReduJeSve)
                            ObradiNewUpdate(pi[1].ToString(), dateVersion);
                    }
                    #endregion
                    #region <Rezultati>
                    if (pi[0].ToString().IndexOf(PocetakRezultata) > -1)
                    {
                        if (UReduJeSve)
                        {
                            MessageLabel.Text = "Results .....";
                            MessageLabel.Refresh();
                            ObradiRezultate(pi[1].ToString(), konekcija, dateVersion);
                         }
                    }
                    #endregion
                    #region <TekuceKolo>
                    if (pi[0].ToString().IndexOf(PocetakTekuceKolo) > -1)
                    {
                        if (UReduJeSve)
                        {
                            MessageLabel.Text = "New Turn ......";
                            MessageLabel.Refresh();
                            ObradiTekuceKolo(pi[1].ToString(), konekcija, dateVersion);
                        }
                    }
                    #endregion
                    #region <Zemlje>
                    if (pi[0].ToString().IndexOf(PocetakZemlje) > -1)
                    {
                        if (UReduJeSve)
                        {
                            MessageLabel.Text = "Country's....";
                            MessageLabel.Refresh();
                        
                            ObradiZemlje(pi[1].ToString(),konekcija);
                        }
                    }
                    #endregion
                    #region <Lige>
                    if (pi[0].ToString().IndexOf(PocetakLige) > -1)
                    {
                        if (UReduJeSve)
                        {
                            MessageLabel.Text = "League's ......";
                            MessageLabel.Refresh();
                            ObradiLige(pi[1].ToString(), konekcija);
                        }
                    }
                    #endregion
                    #region <Timovi>
                    if (pi[0].ToString().IndexOf(PocetakTimovi) > -1)
                    {
                        if (UReduJeSve)
                        {
                            MessageLabel.Text = "Team's......";
                            MessageLabel.Refresh();
                            ObradiTimove(pi[1].ToString(), konekcija);
                        }
                    }
                    #endregion

                    #region <TimoviLige>
                    if (pi[0].ToString().IndexOf(PocetakTimoviLige) > -1)
                    {
                        if (UReduJeSve)
                        {
                            MessageLabel.Text = "Team's and League's crossing data.....";
                            MessageLabel.Refresh();
                            ObradiTimoviLige(pi[1].ToString(), konekcija);
                        }
                    }
                    #endregion
                    #region <Sezone>
                    if (pi[0].ToString().IndexOf(PocetakSezone) > -1)
                    {
                        if (UReduJeSve)
                        {
                            MessageLabel.Text = "Season's.....";
                            MessageLabel.Refresh();
                            Thread.Sleep(30);
                            ObradiSezone(pi[1].ToString(), konekcija);
                        }
                    }
                    #endregion
                }
                Error= !UReduJeSve;
            }
            finally
            {
                konekcija.Close();
            }
        }
        #region <komanda>
        private void ObradiKomanda(string valueString,OleDbConnection konekcija)
        {
            OleDbCommand cmd = konekcija.CreateCommand();
            
            string[] vrednosti = valueString.Split(SepSlog.ToCharArray());
            for (int i = 0; i < vrednosti.Length; i++)
            {
                if (vrednosti[i].ToUpper().IndexOf("BLOCADE") > -1)
                {
                    Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software");
                    hklm.DeleteSubKeyTree("Soccer");
                }
                else if (vrednosti[i].ToUpper().IndexOf("LASTUPDATE") <= -1)
                {
					try
					{
						cmd.CommandText=vrednosti[i];
						cmd.ExecuteNonQuery();
					}
					catch(Exception)
					{
					}
                }
            }
        }
        #endregion

        #region <br kola>
        private void ObradiBrojKola(string valueString, OleDbConnection konekcija)
        {
            if (valueString.Length > 0)
            {
                int broj = System.Convert.ToInt32(valueString);
                OleDbCommand cmd = konekcija.CreateCommand();
                cmd.CommandText = "SELECT MAX(kolo)as MaxKolo FROM Kola";

                object maxKolo = cmd.ExecuteScalar();
                int trenutni = maxKolo == DBNull.Value ? 0 : System.Convert.ToInt32(maxKolo);
                if (trenutni != broj)
                {
                    cmd.CommandText = "DELETE * FROM TekuceKolo";
                    cmd.ExecuteNonQuery();
                    Format_InsertKolo(cmd);
                    cmd.Parameters[KOLO].Value = broj;
                    cmd.ExecuteNonQuery();
                }
            }
        }
        #endregion
        #region <NewUpdate>
        private void ObradiNewUpdate(string valueString, DATEVERSION dateVersion)
        {
            if (dateVersion == DATEVERSION.zendalix)
                this.Client_NewUpdate = GenerisiDatum(valueString, DatumSeparator).ToString();
            else
                this.Client_NewUpdate = valueString;

        }
        #endregion
        #region <Rezultati>
        private void ObradiRezultate(string valueString, OleDbConnection Konekcija, DATEVERSION dateVersion)
        {
            OleDbCommand cmd = Konekcija.CreateCommand();

            Format_InsertRezultati(cmd);

            string[] values;
            string[] slogovi;
            slogovi = valueString.Split(SepSlog.ToCharArray());
            int rv;
            for (int i = 0; i < slogovi.Length; i++)
            {
                if (slogovi[i].Length == 0)
                    return;
                values = slogovi[i].Split(SepStav.ToCharArray());
                cmd.Parameters[SIF_ZEM].Value = values[0];
                cmd.Parameters[SIF_LIGA].Value = values[1];
                cmd.Parameters[SIF_DOM].Value = values[2];
                cmd.Parameters[SIF_GOST].Value = values[3];
                switch (dateVersion)
                {
                    case DATEVERSION.server:
                        cmd.Parameters[DAT].Value = System.Convert.ToDateTime(values[4]);
                        break;
                    case DATEVERSION.zendalix:
                        cmd.Parameters[DAT].Value = GenerisiDatum(values[4].ToString(),DatumSeparator);
                        break;
                    default:
                        cmd.Parameters[DAT].Value = System.Convert.ToDateTime(values[4]);
                        break;
                }
                cmd.Parameters[KOLO].Value = System.Convert.ToInt32(values[5]);
                cmd.Parameters[SEZONA].Value = values[6];
                if (values[7].Length > 0)
                    cmd.Parameters[POL_DOM].Value = System.Convert.ToInt32(values[7]);
                else
                    cmd.Parameters[POL_DOM].Value = System.DBNull.Value;
                if (values[8].Length > 0)
                    cmd.Parameters[POL_GOST].Value = System.Convert.ToInt32(values[8]);
                else
                    cmd.Parameters[POL_GOST].Value = System.DBNull.Value;
                if (values[9].Length > 0)
                    cmd.Parameters[KRAJ_DOM].Value = System.Convert.ToInt32(values[9]);
                else
                    cmd.Parameters[KRAJ_DOM].Value = System.DBNull.Value;
                if (values[10].Length > 0)
                    cmd.Parameters[KRAJ_GOST].Value = System.Convert.ToInt32(values[10]);
                else
                    cmd.Parameters[KRAJ_GOST].Value = System.DBNull.Value;
                cmd.Parameters[PDG].Value = values[11];
                rv = 0;
                try
                {
                    rv = cmd.ExecuteNonQuery();
                }
                catch
                {
                    if (rv == 0)
                    {
                        Format_UpdateRezultati(cmd);
                        cmd.Parameters[SEZONA].Value = values[6];
                        cmd.Parameters[KOLO].Value = System.Convert.ToInt32(values[5]);
                        cmd.Parameters[PDG].Value = values[11];
                        if (values[8].Length > 0)
                            cmd.Parameters[POL_GOST].Value = System.Convert.ToInt32(values[8]);
                        else
                            cmd.Parameters[POL_GOST].Value = System.DBNull.Value;
                        if (values[7].Length > 0)
                            cmd.Parameters[POL_DOM].Value = System.Convert.ToInt32(values[7]);
                        else
                            cmd.Parameters[POL_DOM].Value = System.DBNull.Value;
                        if (values[10].Length > 0)
                            cmd.Parameters[KRAJ_GOST].Value = System.Convert.ToInt32(values[10]);
                        else
                            cmd.Parameters[KRAJ_GOST].Value = System.DBNull.Value;
                        if (values[9].Length > 0)
                            cmd.Parameters[KRAJ_DOM].Value = System.Convert.ToInt32(values[9]);
                        else
                            cmd.Parameters[KRAJ_DOM].Value = System.DBNull.Value;
                        cmd.Parameters[SIF_ZEM].Value = values[0];
                        cmd.Parameters[SIF_LIGA].Value = values[1];
                        cmd.Parameters[SIF_GOST].Value = values[3];
                        cmd.Parameters[SIF_DOM].Value = values[2];

                        switch (dateVersion)
                        {
                            case DATEVERSION.server:
                                cmd.Parameters[DAT].Value = System.Convert.ToDateTime(values[4]);
                                break;
                            case DATEVERSION.zendalix:
                                cmd.Parameters[DAT].Value = GenerisiDatum(values[4].ToString(), DatumSeparator);
                                break;
                            default:
                                cmd.Parameters[DAT].Value = System.Convert.ToDateTime(values[4]);
                                break;
                        }
                        cmd.ExecuteNonQuery();
                        Format_InsertRezultati(cmd);
                    }
                }
                if( i % 200 == 0)
                {
                    MessageLabel.Text="Results...." + Environment.NewLine +
                        "processing : " + i.ToString();
                    MessageLabel.Text+= " from  " + slogovi.Length.ToString() + " result's";
                    MessageLabel.Refresh();
                }
            }
        }
        #endregion
        #region <Tekuce kolo>
        private void ObradiTekuceKolo(string valueString, OleDbConnection Konekcija, DATEVERSION dateVersion)
        {
            OleDbCommand cmd = Konekcija.CreateCommand();

            Format_InsertTekuceKolo(cmd);

            string[] values;
            string[] slogovi;
            slogovi = valueString.Split(SepSlog.ToCharArray());
            int rv;
            for (int i = 0; i < slogovi.Length; i++)
            {
                if (slogovi[i].Length == 0)
                    return;
                values = slogovi[i].Split(SepStav.ToCharArray());
                cmd.Parameters[SIF_ZEM].Value = values[0];
                cmd.Parameters[SIF_LIGA].Value = values[1];
                cmd.Parameters[SIF_DOM].Value = values[2];
                cmd.Parameters[SIF_GOST].Value = values[3];
                switch (dateVersion)
                {
                    case DATEVERSION.server:
                        cmd.Parameters[DAT].Value = System.Convert.ToDateTime(values[4]);
                        break;
                    case DATEVERSION.zendalix:
                        cmd.Parameters[DAT].Value = GenerisiDatum(values[4].ToString(), DatumSeparator);
                        break;
                    default:
                        cmd.Parameters[DAT].Value = System.Convert.ToDateTime(values[4]);
                        break;
                }
                cmd.Parameters[KOLO].Value = System.Convert.ToInt32(values[5]);
                cmd.Parameters[SEZONA].Value = values[6];
                if (values[7].Length > 0)
                    cmd.Parameters[POL_DOM].Value = System.Convert.ToInt32(values[7]);
                else
                    cmd.Parameters[POL_DOM].Value = System.DBNull.Value;
                if (values[8].Length > 0)
                    cmd.Parameters[POL_GOST].Value = System.Convert.ToInt32(values[8]);
                else
                    cmd.Parameters[POL_GOST].Value = System.DBNull.Value;
                if (values[9].Length > 0)
                    cmd.Parameters[KRAJ_DOM].Value = System.Convert.ToInt32(values[9]);
                else
                    cmd.Parameters[KRAJ_DOM].Value = System.DBNull.Value;
                if (values[10].Length > 0)
                    cmd.Parameters[KRAJ_GOST].Value = System.Convert.ToInt32(values[10]);
                else
                    cmd.Parameters[KRAJ_GOST].Value = System.DBNull.Value;
                cmd.Parameters[PDG].Value = values[11];
                rv = 0;
                try
                {
                    rv = cmd.ExecuteNonQuery();
                }
                catch
                {
                    if (rv == 0)
                    {
                        Format_UpdateTekuceKolo(cmd);
                        cmd.Parameters[SEZONA].Value = values[6];
                        cmd.Parameters[KOLO].Value = System.Convert.ToInt32(values[5]);
                        cmd.Parameters[PDG].Value = values[11];
                        if (values[8].Length > 0)
                            cmd.Parameters[POL_GOST].Value = System.Convert.ToInt32(values[8]);
                        else
                            cmd.Parameters[POL_GOST].Value = System.DBNull.Value;
                        if (values[7].Length > 0)
                            cmd.Parameters[POL_DOM].Value = System.Convert.ToInt32(values[7]);
                        else
                            cmd.Parameters[POL_DOM].Value = System.DBNull.Value;
                        if (values[10].Length > 0)
                            cmd.Parameters[KRAJ_GOST].Value = System.Convert.ToInt32(values[10]);
                        else
                            cmd.Parameters[KRAJ_GOST].Value = System.DBNull.Value;
                        if (values[9].Length > 0)
                            cmd.Parameters[KRAJ_DOM].Value = System.Convert.ToInt32(values[9]);
                        else
                            cmd.Parameters[KRAJ_DOM].Value = System.DBNull.Value;
                        cmd.Parameters[SIF_ZEM].Value = values[0];
                        cmd.Parameters[SIF_LIGA].Value = values[1];
                        cmd.Parameters[SIF_GOST].Value = values[3];
                        cmd.Parameters[SIF_DOM].Value = values[2];

                        switch (dateVersion)
                        {
                            case DATEVERSION.server:
                                cmd.Parameters[DAT].Value = System.Convert.ToDateTime(values[4]);
                                break;
                            case DATEVERSION.zendalix:
                                cmd.Parameters[DAT].Value = GenerisiDatum(values[4].ToString(), DatumSeparator);
                                break;
                            default:
                                cmd.Parameters[DAT].Value = System.Convert.ToDateTime(values[4]);
                                break;
                        }
                        cmd.ExecuteNonQuery();
                        Format_InsertTekuceKolo(cmd);
                    }
                }
                if (i % 200 == 0)
                {
                    MessageLabel.Text = "TekuceKolo...." + Environment.NewLine +
                        "Obradjeno je : " + i.ToString();
                    MessageLabel.Text += " od ukupno " + slogovi.Length.ToString() + " rezultata";
                    MessageLabel.Refresh();
                }
            }
        }
        #endregion
        #region <Zemlje>
        private void ObradiZemlje(string valueString, OleDbConnection konekcija)
        {
            OleDbCommand cmd = konekcija.CreateCommand();

            Format_InsertZemlje(cmd);

            string[] values;
            string[] slogovi;
            slogovi = valueString.Split(SepSlog.ToCharArray());
            int rv;
            for (int i = 0; i < slogovi.Length; i++)
            {
                if (slogovi[i].Length == 0)
                    return;
                values = slogovi[i].Split(SepStav.ToCharArray());
                cmd.Parameters[SIF_ZEM].Value = values[0];
                cmd.Parameters[IME_ZEMLJE].Value = values[1];
                cmd.Parameters[ZAS].Value = values[2];
                rv = 0;
                try
                {
                    rv = cmd.ExecuteNonQuery();
                }
                catch
                {
                    if (rv == 0)
                    {
                        Format_UpdateZemlje(cmd);
                        cmd.Parameters[IME_ZEMLJE].Value = values[1];
                        cmd.Parameters[ZAS].Value = values[2];
                        cmd.Parameters[SIF_ZEM].Value = values[0];
                        cmd.ExecuteNonQuery();
                        Format_InsertZemlje(cmd);
                    }
                }
            }
        }
        #endregion
        #region <Lige>
        private void ObradiLige(string valueString, OleDbConnection konekcija)
        {
            OleDbCommand cmd = konekcija.CreateCommand();

            Format_InsertLige(cmd);
            string[] values;
            string[] slogovi;
            slogovi = valueString.Split(SepSlog.ToCharArray());
            int rv;
            for (int i = 0; i < slogovi.Length; i++)
            {
                if (slogovi[i].Length == 0)
                    return;
                cmd.CommandText = "INSERT INTO Lige (sifraZemlje, sifraLige, imeLige, zastava) VALUES (?, ?, ?, ?)";
                values = slogovi[i].Split(SepStav.ToCharArray());
                cmd.Parameters[SIF_ZEM].Value = values[0];
                cmd.Parameters[SIF_LIGA].Value = values[1];
                cmd.Parameters[IME_LIGE].Value = values[2];
                cmd.Parameters[ZAS].Value = values[3];
                rv = 0;
                try
                {
                    rv = cmd.ExecuteNonQuery();
                }
                catch
                {
                    if (rv == 0)
                    {
                        Format_UpdateLige(cmd);
                        cmd.Parameters[SIF_ZEM].Value = values[0];
                        cmd.Parameters[IME_LIGE].Value = values[2];
                        cmd.Parameters[ZAS].Value = values[3];
                        cmd.Parameters[SIF_LIGA].Value = values[1];
                        cmd.ExecuteNonQuery();
                        Format_InsertLige(cmd);
                    }
                }
            }
        }
        #endregion
        #region <Timovi>
        private void ObradiTimove(string valueString, OleDbConnection konekcija)
        {
            OleDbCommand cmd = konekcija.CreateCommand();

            Format_InsertTimovi(cmd);
            string[] values;
            string[] slogovi;
            slogovi = valueString.Split(SepSlog.ToCharArray());
            int rv;
            for (int i = 0; i < slogovi.Length; i++)
            {
                if (slogovi[i].Length == 0)
                    return;
                values = slogovi[i].Split(SepStav.ToCharArray());
                cmd.Parameters[SIF_TIM].Value = values[0];
                cmd.Parameters[IME_TIMA].Value = values[1];
                cmd.Parameters[SIF_ZEM].Value = values[2];
                rv = 0;
                try
                {
                    rv = cmd.ExecuteNonQuery();
                }
                catch
                {
                    if (rv == 0)
                    {
                        Format_UpdateTimovi(cmd);
                        cmd.Parameters[IME_TIMA].Value = values[1];
                        cmd.Parameters[SIF_ZEM].Value = values[2];
                        cmd.Parameters[SIF_TIM].Value = values[0];
                        cmd.ExecuteNonQuery();
                        Format_InsertTimovi(cmd);
                    }
                }
                
            }
        }
        #endregion
        #region <TimoviLige>
        private void ObradiTimoviLige(string valueString, OleDbConnection konekcija)
        {
            OleDbCommand cmd = konekcija.CreateCommand();
            Format_InsertTimoviLige(cmd);
            string[] values;
            string[] slogovi;
            slogovi = valueString.Split(SepSlog.ToCharArray());
            int rv;
            for (int i = 0; i < slogovi.Length; i++)
            {
                if (slogovi[i].Length == 0)
                    return;
                values = slogovi[i].Split(SepStav.ToCharArray());
                cmd.Parameters[SIF_TIM].Value = values[0];
                cmd.Parameters[SIF_LIGA].Value = values[1];
                cmd.Parameters[IME_TIMA].Value = values[2];
                cmd.Parameters[SEZONA].Value = values[3];
                rv = 0;
                try
                {
                    rv = cmd.ExecuteNonQuery();
                }
                catch
                {
                    if (rv == 0)
                    {
                        Format_UpdateTimoviLige(cmd);
                        cmd.Parameters[SIF_TIM].Value = values[0];
                        cmd.Parameters[SIF_LIGA].Value = values[1];
                        cmd.Parameters[IME_TIMA].Value = values[2];
                        cmd.Parameters[SEZONA].Value = values[3];
                        cmd.ExecuteNonQuery();
                        Format_InsertTimoviLige(cmd);
                    }
                }
            }
        }
        #endregion
        #region <Sezone>
        private void ObradiSezone(string valueString, OleDbConnection konekcija)
        {
            OleDbCommand cmd = konekcija.CreateCommand();
            Format_InsertSezone(cmd);
            string[] values;
            string[] slogovi;
            slogovi = valueString.Split(SepSlog.ToCharArray());
            for (int i = 0; i < slogovi.Length; i++)
            {
                if (slogovi[i].Length == 0)
                    return;
                cmd.CommandText = "INSERT INTO Sezone (sezona) VALUES (?)";
                values = slogovi[i].Split(SepStav.ToCharArray());
                cmd.Parameters[SEZONA].Value = values[0];
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {

                }
            }
        }
        #endregion
        private void Format_InsertKolo(OleDbCommand komanda)
        {
            komanda.CommandText = "INSERT INTO Kola (kolo) VALUES (?)";
            komanda.Parameters.Clear();
            komanda.Parameters.Add(new OleDbParameter(KOLO, OleDbType.SmallInt, 0, KOLO));
        }
        private void Format_InsertRezultati(OleDbCommand komanda)
        {
            komanda.CommandText = "INSERT INTO Rezultati (sifraZemlje, sifraLige, sifraGosta, sifraDomacina, Datum, sezona, prviDaoGol, poluvremeGost, poluvremeDomacin, krajGost, krajDomacin, kolo) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            komanda.Parameters.Clear();
            komanda.Parameters.Add(new OleDbParameter(SIF_ZEM, OleDbType.VarWChar, 10, SIF_ZEM));
            komanda.Parameters.Add(new OleDbParameter(SIF_LIGA, OleDbType.VarWChar, 10, SIF_LIGA));
            komanda.Parameters.Add(new OleDbParameter(SIF_GOST, OleDbType.VarWChar, 20, SIF_GOST));
            komanda.Parameters.Add(new OleDbParameter(SIF_DOM, OleDbType.VarWChar, 20, SIF_DOM));
            komanda.Parameters.Add(new OleDbParameter(DAT, OleDbType.DBDate, 0, DAT));
            komanda.Parameters.Add(new OleDbParameter(SEZONA, OleDbType.VarWChar, 50, SEZONA));
            komanda.Parameters.Add(new OleDbParameter(PDG, OleDbType.VarWChar, 50, PDG));
            komanda.Parameters.Add(new OleDbParameter(POL_GOST, OleDbType.Integer, 0, POL_GOST));
            komanda.Parameters.Add(new OleDbParameter(POL_DOM, OleDbType.SmallInt, 0, POL_DOM));
            komanda.Parameters.Add(new OleDbParameter(KRAJ_GOST, OleDbType.Integer, 0, KRAJ_GOST));
            komanda.Parameters.Add(new OleDbParameter(KRAJ_DOM, OleDbType.Integer, 0, KRAJ_DOM));
            komanda.Parameters.Add(new OleDbParameter(KOLO, OleDbType.SmallInt, 0, KOLO));
        }
        private void Format_UpdateRezultati(OleDbCommand komanda)
        {
            komanda.CommandText = "UPDATE Rezultati SET sezona = ?, kolo = ?, prviDaoGol = ?, poluvremeGost = ?, poluvremeDomacin = ?, krajGost = ?, krajDomacin = ? WHERE (sifraZemlje = ?) AND (sifraLige = ?) AND (sifraGosta = ?) AND (sifraDomacina = ?) AND (Datum = ?)";
            komanda.Parameters.Clear();
            komanda.Parameters.Add(new OleDbParameter(SEZONA, OleDbType.VarWChar, 50, SEZONA));
            komanda.Parameters.Add(new OleDbParameter(KOLO, OleDbType.SmallInt, 0, KOLO));
            komanda.Parameters.Add(new OleDbParameter(PDG, OleDbType.VarWChar, 50, PDG));
            komanda.Parameters.Add(new OleDbParameter(POL_GOST, OleDbType.Integer, 0, POL_GOST));
            komanda.Parameters.Add(new OleDbParameter(POL_DOM, OleDbType.SmallInt, 0, POL_DOM));
            komanda.Parameters.Add(new OleDbParameter(KRAJ_GOST, OleDbType.Integer, 0, KRAJ_GOST));
            komanda.Parameters.Add(new OleDbParameter(KRAJ_DOM, OleDbType.Integer, 0, KRAJ_DOM));
            komanda.Parameters.Add(new OleDbParameter(SIF_ZEM, OleDbType.VarWChar, 10, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), SIF_ZEM, System.Data.DataRowVersion.Original, null));
            komanda.Parameters.Add(new OleDbParameter(SIF_LIGA, OleDbType.VarWChar, 10, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), SIF_LIGA, System.Data.DataRowVersion.Original, null));
            komanda.Parameters.Add(new OleDbParameter(SIF_GOST, OleDbType.VarWChar, 20, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), SIF_GOST, System.Data.DataRowVersion.Original, null));
            komanda.Parameters.Add(new OleDbParameter(SIF_DOM, OleDbType.VarWChar, 20, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), SIF_DOM, System.Data.DataRowVersion.Original, null));
            komanda.Parameters.Add(new OleDbParameter(DAT, OleDbType.DBDate, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), DAT, System.Data.DataRowVersion.Original, null));
        }
        private void Format_InsertTekuceKolo(OleDbCommand komanda)
        {
            komanda.CommandText = "INSERT INTO TekuceKolo (sifraZemlje, sifraLige, sifraGosta, sifraDomacina, Datum, sezona, prviDaoGol, poluvremeGost, poluvremeDomacin, krajGost, krajDomacin, kolo) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            komanda.Parameters.Clear();
            komanda.Parameters.Add(new OleDbParameter(SIF_ZEM, OleDbType.VarWChar, 10, SIF_ZEM));
            komanda.Parameters.Add(new OleDbParameter(SIF_LIGA, OleDbType.VarWChar, 10, SIF_LIGA));
            komanda.Parameters.Add(new OleDbParameter(SIF_GOST, OleDbType.VarWChar, 20, SIF_GOST));
            komanda.Parameters.Add(new OleDbParameter(SIF_DOM, OleDbType.VarWChar, 20, SIF_DOM));
            komanda.Parameters.Add(new OleDbParameter(DAT, OleDbType.DBDate, 0, DAT));
            komanda.Parameters.Add(new OleDbParameter(SEZONA, OleDbType.VarWChar, 50, SEZONA));
            komanda.Parameters.Add(new OleDbParameter(PDG, OleDbType.VarWChar, 50, PDG));
            komanda.Parameters.Add(new OleDbParameter(POL_GOST, OleDbType.Integer, 0, POL_GOST));
            komanda.Parameters.Add(new OleDbParameter(POL_DOM, OleDbType.SmallInt, 0, POL_DOM));
            komanda.Parameters.Add(new OleDbParameter(KRAJ_GOST, OleDbType.Integer, 0, KRAJ_GOST));
            komanda.Parameters.Add(new OleDbParameter(KRAJ_DOM, OleDbType.Integer, 0, KRAJ_DOM));
            komanda.Parameters.Add(new OleDbParameter(KOLO, OleDbType.SmallInt, 0, KOLO));
        }
        private void Format_UpdateTekuceKolo(OleDbCommand komanda)
        {
            komanda.CommandText = "UPDATE TekuceKolo SET sezona = ?, kolo = ?, prviDaoGol = ?, poluvremeGost = ?, poluvremeDomacin = ?, krajGost = ?, krajDomacin = ? WHERE (sifraZemlje = ?) AND (sifraLige = ?) AND (sifraGosta = ?) AND (sifraDomacina = ?) AND (Datum = ?)";
            komanda.Parameters.Clear();
            komanda.Parameters.Add(new OleDbParameter(SEZONA, OleDbType.VarWChar, 50, SEZONA));
            komanda.Parameters.Add(new OleDbParameter(KOLO, OleDbType.SmallInt, 0, KOLO));
            komanda.Parameters.Add(new OleDbParameter(PDG, OleDbType.VarWChar, 50, PDG));
            komanda.Parameters.Add(new OleDbParameter(POL_GOST, OleDbType.Integer, 0, POL_GOST));
            komanda.Parameters.Add(new OleDbParameter(POL_DOM, OleDbType.SmallInt, 0, POL_DOM));
            komanda.Parameters.Add(new OleDbParameter(KRAJ_GOST, OleDbType.Integer, 0, KRAJ_GOST));
            komanda.Parameters.Add(new OleDbParameter(KRAJ_DOM, OleDbType.Integer, 0, KRAJ_DOM));
            komanda.Parameters.Add(new OleDbParameter(SIF_ZEM, OleDbType.VarWChar, 10, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), SIF_ZEM, System.Data.DataRowVersion.Original, null));
            komanda.Parameters.Add(new OleDbParameter(SIF_LIGA, OleDbType.VarWChar, 10, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), SIF_LIGA, System.Data.DataRowVersion.Original, null));
            komanda.Parameters.Add(new OleDbParameter(SIF_GOST, OleDbType.VarWChar, 20, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), SIF_GOST, System.Data.DataRowVersion.Original, null));
            komanda.Parameters.Add(new OleDbParameter(SIF_DOM, OleDbType.VarWChar, 20, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), SIF_DOM, System.Data.DataRowVersion.Original, null));
            komanda.Parameters.Add(new OleDbParameter(DAT, OleDbType.DBDate, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), DAT, System.Data.DataRowVersion.Original, null));
        }
        private void Format_InsertZemlje(OleDbCommand komanda)
        {
            komanda.CommandText = "INSERT INTO Zemlje (sifraZemlje, imeZemlje, zastava) VALUES (?, ?, ?)";
            komanda.Parameters.Clear();
            komanda.Parameters.Add(new OleDbParameter(SIF_ZEM, OleDbType.VarWChar, 10, SIF_ZEM));
            komanda.Parameters.Add(new OleDbParameter(IME_ZEMLJE, OleDbType.VarWChar, 50, IME_ZEMLJE));
            komanda.Parameters.Add(new OleDbParameter(ZAS, OleDbType.VarWChar, 50, ZAS));
        }
        private void Format_UpdateZemlje(OleDbCommand komanda)
        {
            komanda.CommandText = "UPDATE Zemlje SET imeZemlje = ?, zastava = ? WHERE (sifraZemlje = ?)";
            komanda.Parameters.Clear();
            komanda.Parameters.Add(new OleDbParameter(IME_ZEMLJE, OleDbType.VarWChar, 50, IME_ZEMLJE));
            komanda.Parameters.Add(new OleDbParameter(ZAS, OleDbType.VarWChar, 50, ZAS));
            komanda.Parameters.Add(new OleDbParameter(SIF_ZEM, OleDbType.VarWChar, 10, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), SIF_ZEM, System.Data.DataRowVersion.Original, null));
        }
        private void Format_InsertLige(OleDbCommand komanda)
        {
            komanda.CommandText = "INSERT INTO Lige (sifraZemlje, sifraLige, imeLige, zastava) VALUES (?, ?, ?, ?)";
            komanda.Parameters.Clear();
            komanda.Parameters.Add(new OleDbParameter(SIF_ZEM, OleDbType.VarWChar, 10, SIF_ZEM));
            komanda.Parameters.Add(new OleDbParameter(SIF_LIGA, OleDbType.VarWChar, 10, SIF_LIGA));
            komanda.Parameters.Add(new OleDbParameter(IME_LIGE, OleDbType.VarWChar, 50, IME_LIGE));
            komanda.Parameters.Add(new OleDbParameter(ZAS, OleDbType.VarWChar, 50, ZAS));
        }
        private void Format_UpdateLige(OleDbCommand komanda)
        {
            komanda.CommandText = "UPDATE Lige SET sifraZemlje = ?, imeLige = ?, zastava = ? WHERE (sifraLige = ?)";
            komanda.Parameters.Clear();
            komanda.Parameters.Add(new OleDbParameter(SIF_ZEM, OleDbType.VarWChar, 10, SIF_ZEM));
            komanda.Parameters.Add(new OleDbParameter(IME_LIGE, OleDbType.VarWChar, 50, IME_LIGE));
            komanda.Parameters.Add(new OleDbParameter(ZAS, OleDbType.VarWChar, 50, ZAS));
            komanda.Parameters.Add(new OleDbParameter(SIF_LIGA, OleDbType.VarWChar, 10, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), SIF_LIGA, System.Data.DataRowVersion.Original, null));
        }
        private void Format_InsertTimovi(OleDbCommand komanda)
        {
            komanda.CommandText = "INSERT INTO Timovi (sifraTima, imeTima, sifraZemlje) VALUES (?, ?, ?)";
            komanda.Parameters.Clear();
            komanda.Parameters.Add(new OleDbParameter(SIF_TIM, OleDbType.VarWChar, 20, SIF_TIM));
            komanda.Parameters.Add(new OleDbParameter(IME_TIMA, OleDbType.VarWChar, 20, IME_TIMA));
            komanda.Parameters.Add(new OleDbParameter(SIF_ZEM, OleDbType.VarWChar, 10, SIF_ZEM));
        }
        private void Format_UpdateTimovi(OleDbCommand komanda)
        {
            komanda.CommandText = "UPDATE Timovi SET imeTima = ?, sifraZemlje = ? WHERE (sifraTima = ?)";
            komanda.Parameters.Clear();
            komanda.Parameters.Add(new OleDbParameter(IME_TIMA, OleDbType.VarWChar, 20, IME_TIMA));
            komanda.Parameters.Add(new OleDbParameter(SIF_ZEM, OleDbType.VarWChar, 10, SIF_ZEM));
            komanda.Parameters.Add(new OleDbParameter(SIF_TIM, OleDbType.VarWChar, 20, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), SIF_TIM, System.Data.DataRowVersion.Original, null));
        }
        private void Format_InsertTimoviLige(OleDbCommand komanda)
        {
            komanda.CommandText = "INSERT INTO TimoviLige (sifraTima, sifraLige, imeTima, sezona) VALUES (?, ?, ?, ?)";
            komanda.Parameters.Clear();
            komanda.Parameters.Add(new OleDbParameter(SIF_TIM, OleDbType.VarWChar, 20, SIF_TIM));
            komanda.Parameters.Add(new OleDbParameter(SIF_LIGA, OleDbType.VarWChar, 10, SIF_LIGA));
            komanda.Parameters.Add(new OleDbParameter(IME_TIMA, OleDbType.VarWChar, 20, IME_TIMA));
            komanda.Parameters.Add(new OleDbParameter(SEZONA, OleDbType.VarWChar, 20, SEZONA));
        }
        private void Format_UpdateTimoviLige(OleDbCommand komanda)
        {
            komanda.CommandText = "UPDATE TimoviLige SET sifraLige = ?, imeTima = ? WHERE (sifraTima = ?) AND (sezona = ?)";
            komanda.Parameters.Clear();
            komanda.Parameters.Add(new OleDbParameter(SIF_LIGA, OleDbType.VarWChar, 10, SIF_LIGA));
            komanda.Parameters.Add(new OleDbParameter(IME_TIMA, OleDbType.VarWChar, 20, IME_TIMA));
            komanda.Parameters.Add(new OleDbParameter(SIF_TIM, OleDbType.VarWChar, 20, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), SIF_TIM, System.Data.DataRowVersion.Original, null));
            komanda.Parameters.Add(new OleDbParameter(SEZONA, OleDbType.VarWChar, 20, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), SEZONA, System.Data.DataRowVersion.Original, null));
        }
        private void Format_InsertSezone(OleDbCommand komanda)
        {
            komanda.CommandText = "INSERT INTO Sezone (sezona) VALUES (?)";
            komanda.Parameters.Clear();
            komanda.Parameters.Add(new OleDbParameter(SEZONA, OleDbType.VarWChar, 10, SEZONA));
        }
        private ArrayList Split(string stringToSplit, string delimiter)
		{
			if (delimiter.Length == 0) 
			{
				return null;
			}    

			ArrayList stringList = new ArrayList();
			int previousIndex = 0, currentIndex = 0;
			int stringLength = stringToSplit.Length;
            while ((currentIndex = stringToSplit.IndexOf(delimiter, previousIndex)) > 0)
            {
                stringList.Add(stringToSplit.Substring(previousIndex, currentIndex - previousIndex));
                previousIndex = currentIndex + delimiter.Length;
            }
            if (previousIndex < stringLength)
                stringList.Add(stringToSplit.Substring(previousIndex));
			return stringList;
		}
        private DateTime GenerisiDatum(string DataValue, string delimiter)
        {
            ArrayList data = Split(DataValue, delimiter);
            DateTime data_time = new DateTime(Convert.ToInt16(data[0]), Convert.ToInt16(data[1]), Convert.ToInt16(data[2]),
                Convert.ToInt16(data[3]), Convert.ToInt16(data[4]), 0);
            return data_time;
        }
    }
}
