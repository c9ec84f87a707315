// Stand-in for System.Data.OleDb, which Mono does not implement. Compiled into V5, these types
// take the place of the framework's (warning CS0436) and hand each call on to MySqlConnector
// against MariaDB. The connection string keeps its OleDb form: Provider is dropped and the rest
// (Data Source, Initial Catalog, User ID, Password) is passed on. Parameters are positional,
// as in OleDb: their names are ignored and each '?' takes the next value.
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection
    {
        internal readonly MySqlConnection Inner = new MySqlConnection();

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString
        {
            // The getter returns what MySqlConnector holds, which lacks the Provider entry, unlike
            // OleDb, where the string read back still holds its Provider.
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = WithoutProvider(value); }
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Inner.BeginTransaction());
        }

        internal static string WithoutProvider(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            builder.Remove("Provider");
            return builder.ConnectionString;
        }
    }

    public sealed class OleDbTransaction
    {
        internal readonly MySqlTransaction Inner;

        internal OleDbTransaction(MySqlTransaction inner)
        {
            Inner = inner;
        }

        public void Commit()
        {
            Inner.Commit();
        }

        public void Rollback()
        {
            Inner.Rollback();
        }
    }

    public sealed class OleDbParameterCollection
    {
        private readonly MySqlParameterCollection inner;

        internal OleDbParameterCollection(MySqlParameterCollection inner)
        {
            this.inner = inner;
        }

        public void AddWithValue(string parameterName, object value)
        {
            // The name is dropped here, unlike OleDb, where the parameter keeps its name even
            // though each '?' binds by position.
            inner.Add(new MySqlParameter { Value = value });
        }
    }

    public sealed class OleDbCommand
    {
        internal readonly MySqlCommand Inner = new MySqlCommand();
        private OleDbConnection connection;
        private OleDbTransaction transaction;

        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection(Inner.Parameters);
        }

        public OleDbCommand(string commandText, OleDbConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText
        {
            get { return Inner.CommandText; }
            set { Inner.CommandText = value; }
        }

        public OleDbConnection Connection
        {
            get { return connection; }
            set
            {
                connection = value;
                Inner.Connection = value == null ? null : value.Inner;
            }
        }

        public OleDbTransaction Transaction
        {
            get { return transaction; }
            set
            {
                transaction = value;
                Inner.Transaction = value == null ? null : value.Inner;
            }
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return Inner.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return Inner.ExecuteScalar();
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new OleDbDataReader(Inner.ExecuteReader(behavior));
        }
    }

    /// <summary>
    /// A forward-only reader over a query's rows.
    /// </summary>
    public sealed class OleDbDataReader
    {
        /// <summary>
        /// Unlike OleDb's reader, this one has no Read, no column access and no Close; it only
        /// holds the MySqlConnector reader.
        /// </summary>
        internal readonly MySqlDataReader Inner;

        internal OleDbDataReader(MySqlDataReader inner)
        {
            Inner = inner;
        }
    }

    public sealed class OleDbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataTable dataTable)
        {
            return new MySqlDataAdapter(SelectCommand.Inner).Fill(dataTable);
        }

        public int Fill(DataSet dataSet)
        {
            return new MySqlDataAdapter(SelectCommand.Inner).Fill(dataSet);
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return new MySqlDataAdapter(SelectCommand.Inner).Fill(dataSet, srcTable);
        }
    }
}
