using System.Data;

namespace MVPClassLib.DataAccess
{
    public interface IDataAccess
    {
        /// <summary>
        /// Get table for a query
        /// </summary>
        DataTable GetDataTable(string query);
    }
}
