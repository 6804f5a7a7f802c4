// Stand-in for ApServerProvider.RemotingProxy, the client proxy of the MES application server, which can't be had.
// It does the server's part itself on a local SQLite database file (Mono.Data.Sqlite); only the members the app layer calls.
namespace ApServerProvider
{
    #region

    using System.Collections;
    using System.Data;
    using Mono.Data.Sqlite;

    #endregion

    public class RemotingProxy
    {
        #region Fields

        private readonly string _connectionString;

        #endregion

        #region Constructors and Destructors

        public RemotingProxy(string databaseFile)
        {
            this._connectionString = "Data Source=" + databaseFile + ";Version=3";
        }

        #endregion

        #region Enums

        public enum RecordStatus
        {
            Enable,
            Disable,
            All
        }

        #endregion

        #region Public Methods

        public DataTable ExecuteQuery(string sql, Hashtable parameters)
        {
            using (SqliteConnection connection = new SqliteConnection(this._connectionString))
            using (SqliteCommand command = this.CreateCommand(connection, sql, parameters))
            {
                DataTable dt = new DataTable();
                new SqliteDataAdapter(command).Fill(dt);
                return dt;
            }
        }

        public int ExecuteNonQuery(string sql, Hashtable parameters)
        {
            using (SqliteConnection connection = new SqliteConnection(this._connectionString))
            using (SqliteCommand command = this.CreateCommand(connection, sql, parameters))
            {
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        #endregion

        #region Methods

        private SqliteCommand CreateCommand(SqliteConnection connection, string sql, Hashtable parameters)
        {
            SqliteCommand command = new SqliteCommand(sql, connection);
            foreach (DictionaryEntry entry in parameters)
            {
                command.Parameters.AddWithValue("@" + entry.Key, entry.Value);
            }

            return command;
        }

        #endregion
    }
}
