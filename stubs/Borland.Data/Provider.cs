// Stand-in for the Borland Data Provider's Borland.Data.Provider, which no registry serves: each call
// is handed on to FirebirdSql.Data.FirebirdClient, talking to the Firebird server that stands in for
// InterBase. The credentials come from this machine's ISC_USER and ISC_PASSWORD, as Firebird's own
// tools read them, in place of the placeholder passwords the forms carry.
namespace Borland.Data.Provider
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Common;
	using System.Linq;
	using Borland.Data.Common;
	using FirebirdSql.Data.FirebirdClient;

	public class BdpConnection : Component
	{
		public string ConnectionString;
		public string ConnectionOptions;
		internal FbConnection FbConnection;

		public void Open()
		{
			FbConnection = new FbConnection(ToFirebird(ConnectionString, ConnectionOptions));
			FbConnection.Open();
		}

		public void Close()
		{
			if (FbConnection != null)
				FbConnection.Close();
		}

		/// <summary>
		/// "database=[host:]path;username=..;password=.." (the assembly, vendorclient and provider
		/// keys name the InterBase driver) becomes a Firebird connection string. A path with no host,
		/// or only a drive letter before its first colon, is on localhost.
		/// </summary>
		internal static string ToFirebird(string bdpString, string options)
		{
			var bdp = new DbConnectionStringBuilder { ConnectionString = bdpString + ";" + options };
			var fb = new FbConnectionStringBuilder();
			string database = (string)bdp["database"];
			int colon = database.IndexOf(':');
			fb.DataSource = colon > 1 ? database.Substring(0, colon) : "localhost";
			fb.Database = colon > 1 ? database.Substring(colon + 1) : database;
			fb.UserID = Environment.GetEnvironmentVariable("ISC_USER") ?? (string)bdp["username"];
			fb.Password = Environment.GetEnvironmentVariable("ISC_PASSWORD") ?? (string)bdp["password"];
			if (bdp.ContainsKey("sqldialect"))
				fb.Dialect = int.Parse((string)bdp["sqldialect"]);
			fb.Charset = "UTF8";
			return fb.ConnectionString;
		}
	}

	public class BdpCommand : Component
	{
		public string CommandOptions;
		public string CommandText;
		public CommandType CommandType;
		public BdpConnection Connection;
		public short ParameterCount;
		public BdpParameterCollection Parameters = new BdpParameterCollection();
		public string SchemaName;
		public IDbTransaction Transaction;
		public UpdateRowSource UpdatedRowSource;

		public BdpDataReader ExecuteReader()
		{
			return new BdpDataReader(ToFirebird().ExecuteReader());
		}

		/// <summary>
		/// The input parameters fill the "?" marks in the order they were added; a stored procedure
		/// is read as the selectable procedure called with them.
		/// </summary>
		internal FbCommand ToFirebird()
		{
			var command = new FbCommand(CommandText, Connection.FbConnection);
			foreach (BdpParameter p in Parameters)
			{
				if (p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput)
					command.Parameters.Add(new FbParameter { ParameterName = p.ParameterName, Value = p.Value });
			}
			if (CommandType == CommandType.StoredProcedure)
			{
				int count = command.Parameters.Count;
				command.CommandText = "SELECT * FROM " + CommandText + (count > 0 ? "(" + string.Join(", ", Enumerable.Repeat("?", count)) + ")" : "");
			}
			return command;
		}
	}

	public class BdpDataReader
	{
		private readonly FbDataReader reader;

		internal BdpDataReader(FbDataReader reader)
		{
			this.reader = reader;
		}

		public object this[int i]
		{
			get { return reader[i]; }
		}

		public bool NextResult()
		{
			return reader.NextResult();
		}

		public bool Read()
		{
			return reader.Read();
		}
	}

	/// <summary>
	/// With Active set, fills its DataSet (or DataTable) through its table mappings once
	/// initialization has ended: its own, and that of the DataSet and DataTable it fills, whose
	/// tables and columns are held back until their own EndInit.
	/// </summary>
	public class BdpDataAdapter : Component, ISupportInitialize
	{
		public bool Active;
		public DataSet DataSet;
		public DataTable DataTable;
		public BdpCommand SelectCommand;
		public BdpCommand InsertCommand;
		public BdpCommand UpdateCommand;
		public BdpCommand DeleteCommand;
		public int StartRecord;
		public DataTableMappingCollection TableMappings = new DataTableMappingCollection();

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			if (!Active)
				return;
			foreach (ISupportInitializeNotification target in new ISupportInitializeNotification[] { DataSet, DataTable })
			{
				if (target != null && !target.IsInitialized)
				{
					target.Initialized += (sender, e) => EndInit();
					return;
				}
			}
			Fill();
		}

		private void Fill()
		{
			SelectCommand.Connection.Open();
			try
			{
				var adapter = new FbDataAdapter(SelectCommand.ToFirebird());
				foreach (DataTableMapping mapping in TableMappings)
					adapter.TableMappings.Add((DataTableMapping)((ICloneable)mapping).Clone());
				if (DataSet != null)
					adapter.Fill(DataSet, StartRecord, 0, "Table");
				else
					adapter.Fill(DataTable);
			}
			finally
			{
				SelectCommand.Connection.Close();
			}
		}
	}
}
