// Stand-in for System.Data.OleDb over Jet/Access, which neither Linux nor Mono has
// (Mono's own OleDb throws "not implemented"). It hands every call on to SQLite through
// Mono.Data.Sqlite: the Data Source is an SQLite file, the password is ignored, "?" is bound
// by position and Jet's "DELETE * FROM" becomes SQLite's "DELETE FROM". Only the members the
// program calls are here; they are compiled into Soccer.exe and win over System.Data's own.
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public enum OleDbType { SmallInt = 2, Integer = 3, Date = 7, DBDate = 133, VarWChar = 202 }

	public class OleDbConnection
	{
		internal SqliteConnection Veza;
		public string ConnectionString;

		public OleDbConnection() : this("") { }
		public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

		public ConnectionState State
		{
			get { return Veza == null ? ConnectionState.Closed : Veza.State; }
		}

		public void Open()
		{
			if (Veza == null)
			{
				string baza = Regex.Match(ConnectionString, @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
				Veza = new SqliteConnection("Data Source=" + baza.Trim().Replace('\\', '/') + ";FailIfMissing=True");
			}
			Veza.Open();
		}

		public void Close()
		{
			if (Veza != null)
				Veza.Close();
		}

		public OleDbCommand CreateCommand() { return new OleDbCommand("", this); }
	}

	public class OleDbCommand
	{
		public string CommandText;
		public OleDbConnection Connection;
		public readonly OleDbParameterCollection Parameters = new OleDbParameterCollection();

		public OleDbCommand() : this("", null) { }
		public OleDbCommand(string commandText, OleDbConnection connection)
		{
			CommandText = commandText;
			Connection = connection;
		}

		internal SqliteCommand Sqlite()
		{
			SqliteCommand komanda = Connection.Veza.CreateCommand();
			komanda.CommandText = Regex.Replace(CommandText, @"^\s*DELETE\s+\*\s+FROM", "DELETE FROM", RegexOptions.IgnoreCase);
			foreach (OleDbParameter p in Parameters)
				komanda.Parameters.Add(new SqliteParameter { Value = p.Value });
			return komanda;
		}

		public int ExecuteNonQuery()
		{
			using (SqliteCommand komanda = Sqlite())
				return komanda.ExecuteNonQuery();
		}

		public object ExecuteScalar()
		{
			using (SqliteCommand komanda = Sqlite())
				return komanda.ExecuteScalar();
		}

		public OleDbDataReader ExecuteReader()
		{
			SqliteCommand komanda = Sqlite();
			return new OleDbDataReader(komanda, komanda.ExecuteReader());
		}
	}

	public class OleDbParameter
	{
		public string ParameterName;
		public object Value;

		public OleDbParameter(string name, object value)
		{
			ParameterName = name;
			Value = value;
		}
		public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn) : this(name, null) { }
		public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale, string srcColumn, DataRowVersion srcVersion, object value) : this(parameterName, value) { }
	}

	public class OleDbParameterCollection : Collection<OleDbParameter>
	{
		public OleDbParameter this[string parameterName]
		{
			get
			{
				foreach (OleDbParameter p in this)
					if (p.ParameterName == parameterName)
						return p;
				throw new IndexOutOfRangeException(parameterName);
			}
		}

		public OleDbParameter Add(string parameterName, OleDbType oleDbType)
		{
			return AddWithValue(parameterName, null);
		}

		public OleDbParameter AddWithValue(string parameterName, object value)
		{
			OleDbParameter p = new OleDbParameter(parameterName, value);
			Add(p);
			return p;
		}
	}

	public class OleDbDataReader
	{
		private SqliteCommand komanda;
		private SqliteDataReader citac;

		internal OleDbDataReader(SqliteCommand komanda, SqliteDataReader citac)
		{
			this.komanda = komanda;
			this.citac = citac;
		}

		public object this[int i] { get { return citac[i]; } }
		public object this[string name] { get { return citac[name]; } }
		public bool Read() { return citac.Read(); }
		public string GetString(int i) { return citac.GetString(i); }

		public void Close()
		{
			citac.Close();
			komanda.Dispose();
		}
	}

	public class OleDbDataAdapter
	{
		public OleDbCommand SelectCommand, InsertCommand, UpdateCommand, DeleteCommand;

		public OleDbDataAdapter() { }
		public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) : this(new OleDbCommand(selectCommandText, selectConnection)) { }

		public int Fill(DataSet dataSet, string srcTable)
		{
			return Fill(delegate(SqliteDataAdapter adapter) { return adapter.Fill(dataSet, srcTable); });
		}

		public int Fill(DataTable dataTable)
		{
			return Fill(delegate(SqliteDataAdapter adapter) { return adapter.Fill(dataTable); });
		}

		// like DbDataAdapter: a closed connection is opened for the fill and closed again
		private int Fill(Func<SqliteDataAdapter, int> puni)
		{
			OleDbConnection veza = SelectCommand.Connection;
			bool bilaZatvorena = veza.State == ConnectionState.Closed;
			if (bilaZatvorena)
				veza.Open();
			try
			{
				using (SqliteCommand komanda = SelectCommand.Sqlite())
					return puni(new SqliteDataAdapter(komanda));
			}
			finally
			{
				if (bilaZatvorena)
					veza.Close();
			}
		}
	}
}
