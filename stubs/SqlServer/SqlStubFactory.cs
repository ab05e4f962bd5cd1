// Stand-in for Microsoft SQL Server: an ADO.NET provider factory whose connections are
// Mono.Data.Sqlite connections. Its commands turn T-SQL's "select top N ..." into SQLite's
// "... limit N" and pass their parameters through.
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStub
{
    public sealed class SqlStubFactory : DbProviderFactory
    {
        /// <summary>
        /// Only CreateConnection is overridden, so CreateCommand and CreateParameter give the base
        /// class's null. SqlClientFactory returns SqlClient objects instead.
        /// </summary>
        public static readonly SqlStubFactory Instance = new SqlStubFactory();

        public override DbConnection CreateConnection() { return new SqlStubConnection(); }
    }

    public sealed class SqlStubConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();

        public override string ConnectionString { get { return Inner.ConnectionString; } set { Inner.ConnectionString = value; } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new SqlStubCommand(Inner.CreateCommand()) { Connection = this }; }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class SqlStubCommand : DbCommand
    {
        static readonly Regex SelectTop = new Regex(@"^\s*select\s+top\s+(\d+)\s+(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        readonly SqliteCommand inner;
        DbConnection connection;

        public SqlStubCommand(SqliteCommand inner) { this.inner = inner; }

        public override string CommandText
        {
            get { return inner.CommandText; }
            // Only a statement that starts with "select top N" is rewritten: "select top 1 * from
            // T;" becomes "select * from T limit 1". SQL Server would run the T-SQL as written.
            set { inner.CommandText = value == null ? null : SelectTop.Replace(value, "select $2 limit $1"); }
        }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get { return inner.Transaction; } set { inner.Transaction = (SqliteTransaction)value; } }
        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = value; inner.Connection = value == null ? null : ((SqlStubConnection)value).Inner; }
        }

        public override void Cancel() { inner.Cancel(); }
        public override int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return inner.ExecuteScalar(); }
        public override void Prepare() { inner.Prepare(); }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return inner.ExecuteReader(behavior); }
    }
}
