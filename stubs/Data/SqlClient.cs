// Stand-in for System.Data.SqlClient: SQL Server can't run here. Compiled into V5, these types
// take the place of the framework's (warning CS0436) and hand each call on to MySqlConnector
// against MariaDB. The connection string keeps its SQL Server form (Data Source, Initial Catalog,
// User ID, Password); a stored procedure's parameters are matched by name.
using System.Collections.Generic;
using System.Data;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection
    {
        internal readonly MySqlConnection Inner;

        public SqlConnection(string connectionString)
        {
            Inner = new MySqlConnection(connectionString);
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }
    }

    public sealed class SqlParameter
    {
        internal readonly MySqlParameter Inner;

        /// <summary>
        /// The dbType argument is ignored here, unlike SqlClient, where it sets the parameter's
        /// SqlDbType.
        /// </summary>
        public SqlParameter(string parameterName, SqlDbType dbType, int size)
        {
            Inner = new MySqlParameter { ParameterName = parameterName, Size = size };
        }

        public string ParameterName
        {
            get { return Inner.ParameterName; }
        }

        public object Value
        {
            get { return Inner.Value; }
            set { Inner.Value = value; }
        }
    }

    public sealed class SqlParameterCollection
    {
        private readonly MySqlParameterCollection inner;
        private readonly List<SqlParameter> parameters = new List<SqlParameter>();

        internal SqlParameterCollection(MySqlParameterCollection inner)
        {
            this.inner = inner;
        }

        public SqlParameter this[string parameterName]
        {
            // A name that is not in the collection gives null here, unlike SqlClient, which throws
            // IndexOutOfRangeException.
            get { return parameters.Find(p => p.ParameterName == parameterName); }
        }

        public SqlParameter Add(SqlParameter value)
        {
            parameters.Add(value);
            inner.Add(value.Inner);
            return value;
        }

        public void Clear()
        {
            parameters.Clear();
            inner.Clear();
        }
    }

    public sealed class SqlCommand
    {
        internal readonly MySqlCommand Inner = new MySqlCommand();
        private SqlConnection connection;

        public SqlCommand()
        {
            Parameters = new SqlParameterCollection(Inner.Parameters);
        }

        public SqlConnection Connection
        {
            get { return connection; }
            set
            {
                connection = value;
                Inner.Connection = value == null ? null : value.Inner;
            }
        }

        public string CommandText
        {
            get { return Inner.CommandText; }
            set { Inner.CommandText = value; }
        }

        public CommandType CommandType
        {
            get { return Inner.CommandType; }
            set { Inner.CommandType = value; }
        }

        public UpdateRowSource UpdatedRowSource
        {
            get { return Inner.UpdatedRowSource; }
            set { Inner.UpdatedRowSource = value; }
        }

        public SqlParameterCollection Parameters { get; private set; }
    }

    public sealed class SqlDataAdapter
    {
        private readonly SqlCommand selectCommand;

        public SqlDataAdapter(SqlCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return new MySqlDataAdapter(selectCommand.Inner).Fill(dataSet, srcTable);
        }
    }
}
