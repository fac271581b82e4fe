/*
 * Reads the menu rows (page, parent, name and display order) through the IDataAccess given at
 * construction, with no ordering applied in the query.
 */
using System.Data;
using MVPClassLib.DataAccess;

namespace AlravanMVP.General
{
    public class AdminCommonFunctions
    {
        IDataAccess objDA;

        public AdminCommonFunctions(IDataAccess objDA)
        {
            this.objDA = objDA;
        }

        /// <summary>
        /// Get menu table
        /// </summary>
        public DataTable GetMenu()
        {
            return objDA.GetDataTable("SELECT PageID, ParentId, MenuName, PageName, displayOrder FROM MenuMaster");
        }
    }
}
