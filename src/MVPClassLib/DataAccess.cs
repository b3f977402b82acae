/*
 * Opens a fresh connection for every call, runs one command and disposes both, so no connection is
 * shared between calls. The connection string and provider factory are read once in the
 * constructor. OpenCommand builds the parameterised, already-open command that both public methods
 * use.
 */
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace MVPClassLib
{
    /// <summary>
    /// Runs SQL on the Web.config connection string named by the page, through the factory of its
    /// providerName; values always go in as parameters @p0, @p1, ... in the order given.
    /// </summary>
    public class DataAccess
    {
        string connectionString;
        DbProviderFactory factory;

        public DataAccess(string connectionName, string credentialKey)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connectionName];
            // The app setting is appended with no separator, so the stored string must end ready
            // for it, e.g. "Data Source=a;" plus "Password=x"; a missing setting is null and
            // concatenates as nothing, while a missing connection name makes settings null and
            // throws here.
            connectionString = settings.ConnectionString + ConfigurationManager.AppSettings[credentialKey];
            factory = DbProviderFactories.GetFactory(settings.ProviderName);
        }

        DbCommand OpenCommand(string sql, object[] values)
        {
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = connectionString;
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                // Names come from the index, so values[0] binds to @p0 and values[2] to @p2.
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i];
                command.Parameters.Add(parameter);
            }
            // The connection is opened last and left open, so the caller owns both command and
            // connection and must dispose each.
            connection.Open();
            return command;
        }

        public int ExecuteNonQuery(string sql, params object[] values)
        {
            // Disposing a command does not close its connection, hence the second using on
            // command.Connection.
            using (DbCommand command = OpenCommand(sql, values))
            using (command.Connection)
            {
                return command.ExecuteNonQuery();
            }
        }

        public DataTable GetDataTable(string sql, params object[] values)
        {
            DataTable table = new DataTable();
            using (DbCommand command = OpenCommand(sql, values))
            using (command.Connection)
            {
                // Load reads every row before the connection is disposed, so the returned table
                // stays usable.
                table.Load(command.ExecuteReader());
            }
            return table;
        }
    }
}
