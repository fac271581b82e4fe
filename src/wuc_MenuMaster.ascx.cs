/*
 * Builds a nested menu from a table of page rows, cached under the "dtMenu" state key. On the
 * first page load, rows with ParentId 0 become top-level items, and GiveMenuItem recurses through
 * each row's PageID to attach children, with every level ordered by displayOrder.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlravanMVP.General;
using MVPClassLib.DataAccess;
using MVPClassLib.General;


public partial class Admin_wuc_MenuMaster : System.Web.UI.UserControl
{
    AdminCommonFunctions objACF = new AdminCommonFunctions(new DataAccess("DBServer", "DBCredential"));
    /// <summary>
    /// Get table
    /// </summary>
    public DataTable dtMenu
    {
        get
        {
            // The table is fetched only when the key is absent; later reads reuse the saved copy
            // until the setter replaces it.
            if (!StateManager.Exist("dtMenu"))
            {
                StateManager.SaveState("dtMenu", objACF.GetMenu());
            }
            return StateManager.GetState<DataTable>("dtMenu");
        }
        set
        {
            StateManager.SaveState("dtMenu", value);
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Postbacks skip the rebuild, so items are added only on the first request.
        if (!IsPostBack)
        {
            GenerateMenu();
        }
    }
    protected void GenerateMenu()
    {
        DataRow[] drsTemp = dtMenu.Select("ParentId=0", "displayOrder");
        foreach (DataRow drCurrent in drsTemp)
        {

            MenuItem mnuItem = GiveMenuItem(drCurrent);

            if (mnuItem != null)
            {
                MenuMain.Items.Add(mnuItem);
            }
        }
    }

    /// <summary>
    /// Create Menu Item
    /// </summary>
    /// <param name="drCurrent">DataRow</param>
    /// <returns>Menu Item</returns>
    protected MenuItem GiveMenuItem(DataRow drCurrent)
    {
        string pageName = drCurrent["PageName"].ToString();
        // A "#" page name yields an empty URL, so the item gets no link.
        if (pageName == "#") { pageName = ""; }
        MenuItem mainItem = new MenuItem(drCurrent["MenuName"].ToString(), drCurrent["PageID"].ToString(), null, pageName);

        mainItem.Value = drCurrent["PageID"].ToString();
        // A row with PageID 5 gathers rows with ParentId=5; recursion stops at rows with no
        // children.
        DataRow[] drsChild = dtMenu.Select("ParentId=" + drCurrent["PageID"].ToString(), "displayOrder");

        foreach (DataRow drChild in drsChild)
        {
            MenuItem mnuItem = GiveMenuItem(drChild);
            if (mnuItem != null) { mainItem.ChildItems.Add(mnuItem); }
        }
        return mainItem;
    }
}
