extern alias SoccerExe;
using System.IO;
using Mono.Data.Sqlite;
using SoccerExe::System.Data.OleDb;

// A fresh database made from the program's Soccer.sql, holding the rows a test inserts.
static class Baza
{
	public static string Napravi(string folder, params string[] redovi)
	{
		string putanja = Path.Combine(folder, "Soccer.mdb");
		// A database left by an earlier run is removed, so the schema script always starts on an
		// empty file. File.Delete does nothing when there is no file.
		File.Delete(putanja);
		using (SqliteConnection veza = new SqliteConnection("Data Source=" + putanja))
		{
			veza.Open();
			using (SqliteCommand komanda = veza.CreateCommand())
			{
				// The first row is appended straight after the script's last character, so
				// Soccer.sql has to end with a semicolon. The rows themselves are joined by
				// semicolons.
				komanda.CommandText = File.ReadAllText(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Soccer.sql")) + string.Join(";", redovi);
				komanda.ExecuteNonQuery();
			}
		}
		return putanja;
	}

	public static OleDbConnection Otvori(string putanja)
	{
		OleDbConnection veza = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + putanja);
		veza.Open();
		return veza;
	}

	public static object Skalar(string putanja, string upit)
	{
		OleDbConnection veza = Otvori(putanja);
		OleDbCommand komanda = veza.CreateCommand();
		komanda.CommandText = upit;
		object vrednost = komanda.ExecuteScalar();
		veza.Close();
		return vrednost;
	}

	// a match of league 1 in country 1: "h:g" scores, null where the half-time score is missing
	public static string Rezultat(string tabela, string liga, string domacin, string gost, string datum, int kolo, string sezona, string poluvreme, string kraj)
	{
		// A score "1:0" becomes the two column values "1, 0". A null half-time gives two NULLs.
		string pol = poluvreme == null ? "NULL, NULL" : poluvreme.Replace(':', ',');
		// Values are inserted by position, in the table's column order, and the arguments are
		// pasted in as they are, so none may contain a quote.
		return "INSERT INTO " + tabela + " VALUES ('1', '" + liga + "', '" + domacin + "', '" + gost + "', '" + datum + " 00:00:00', " + kolo + ", '" + sezona + "', " + pol + ", " + kraj.Replace(':', ',') + ", '')";
	}
}
