using System.Data;
using System.Data.OleDb;

namespace DataAccess2
{
	/// <summary>
	/// The program's settings: the rows (Name, Value) of the AppSettings table. A closed
	/// connection is opened for each call and closed again.
	/// </summary>
	public class AppSettings
	{
		private OleDbConnection konekcija;

		public AppSettings(OleDbConnection konekcija)
		{
			this.konekcija = konekcija;
		}

		public string GetValue(string name)
		{
			return System.Convert.ToString(Izvrsi("Select Value from AppSettings where Name = ?", name, null));
		}

		public void SetValue(string name, string value)
		{
			Izvrsi("Update AppSettings set Value = ? where Name = ?", value, name);
		}

		private object Izvrsi(string upit, string prvi, string drugi)
		{
			bool bilaZatvorena = konekcija.State == ConnectionState.Closed;
			if (bilaZatvorena)
				konekcija.Open();
			try
			{
				OleDbCommand komanda = konekcija.CreateCommand();
				komanda.CommandText = upit;
				komanda.Parameters.AddWithValue("prvi", prvi);
				if (drugi != null)
					komanda.Parameters.AddWithValue("drugi", drugi);
				return komanda.ExecuteScalar();
			}
			finally
			{
				if (bilaZatvorena)
					konekcija.Close();
			}
		}
	}
}
