// Stand-in for SQL Server: no server is to be had on these machines. It keeps the Framework
// database in a SQLite file through Mono.Data.Sqlite and turns the few SQL Server forms that
// LINQ to SQL sends into SQLite's before it hands each command on.
namespace Stubs
{
	using System.Data;
	using System.Data.Common;
	using System.Text.RegularExpressions;
	using Mono.Data.Sqlite;

	public class SqlServerStandIn : DbConnection
	{
		private const string Schema =
			"CREATE TABLE IF NOT EXISTS Layouts (LayoutId INTEGER PRIMARY KEY AUTOINCREMENT, Action NVARCHAR(50), controller NVARCHAR(20), " +
			"menuText NVARCHAR(50), createdDate DATETIME NOT NULL, externalURL NVARCHAR(500), isActive INT NOT NULL, isNode INT NOT NULL, " +
			"packageName NVARCHAR(10), ParentId INT NOT NULL, roles NVARCHAR(100), sortorder INT NOT NULL, styleName NVARCHAR(30), updatedDate DATETIME NOT NULL);" +
			"CREATE VIEW IF NOT EXISTS TopLevel AS SELECT LayoutId, ParentId, Action, controller, menuText FROM Layouts WHERE ParentId = 0;";

		internal readonly SqliteConnection Inner;

		public SqlServerStandIn(string file)
		{
			this.Inner = new SqliteConnection("Data Source=" + file);
		}

		public override string ConnectionString { get { return this.Inner.ConnectionString; } set { this.Inner.ConnectionString = value; } }
		/// <summary>
		/// Fixed at Framework in this stub; SqlConnection reports the current database.
		/// </summary>
		public override string Database { get { return "Framework"; } }
		public override string DataSource { get { return this.Inner.DataSource; } }
		public override string ServerVersion { get { return this.Inner.ServerVersion; } }
		public override ConnectionState State { get { return this.Inner.State; } }

		public override void ChangeDatabase(string databaseName) { this.Inner.ChangeDatabase(databaseName); }
		public override void Close() { this.Inner.Close(); }

		/// <summary>
		/// Unlike SqlConnection.Open, this also runs the schema, creating the Layouts table and
		/// TopLevel view when absent, so a new file works at once.
		/// </summary>
		public override void Open()
		{
			this.Inner.Open();
			using (var command = this.Inner.CreateCommand())
			{
				command.CommandText = Schema;
				command.ExecuteNonQuery();
			}
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return new StandInTransaction(this, this.Inner.BeginTransaction(isolationLevel));
		}

		protected override DbCommand CreateDbCommand()
		{
			return new StandInCommand(this);
		}

		private class StandInTransaction : DbTransaction
		{
			private readonly SqlServerStandIn connection;
			internal readonly SqliteTransaction Inner;

			internal StandInTransaction(SqlServerStandIn connection, SqliteTransaction inner) { this.connection = connection; this.Inner = inner; }

			protected override DbConnection DbConnection { get { return this.connection; } }
			public override IsolationLevel IsolationLevel { get { return this.Inner.IsolationLevel; } }
			public override void Commit() { this.Inner.Commit(); }
			public override void Rollback() { this.Inner.Rollback(); }
		}

		private class StandInCommand : DbCommand
		{
			private readonly SqlServerStandIn connection;
			private readonly SqliteCommand inner;

			internal StandInCommand(SqlServerStandIn connection) { this.connection = connection; this.inner = connection.Inner.CreateCommand(); }

			public override string CommandText { get; set; }
			public override int CommandTimeout { get { return this.inner.CommandTimeout; } set { this.inner.CommandTimeout = value; } }
			public override CommandType CommandType { get { return this.inner.CommandType; } set { this.inner.CommandType = value; } }
			public override bool DesignTimeVisible { get; set; }
			public override UpdateRowSource UpdatedRowSource { get; set; }
			/// <summary>
			/// Setting the connection is ignored here, unlike SqlCommand.
			/// </summary>
			protected override DbConnection DbConnection { get { return this.connection; } set { } }
			protected override DbParameterCollection DbParameterCollection { get { return this.inner.Parameters; } }
			protected override DbTransaction DbTransaction { get; set; }

			public override void Cancel() { this.inner.Cancel(); }
			public override void Prepare() { }
			protected override DbParameter CreateDbParameter() { return this.inner.CreateParameter(); }
			public override int ExecuteNonQuery() { return this.HandOn().ExecuteNonQuery(); }
			public override object ExecuteScalar() { return this.HandOn().ExecuteScalar(); }
			protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return this.HandOn().ExecuteReader(behavior); }

			private SqliteCommand HandOn()
			{
				// SqlCommand sends its text unchanged; here the [dbo]. prefix is dropped,
				// SCOPE_IDENTITY becomes last_insert_rowid, and a leading TOP (n) becomes a
				// trailing LIMIT n.
				string sql = this.CommandText.Replace("[dbo].", "");
				sql = Regex.Replace(sql, @"\s*SELECT CONVERT\(Int,SCOPE_IDENTITY\(\)\)", ";\nSELECT last_insert_rowid()");
				Match top = Regex.Match(sql, @"^SELECT TOP \((\d+)\)");
				if (top.Success)
				{
					sql = "SELECT" + sql.Substring(top.Length) + "\nLIMIT " + top.Groups[1].Value;
				}
				this.inner.CommandText = sql;
				var transaction = this.DbTransaction as StandInTransaction;
				this.inner.Transaction = transaction == null ? null : transaction.Inner;
				return this.inner;
			}
		}
	}
}
