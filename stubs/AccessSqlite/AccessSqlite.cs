/*
 * Stand-in for the Access (Jet) database, which can't run here: an ADO.NET provider that web.config
 * registers. It opens the SQLite file of the connection string through Mono.Data.Sqlite and, before
 * SQLite runs a statement, rewrites only the Access syntax the site's SQL uses, outside quoted text:
 * & joining values becomes ||, #2026-01-31# becomes '2026-01-31', @@IDENTITY becomes
 * last_insert_rowid(), and the table name before a column of an UPDATE is dropped.
 */
using System.Data;
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace AccessSqlite
{
    public sealed class AccessFactory : DbProviderFactory
    {
        public static readonly AccessFactory Instance = new AccessFactory();

        public override DbConnection CreateConnection()
        {
            return new AccessConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new AccessCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new SqliteParameter();
        }

        /// <summary>Rewrites the Access syntax of sql, leaving text in single quotes as it is.</summary>
        public static string Rewrite(string sql)
        {
            Match update = Regex.Match(sql, @"^\s*update\s+(\w+)", RegexOptions.IgnoreCase);
            string[] parts = sql.Split('\'');
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < parts.Length; i++)
            {
                string part = parts[i];
                if (i % 2 == 0)
                {
                    part = part.Replace("&", "||");
                    part = Regex.Replace(part, "#([^#]*)#", "'$1'");
                    part = Regex.Replace(part, "@@IDENTITY", "last_insert_rowid()", RegexOptions.IgnoreCase);
                    if (update.Success)
                    {
                        part = Regex.Replace(part, @"\b" + update.Groups[1].Value + @"\.", "", RegexOptions.IgnoreCase);
                    }
                }
                result.Append(i > 0 ? "'" : "").Append(part);
            }
            return result.ToString();
        }
    }

    public sealed class AccessConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();

        public override string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value; }
        }

        public override string Database { get { return Inner.Database; } }

        public override string DataSource { get { return Inner.DataSource; } }

        public override string ServerVersion { get { return Inner.ServerVersion; } }

        public override ConnectionState State { get { return Inner.State; } }

        public override void ChangeDatabase(string databaseName)
        {
            Inner.ChangeDatabase(databaseName);
        }

        public override void Open()
        {
            Inner.Open();
        }

        public override void Close()
        {
            Inner.Close();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return Inner.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new AccessCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public sealed class AccessCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private AccessConnection connection;

        public override string CommandText { get; set; }

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return inner.CommandType; }
            set { inner.CommandType = value; }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return inner.UpdatedRowSource; }
            set { inner.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (AccessConnection)value;
                inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbTransaction DbTransaction
        {
            get { return inner.Transaction; }
            set { inner.Transaction = (SqliteTransaction)value; }
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            inner.CommandText = AccessFactory.Rewrite(CommandText);
            return inner.ExecuteReader(behavior);
        }

        public override int ExecuteNonQuery()
        {
            inner.CommandText = AccessFactory.Rewrite(CommandText);
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            inner.CommandText = AccessFactory.Rewrite(CommandText);
            return inner.ExecuteScalar();
        }
    }
}
