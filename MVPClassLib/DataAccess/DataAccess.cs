/*
 * Runs a SQL query on MySQL and returns its rows as a DataTable; the connection string is fixed at
 * construction by joining two appSettings values with a semicolon.
 */
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace MVPClassLib.DataAccess
{
    public class DataAccess : IDataAccess
    {
        string connectionString;

        /// <summary>
        /// Joins the two appSettings values
        /// </summary>
        public DataAccess(string serverKey, string credentialKey)
        {
            connectionString = ConfigurationManager.AppSettings[serverKey] + ";" + ConfigurationManager.AppSettings[credentialKey];
        }

        public DataTable GetDataTable(string query)
        {
            DataTable dt = new DataTable();
            using (MySqlDataAdapter da = new MySqlDataAdapter(query, connectionString))
            {
                // Fill opens the adapter's connection and closes it afterwards.
                da.Fill(dt);
            }
            return dt;
        }
    }
}
