using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;


namespace Igre {
    /// <summary>
    /// Each Select method overwrites Upit with a complete query, so Upit must be read right after
    /// the call that built it.
    /// </summary>
    public class Upiti {
        public string Upit;

        public Upiti() { }

        /// <summary>
        /// Doubles single quotes so a value cannot end the SQL literal early. Null passes through,
        /// and concatenating null yields an empty string, so the query then compares against ''.
        /// </summary>
        private static string Navodnici(string vrednost) {
            return vrednost == null ? vrednost : vrednost.Replace("'", "''");
        }

        /// <summary>
        /// Wraps the name in brackets and doubles any ']' inside it, so the name cannot close the
        /// bracket early. Null is rejected rather than turned into "[]".
        /// </summary>
        private static string NazivTabele(string tabela) {
            if (tabela == null) {
                throw new ArgumentNullException("tabela");
            }
            return "[" + tabela.Replace("]", "]]") + "]";
        }

        public void SelectRezultati(string sezona,string sifraDomacina,string sifraGosta) {
            this.Upit = "Select poluvremeDomacin,poluvremeGost,krajDomacin,krajGost from Rezultati where";
            // The parentheses are needed because AND binds tighter than OR. Without them, the
            // season filter would apply only to the home-team condition.
            Upit = Upit + " sezona ='" + Navodnici(sezona) + "' and (sifraDomacina ='" + Navodnici(sifraDomacina) + "' or sifraGosta ='" + Navodnici(sifraGosta) + "')";


        }

        public void SelectRezultati(string sezona, string sifraLige) {
            this.Upit = "Select poluvremeDomacin,poluvremeGost,krajDomacin,krajGost from Rezultati where";
            Upit = Upit + " sezona ='" + Navodnici(sezona) + "' and sifraLige ='" + Navodnici(sifraLige) + "'";
           

        }

        public void SelectTabela(string sezona,string sifraDomacina,string sifraGosta,string Tabela) {
            this.Upit = "Select poluvremeDomacin,poluvremeGost,krajDomacin,krajGost from "+NazivTabele(Tabela)+" where";
            Upit = Upit + " sezona ='" + Navodnici(sezona) + "' and (sifraDomacina ='"+Navodnici(sifraDomacina)+"' or sifraGosta ='"+Navodnici(sifraGosta)+"')";


        }


    public void SelectTabela(string sifraDomacina, string sifraGosta, string Tabela) {
        this.Upit = "Select poluvremeDomacin,poluvremeGost,krajDomacin,krajGost from " + NazivTabele(Tabela) + " where";
        // There is no season filter here, so matches from every season in the table are returned.
        Upit = Upit + " sifraDomacina ='" + Navodnici(sifraDomacina) + "' or sifraGosta ='" + Navodnici(sifraGosta) + "'";


    }



    }


public class Golovi {

        public double goloviKvota;

        private OleDbConnection ConnectionObject;

        public Golovi() { }




        /// <summary>
        /// Opens its own connection and closes it in finally, even if the calculation throws. Open
        /// stays outside the try because a failed Open leaves nothing to close.
        /// </summary>
        public Golovi(string baza,string SelectUpit,string lozinka,int min,int max,int poluvreme) {

            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + baza + ";Persist Security Info=False;Jet OLEDB:Database Password=" + lozinka;

            this.ConnectionObject = new OleDbConnection(
                                                       connectionString);
            this.ConnectionObject.Open();

            try {
                IzracunajKvotu(ConnectionObject,SelectUpit,min,max,poluvreme);
            } finally {
                this.ConnectionObject.Close();
            }

       

        }


        /// <summary>
        /// The caller owns this connection. It must already be open, and it is not closed here.
        /// </summary>
        public Golovi(OleDbConnection otvorenaVeza, string SelectUpit,int min,int max,int poluvreme) {

            IzracunajKvotu(otvorenaVeza,SelectUpit,min,max,poluvreme);

        }

        /// <summary>
        /// The result is decimal odds: counted matches divided by matches whose goal count lies in
        /// [min, max], both bounds inclusive. poluvreme 1 uses first-half goals, 2 uses second-half
        /// goals, and any other value uses the full-time total. The connection must already be open
        /// and is left open.
        /// </summary>
        public void IzracunajKvotu(OleDbConnection otvorenaVeza, string SelectUpit,int min,int max,int poluvreme) {
            
            int ukupnoUtakmica = 0;
            this.goloviKvota = 0;
       
            OleDbCommand  komanda = otvorenaVeza.CreateCommand();
            komanda.CommandText = SelectUpit;

            OleDbDataReader reader = komanda.ExecuteReader();
             int brojGolova;
            try {
             while (reader.Read()) {
                 // Rows without a half-time score are skipped and not counted as matches, even
                 // when only full-time goals are wanted. The full-time columns are not checked,
                 // and Convert.ToInt32 throws on DBNull.
                 if (reader["poluvremeDomacin"] != System.DBNull.Value && reader["poluvremeGost"] != System.DBNull.Value) {
                    ukupnoUtakmica++;

                    int prviPoluD = Convert.ToInt32(reader["poluvremeDomacin"]) + Convert.ToInt32(reader["poluvremeGost"]);
                    // Second-half goals are full time minus half time. For example, 1-0 at half
                    // time and 2-2 at full time gives 4 - 1 = 3.
                    int drugiPoluD = (Convert.ToInt32(reader["krajDomacin"]) + Convert.ToInt32(reader["krajGost"])) - prviPoluD;

                    if (poluvreme == 1) {
                        brojGolova = prviPoluD;
                    } else {
                        if (poluvreme == 2) {
                            brojGolova = drugiPoluD;
                        } else {
                            brojGolova = prviPoluD + drugiPoluD;
                        }
                    }

                    if (brojGolova <= max && brojGolova >= min) {
                        this.goloviKvota++;
                    }


                }
             }
            } finally {
                reader.Close();
            }

             // 100 stands in when no match fell in the range, so the division below never divides
             // by zero.
             if (this.goloviKvota == 0) {
                 this.goloviKvota = 100;
             } else
                this.goloviKvota = Convert.ToInt32(ukupnoUtakmica * 100 / this.goloviKvota) / 100.0;
        }



    /// <summary>
    /// Same calculation as the OleDbConnection overload, run over rows that are already loaded.
    /// </summary>
    public void IzracunajKvotu(DataTable rezultati,int min,int max,int poluvreme) {

      
        int ukupnoUtakmica = 0;
        this.goloviKvota = 0;
        int brojGolova;
        foreach(DataRow row in rezultati.Rows)
        {
            if (row["poluvremeDomacin"] != System.DBNull.Value && row["poluvremeGost"] != System.DBNull.Value)
            {
                ukupnoUtakmica++;

                
                int prviPoluD = Convert.ToInt32(row["poluvremeDomacin"]) + Convert.ToInt32(row["poluvremeGost"]);
                int drugiPoluD = (Convert.ToInt32(row["krajDomacin"]) + Convert.ToInt32(row["krajGost"])) - prviPoluD;

                if (poluvreme == 1)
                {
                    brojGolova = prviPoluD;
                }
                else
                {
                    if (poluvreme == 2)
                    {
                        brojGolova = drugiPoluD;
                    }
                    else
                    {
                        brojGolova = prviPoluD + drugiPoluD;
                    }
                }

                if (brojGolova <= max && brojGolova >= min)
                {
                    this.goloviKvota++;
                }


            }
        }
        if (this.goloviKvota == 0)
        {
            this.goloviKvota = 100;
        }
        else
            this.goloviKvota = Convert.ToInt32(ukupnoUtakmica * 100 / this.goloviKvota) / 100.0;
    }
    }



 public class KonacanIshod{

        private OleDbConnection ConnectionObject;
        public double[] IshodMeca = new double[3];
        public KonacanIshod() { }

        public KonacanIshod(string baza,string SelectUpit,string lozinka) {

            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + baza + ";Persist Security Info=False;Jet OLEDB:Database Password=" + lozinka;

            this.ConnectionObject = new OleDbConnection(
                                                       connectionString);
            this.ConnectionObject.Open();

            try {
                IzracunajKvote(ConnectionObject,SelectUpit);
            } finally {
                this.ConnectionObject.Close();
            }

        }


        public KonacanIshod(OleDbConnection otvorenaVeza, string SelectUpit) {

            IzracunajKvote(otvorenaVeza,SelectUpit);

        }

        /// <summary>
        /// Every row counts, with no half-time null check, and a DBNull full-time score makes
        /// Convert.ToInt32 throw. The connection must be open; only the reader is closed here.
        /// </summary>
        public void IzracunajKvote(OleDbConnection otvorenaVeza, string SelectUpit) {
            for(int i=0;i<3;i++)
                this.IshodMeca[i] = 0;
       
            OleDbCommand  komanda = otvorenaVeza.CreateCommand();
            komanda.CommandText = SelectUpit;

            OleDbDataReader reader = komanda.ExecuteReader();
            int ukupnoUtakmica = 0;
            try {
        	 while (reader.Read()) {
                ukupnoUtakmica++;
                int ishod=Convert.ToInt32(reader["krajDomacin"]) - Convert.ToInt32(reader["krajGost"]);

            // Exactly one of the three branches matches, so the three counts always sum to
            // ukupnoUtakmica.
            if(ishod > 0) {
                this.IshodMeca[1]++;
            }
            if( ishod == 0) {
                this.IshodMeca[0]++;
            }
            if(ishod < 0) {
                this.IshodMeca[2]++;
            }
            }
            } finally {
                reader.Close();
            }
            
            // Index 0 is a draw, 1 a home win, 2 an away win. ukupnoUtakmica / count divides an
            // int by a double, so the result stays fractional. With 10 matches and 3 home wins:
            // 3.333 * 100 = 333.33, rounded to 333, giving odds of 3.33. An outcome that never
            // occurred gets 100.
            for (int i = 0; i < 3; i++)
                if (this.IshodMeca[i] == 0)
                    this.IshodMeca[i] = 100;
                else
                    this.IshodMeca[i] = Convert.ToInt32((ukupnoUtakmica / this.IshodMeca[i]) * 100) / 100.0;         
        }

        public void IzracunajKvote(DataTable rezultati)
        {
         
            for (int i = 0; i < 3; i++)
                this.IshodMeca[i] = 0;
            int ukupnoUtakmica = 0;
            foreach (DataRow row in rezultati.Rows) {
            
            ukupnoUtakmica++;
            int ishod=Convert.ToInt32(row["krajDomacin"]) - Convert.ToInt32(row["krajGost"]);

            if(ishod > 0) {
                this.IshodMeca[1]++;
            }
            if( ishod == 0) {
                this.IshodMeca[0]++;
            }
            if(ishod < 0) {
                this.IshodMeca[2]++;
            }
            }

            for (int i = 0; i < 3; i++)
                if (this.IshodMeca[i] == 0)
                    this.IshodMeca[i] = 100;
                else
                    this.IshodMeca[i] = Convert.ToInt32((ukupnoUtakmica/this.IshodMeca[i]) * 100) / 100.0; 
        }

        /// <summary>
        /// After printing, this waits on Console.ReadLine, so it blocks until Enter is pressed.
        /// </summary>
        public void Stampaj() {
           
            for(int i=0;i<3;i++)
                Console.WriteLine("\t {0}", IshodMeca[i]);
            Console.WriteLine();
            Console.ReadLine();
        }
    }


  public class PoluvremeKraj{
        
        private OleDbConnection ConnectionObject;
        public double[,] prelazi = new double[3,3];
        
        public PoluvremeKraj() { }

        public PoluvremeKraj(string baza,string SelectUpit,string lozinka) {

            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + baza + ";Persist Security Info=False;Jet OLEDB:Database Password=" + lozinka;

            this.ConnectionObject = new OleDbConnection(
                                                       connectionString);
            this.ConnectionObject.Open();

            try {
                IzracunajKvote(ConnectionObject,SelectUpit);
            } finally {
                this.ConnectionObject.Close();
            }

        }


        public PoluvremeKraj(OleDbConnection otvorenaVeza, string SelectUpit) {

            IzracunajKvote(otvorenaVeza,SelectUpit);

        }

        /// <summary>
        /// In prelazi[i, j], i is the half-time outcome and j the full-time outcome. Both use 0 =
        /// level, 1 = home ahead, 2 = away ahead. Only rows with a half-time score are counted.
        /// </summary>
        public void IzracunajKvote(OleDbConnection otvorenaVeza, string SelectUpit) {
            for(int i=0;i<3;i++)
                for(int j=0;j<3;j++)
                    this.prelazi[i,j] = 0;
       
            OleDbCommand  komanda = otvorenaVeza.CreateCommand();
            komanda.CommandText = SelectUpit;

            OleDbDataReader reader = komanda.ExecuteReader();
            int ukupnoUtakmica=0;
            try {
        	while(reader.Read()) {
                if(reader["poluvremeDomacin"] != System.DBNull.Value && reader["poluvremeGost"] != System.DBNull.Value) {
                    ukupnoUtakmica++;
            
                    int ishodPolu = Convert.ToInt32(reader["poluvremeDomacin"]) - Convert.ToInt32(reader["poluvremeGost"]);
                    int ishodKraj = Convert.ToInt32(reader["krajDomacin"]) - Convert.ToInt32(reader["krajGost"]);

                    if(ishodPolu > 0) {
                        if(ishodKraj > 0) {
                            this.prelazi[1,1]++;
                        }
                        if( ishodKraj == 0) {
                            this.prelazi[1,0]++;
                        }
                        if(ishodKraj < 0) {
                            this.prelazi[1,2]++;
                        }
                    }
                    else 
                        if(ishodPolu == 0) {
                            if(ishodKraj > 0) {
                                this.prelazi[0,1]++;
                            }
                            if( ishodKraj == 0) {
                                this.prelazi[0,0]++;
                            }
                            if(ishodKraj < 0) {
                                this.prelazi[0,2]++;
                            }
                        }
                        else {
                            if(ishodKraj > 0) {
                                this.prelazi[2,1]++;
                            }
                            if( ishodKraj == 0) {
                                this.prelazi[2,0]++;
                            }
                        if(ishodKraj < 0) {
                                this.prelazi[2,2]++;
                            }
                        }
                }
            }

            } finally {
                reader.Close();
            }
            
            // Odds are worked out as in KonacanIshod: all counted matches divided by the matches
            // with that half-time/full-time pair, to two decimals. A pair that never occurred gets
            // 100.
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    if (this.prelazi[i, j] == 0)
                        this.prelazi[i, j] = 100;
                    else
                        this.prelazi[i, j] = Convert.ToInt32((ukupnoUtakmica / this.prelazi[i, j]) * 100) / 100.0; 
        }

        public void IzracunajKvote(DataTable rezultati) {
            for(int i=0;i<3;i++)
                for(int j=0;j<3;j++)
                    this.prelazi[i,j] = 0;
            int ukupnoUtakmica = 0;
            foreach (DataRow row in rezultati.Rows)
            {
                if (row["poluvremeDomacin"] != System.DBNull.Value && row["poluvremeGost"] != System.DBNull.Value)
                {
                    ukupnoUtakmica++;

                    int ishodPolu = Convert.ToInt32(row["poluvremeDomacin"]) - Convert.ToInt32(row["poluvremeGost"]);
                    int ishodKraj = Convert.ToInt32(row["krajDomacin"]) - Convert.ToInt32(row["krajGost"]);

                    if (ishodPolu > 0)
                    {
                        if (ishodKraj > 0)
                        {
                            this.prelazi[1, 1]++;
                        }
                        if (ishodKraj == 0)
                        {
                            this.prelazi[1, 0]++;
                        }
                        if (ishodKraj < 0)
                        {
                            this.prelazi[1, 2]++;
                        }
                    }
                    else
                        if (ishodPolu == 0)
                        {
                            if (ishodKraj > 0)
                            {
                                this.prelazi[0, 1]++;
                            }
                            if (ishodKraj == 0)
                            {
                                this.prelazi[0, 0]++;
                            }
                            if (ishodKraj < 0)
                            {
                                this.prelazi[0, 2]++;
                            }
                        }
                        else
                        {
                            if (ishodKraj > 0)
                            {
                                this.prelazi[2, 1]++;
                            }
                            if (ishodKraj == 0)
                            {
                                this.prelazi[2, 0]++;
                            }
                            if (ishodKraj < 0)
                            {
                                this.prelazi[2, 2]++;
                            }
                        }
                }
            }

            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    if (this.prelazi[i, j] == 0)
                        this.prelazi[i, j] = 100;
                    else
                        this.prelazi[i, j] = Convert.ToInt32((ukupnoUtakmica / this.prelazi[i, j]) * 100) / 100.0; 
        }

        public void Stampaj() {
           
            for(int i=0;i<3;i++)
            {
                for (int j = 0; j < 3; j++)
                    Console.Write("\t{0}", prelazi[i, j]);
                Console.WriteLine();
            }
            Console.ReadLine();
        }
    }


   public class PrvoVece {        
        private OleDbConnection ConnectionObject;
        public double[] VeceManjeJednako = new double[3];
        
        public PrvoVece() { }

        /// <summary>
        /// Opens and closes its own connection, as in Golovi. Closing happens in finally, so the
        /// connection is released even if the calculation throws.
        /// </summary>
        public PrvoVece(string baza,string SelectUpit,string lozinka) {

            for(int i=0;i<3;i++)
                this.VeceManjeJednako[i] = 0;
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + baza + ";Persist Security Info=False;Jet OLEDB:Database Password=" + lozinka;

            this.ConnectionObject = new OleDbConnection(
                                                       connectionString);
            this.ConnectionObject.Open();

            try {
                this.IzracunajKvote(ConnectionObject,SelectUpit);
            } finally {
                this.ConnectionObject.Close();
            }

        }

        public PrvoVece(OleDbConnection otvorenaVeza, string SelectUpit) {

            IzracunajKvote(otvorenaVeza,SelectUpit);

        }

        public void Stampaj() {
           
            for(int i=0;i<3;i++)
                Console.Write("\t {0}", this.VeceManjeJednako[i]);
            Console.WriteLine();
            Console.ReadLine();
        }

        public void IzracunajKvote(DataTable rezultati) {
            for (int i = 0; i < 3; i++)
                this.VeceManjeJednako[i] = 0;
            int ukupnoUtakmica = 0;
            foreach (DataRow row in rezultati.Rows)
            {
                if (row["poluvremeDomacin"] != System.DBNull.Value && row["poluvremeGost"] != System.DBNull.Value)
                {
                    ukupnoUtakmica++;
                    // Equals first-half goals minus second-half goals, because 2*HT - FT = HT -
                    // (FT - HT). For 2-0 at half time and 3-1 at full time: 2*2 - 4 = 0, so both
                    // halves had two goals.
                    int ukupnoGolova = 2 * (Convert.ToInt32(row["poluvremeDomacin"]) + Convert.ToInt32(row["poluvremeGost"])) - (Convert.ToInt32(row["krajDomacin"]) + Convert.ToInt32(row["krajGost"]));

                    if (ukupnoGolova > 0)
                    {
                        this.VeceManjeJednako[1]++;
                    }
                    if (ukupnoGolova == 0)
                    {
                        this.VeceManjeJednako[0]++;
                    }
                    if (ukupnoGolova < 0)
                    {
                        this.VeceManjeJednako[2]++;
                    }


                }
            }
            for (int i = 0; i < 3; i++)
                if (this.VeceManjeJednako[i] == 0)
                    this.VeceManjeJednako[i] = 100;
                else
                    this.VeceManjeJednako[i] = Convert.ToInt32((ukupnoUtakmica / this.VeceManjeJednako[i]) * 100) / 100.0;
        }

        public void IzracunajKvote(OleDbConnection otvorenaVeza, string SelectUpit) {
            for(int i=0;i<3;i++)
                this.VeceManjeJednako[i] = 0;
       
            OleDbCommand  komanda = otvorenaVeza.CreateCommand();
            komanda.CommandText = SelectUpit;

            OleDbDataReader reader = komanda.ExecuteReader();
            int ukupnoUtakmica = 0;
            try {
        	 while (reader.Read()) {
                 if (reader["poluvremeDomacin"] != System.DBNull.Value && reader["poluvremeGost"] != System.DBNull.Value) {

                     ukupnoUtakmica++;
                     // As in the DataTable overload, this is first-half goals minus second-half
                     // goals. Positive goes to index 1, zero to index 0, negative to index 2.
                     int ukupnoGolova = 2 * (Convert.ToInt32(reader["poluvremeDomacin"]) + Convert.ToInt32(reader["poluvremeGost"])) - (Convert.ToInt32(reader["krajDomacin"]) + Convert.ToInt32(reader["krajGost"]));

                     if (ukupnoGolova > 0) {
                         this.VeceManjeJednako[1]++;
                     }
                     if (ukupnoGolova == 0) {
                         this.VeceManjeJednako[0]++;
                     }
                     if (ukupnoGolova < 0) {
                         this.VeceManjeJednako[2]++;
                     }


                 }
            }
            } finally {
                reader.Close();
            }
            
            for (int i = 0; i < 3; i++)
                if (this.VeceManjeJednako[i] == 0)
                    this.VeceManjeJednako[i] = 100;
                else
                    this.VeceManjeJednako[i] = Convert.ToInt32((ukupnoUtakmica / this.VeceManjeJednako[i]) * 100) / 100.0; 
        }
    }


   public class WLDSCDomacin {

       public int Win;
       public int Lose;
       public int Drawn;
       public int Score;
       public int CPrimio;

       public WLDSCDomacin() { }

       public WLDSCDomacin(OleDbConnection otvorenaVeza, string SelectUpit) {

           IzracunajParametre(otvorenaVeza, SelectUpit);

       }

       /// <summary>
       /// Counts from the home side: krajDomacin is goals scored and krajGost is goals conceded.
       /// Every row is counted, and both columns must be non-null. All fields are reset first, so
       /// repeated calls do not accumulate.
       /// </summary>
       public void IzracunajParametre(OleDbConnection otvorenaVeza, string SelectUpit) {

           this.Win = 0;
           this.Lose = 0;
           this.Drawn = 0;
           this.Score = 0;
           this.CPrimio = 0;

           OleDbCommand komanda = otvorenaVeza.CreateCommand();
           komanda.CommandText = SelectUpit;

           OleDbDataReader reader = komanda.ExecuteReader();

           try {
           while (reader.Read()) {
               int postignutiGolovi = Convert.ToInt32(reader["krajDomacin"]);
               int primljeniGolovi = Convert.ToInt32(reader["krajGost"]);


               this.Win += (postignutiGolovi > primljeniGolovi) ? (1) : (0);
               this.Lose += (postignutiGolovi < primljeniGolovi) ? (1) : (0);
               this.Drawn += (postignutiGolovi == primljeniGolovi) ? (1) : (0);
               this.Score += postignutiGolovi;
               this.CPrimio += primljeniGolovi;
           }
           } finally {
               reader.Close();
           }

       }

   }


 public class ProsekGolovaNaUtakmici {
     public double prosekFH;
     public double prosekSH;
     public double prosekFT;

     /// <summary>
     /// -1 marks averages that have not been computed yet. IzracunajProsek replaces them with 0
     /// when there are no rows.
     /// </summary>
     public ProsekGolovaNaUtakmici() {
         this.prosekFH = -1;
         this.prosekSH = -1;
         this.prosekFT = -1;
     }
     /// <summary>
     /// The FT average uses every row, while the FH and SH averages use only rows with a half-time
     /// score, so FH + SH can differ from FT. For matches of 2, 3 and 4 goals where only the first
     /// two have half-time scores, FT = 3 but FH + SH = 2.5.
     /// </summary>
     public void IzracunajProsek(DataTable rezultati) {
         this.prosekFH = 0;
         this.prosekSH = 0;
         this.prosekFT = 0;
         int ukupnoUtakmica = 0;
         int utakmicaSaPod = 0;
         bool daLiImaPod;
         int brojGolovaNaUtakmici;
         foreach (DataRow row in rezultati.Rows) {
             ukupnoUtakmica++;
             daLiImaPod = row["poluvremeDomacin"] != DBNull.Value && row["poluvremeGost"] != DBNull.Value;
             // Convert.ToInt16 throws OverflowException for values outside the Int16 range.
             brojGolovaNaUtakmici = Convert.ToInt16(row["krajDomacin"]) + Convert.ToInt16(row["krajGost"]);

             prosekFT += brojGolovaNaUtakmici;

             if (daLiImaPod) {
                 utakmicaSaPod++;
                 int brojGolovaPolu = Convert.ToInt32(row["poluvremeDomacin"]) + Convert.ToInt32(row["poluvremeGost"]);
                 this.prosekFH += brojGolovaPolu;
                 this.prosekSH += (brojGolovaNaUtakmici - brojGolovaPolu);
             }

         }
         if (utakmicaSaPod > 0) {
             this.prosekSH /= utakmicaSaPod;
             this.prosekFH /= utakmicaSaPod;
         } else {
             this.prosekSH = 0;
             this.prosekFH = 0;
         }

         if (ukupnoUtakmica > 0)
             this.prosekFT /= ukupnoUtakmica;
         else
             this.prosekFT = 0;
     }
 }

}
