/*
 * Page that fills the company type dropdown on the first request and writes the chosen value and
 * text into a label when the value changes.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.ListControls;

namespace WebDDbug01
{
    public partial class wddSelect : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Filling only on the first request keeps postbacks from setting the default selection
            // again.
            if(!IsPostBack)
                FillComboBoxes();

            // Runs on every load, postbacks included, because event handlers added in code are not
            // kept between requests.
            wddCompanyType.SelectionChanged += new DropDownSelectionChangedEventHandler(wddCompanyType_SelectionChanged);
        }

        void wddCompanyType_SelectionChanged(object sender, DropDownSelectionChangedEventArgs e)
        {
        }

        private void FillComboBoxes()
        {
            AppWebUI objAppWebUI = new AppWebUI();

            objAppWebUI.cmbCompanyType(wddCompanyType);
            
        }

        /// <summary>
        /// After picking Carriers, for example, the label reads "2102:  Carriers".
        /// </summary>
        protected void wddCompanyType_ValueChanged(object sender, DropDownValueChangedEventArgs e)
        {
            // Typed text that matches no item leaves no item selected, and the text part empty.
            lblMsg.Text = wddCompanyType.SelectedValue + ":  " + (wddCompanyType.SelectedItems.Count > 0 ? wddCompanyType.SelectedItems[0].Text : "");
    }
    }
}
