/*
 * Stand-in for the Access (Jet) database, which can't run here: an ADO.NET provider that web.config
 * registers. It opens the SQLite file of the connection string through Mono.Data.Sqlite and, before
 * SQLite runs a statement, rewrites only the Access syntax the site's SQL uses, outside quoted text:
 * & joining values becomes ||, #2026-01-31# becomes '2026-01-31', @@IDENTITY becomes
 * last_insert_rowid(), and the table name before a column of an UPDATE is dropped. SQLite names a
 * column of a parenthesised join by its place in that join (ID:2): the reader gives it its own name.
 * The reader marks no column as key or unique: a query's rows may repeat any ID.
 */
using System;
using System.Collections;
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
            // Only single quotes mark text to keep as it is. Access also reads a double-quoted
            // string as text, but here an & or #...# inside one is still rewritten.
            string[] parts = sql.Split('\'');
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < parts.Length; i++)
            {
                string part = parts[i];
                if (i % 2 == 0)
                {
                    part = part.Replace("&", "||");
                    // SQLite has no date literal, so the result is plain quoted text, whereas
                    // Access reads #...# as a date value.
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

        /// <summary>
        /// Does nothing here, whereas an OLE DB command's Prepare creates a compiled version of the
        /// command on the data source.
        /// </summary>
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
            return new AccessDataReader(inner.ExecuteReader(behavior));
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

    public sealed class AccessDataReader : DbDataReader
    {
        private readonly DbDataReader inner;

        public AccessDataReader(DbDataReader inner)
        {
            this.inner = inner;
        }

        private static string Clean(string name) => Regex.Replace(name, @":\d+$", "");

        public override string GetName(int i) => Clean(inner.GetName(i));

        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < inner.FieldCount; i++)
            {
                if (string.Equals(GetName(i), name, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return inner.GetOrdinal(name);
        }

        public override DataTable GetSchemaTable()
        {
            DataTable schema = inner.GetSchemaTable();
            foreach (DataRow row in schema.Rows)
            {
                row["ColumnName"] = Clean(Convert.ToString(row["ColumnName"]));
                row["IsKey"] = false;
                row["IsUnique"] = false;
            }
            return schema;
        }

        public override object this[int i] => inner[i];
        public override object this[string name] => inner[GetOrdinal(name)];
        public override int Depth => inner.Depth;
        public override int FieldCount => inner.FieldCount;
        public override bool HasRows => inner.HasRows;
        public override bool IsClosed => inner.IsClosed;
        public override int RecordsAffected => inner.RecordsAffected;
        public override void Close() => inner.Close();
        public override bool GetBoolean(int i) => inner.GetBoolean(i);
        public override byte GetByte(int i) => inner.GetByte(i);
        public override long GetBytes(int i, long offset, byte[] buffer, int at, int length) => inner.GetBytes(i, offset, buffer, at, length);
        public override char GetChar(int i) => inner.GetChar(i);
        public override long GetChars(int i, long offset, char[] buffer, int at, int length) => inner.GetChars(i, offset, buffer, at, length);
        public override string GetDataTypeName(int i) => inner.GetDataTypeName(i);
        public override DateTime GetDateTime(int i) => inner.GetDateTime(i);
        public override decimal GetDecimal(int i) => inner.GetDecimal(i);
        public override double GetDouble(int i) => inner.GetDouble(i);
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override Type GetFieldType(int i) => inner.GetFieldType(i);
        public override float GetFloat(int i) => inner.GetFloat(i);
        public override Guid GetGuid(int i) => inner.GetGuid(i);
        public override short GetInt16(int i) => inner.GetInt16(i);
        public override int GetInt32(int i) => inner.GetInt32(i);
        public override long GetInt64(int i) => inner.GetInt64(i);
        public override string GetString(int i) => inner.GetString(i);
        public override object GetValue(int i) => inner.GetValue(i);
        public override int GetValues(object[] values) => inner.GetValues(values);
        public override bool IsDBNull(int i) => inner.IsDBNull(i);
        public override bool NextResult() => inner.NextResult();
        public override bool Read() => inner.Read();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
