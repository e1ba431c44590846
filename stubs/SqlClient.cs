// Stand-in for the members of System.Data.SqlClient that this program calls. SQL Server can't be had
// on these machines, so each call hands its SQL on, unchanged, to the local MariaDB server through
// MySqlConnector. The connection string keeps its meaning: server=(local) is this machine's MariaDB
// over its unix socket, database its database, and Integrated Security the operating-system user
// (MariaDB's unix_socket authentication).
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public class SqlConnection
    {
        internal readonly MySqlConnection Connection;

        public SqlConnection(string connectionString)
        {
            var given = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var mariadb = new MySqlConnectionStringBuilder { Database = (string)given["database"] };
            string server = (string)given["server"];
            mariadb.Server = server == "(local)" ? "/run/mysqld/mysqld.sock" : server;
            if (given.ContainsKey("Integrated Security") && Convert.ToBoolean(given["Integrated Security"]))
                mariadb.UserID = Environment.UserName;
            Connection = new MySqlConnection(mariadb.ConnectionString);
        }

        public void Open()
        {
            Connection.Open();
        }

        public void Close()
        {
            Connection.Close();
        }
    }

    public class SqlCommand
    {
        readonly MySqlCommand command = new MySqlCommand();
        SqlConnection connection;

        public SqlConnection Connection
        {
            get { return connection; }
            set { connection = value; command.Connection = value.Connection; }
        }

        public string CommandText
        {
            get { return command.CommandText; }
            set { command.CommandText = value; }
        }

        public CommandType CommandType
        {
            get { return command.CommandType; }
            set { command.CommandType = value; }
        }

        public MySqlParameterCollection Parameters
        {
            get { return command.Parameters; }
        }

        public int ExecuteNonQuery()
        {
            try
            {
                return command.ExecuteNonQuery();
            }
            catch (MySqlException e)
            {
                throw new SqlException(e);
            }
        }
    }

    /// <summary>
    /// A refused command. Number is SQL Server's 2627 for a repeated primary key, which the program
    /// tells apart, and MariaDB's own error number otherwise.
    /// </summary>
    public class SqlException : DbException
    {
        internal SqlException(MySqlException e) : base(e.Message, e)
        {
            Number = e.ErrorCode == MySqlErrorCode.DuplicateKeyEntry ? 2627 : e.Number;
        }

        public int Number { get; }
    }

    public class SqlDataAdapter
    {
        readonly MySqlDataAdapter adapter;

        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection)
        {
            adapter = new MySqlDataAdapter(selectCommandText, selectConnection.Connection);
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return adapter.Fill(dataSet, srcTable);
        }
    }
}
