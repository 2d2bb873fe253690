/*
 * Builds a fixed table of company types in memory, binds it to a WebDropDown and then applies
 * shared dropdown defaults. cmbCompanyType fills and binds the table first, then calls
 * cmb_DefaultConfig, which picks its default selection from the bound items.
 */
#region Namespaces

    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Data;

    using Infragistics.Web.UI;
    using Infragistics.Web.UI.EditorControls;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI.LayoutControls;
    using Infragistics.Web.UI.ListControls;
    using Infragistics.Web.UI.NavigationControls;

#endregion

namespace WebDDbug01
{
    public class AppWebUI
    {
        #region Methods

        #region WebDropDown

        #region cmb_DefaultConfig
        private void cmb_DefaultConfig(WebDropDown wdd)
        {
            // Selects the first bound item, which is Clients with value 2101 here. Items must
            // already be bound, so this call must come after DataBind.
            wdd.SelectedItems.Add(wdd.Items[0]);
            wdd.AutoSelectOnMatch = true;
            wdd.DropDownContainerMaxHeight = 0;
            wdd.DropDownAnimationType = DropDownAnimationTypes.EaseOut;
            wdd.DropDownContainerHeight = 0;
        }
        #endregion
        #region CmbCompanyType
        public void cmbCompanyType(WebDropDown wdd)
        {
            DataTable objDT = new DataTable();
            objDT.Columns.Add("ID", typeof(int));
            objDT.Columns.Add("Description", typeof(string)).MaxLength = 75;

            objDT.Rows.Add(2101, "Clients");
            objDT.Rows.Add(2102, "Carriers");
            objDT.Rows.Add(2109, "Client Locations");

            // These names must match the columns added above: ID becomes each item's value and
            // Description its shown text.
            wdd.ValueField = "ID";
            wdd.TextField = "Description";

            wdd.DataSource = objDT;
            wdd.DataBind();
            // Defaults are applied only after binding because they select from the bound items.
            cmb_DefaultConfig(wdd);
        }
        #endregion

        #endregion

        #endregion
    }
}
