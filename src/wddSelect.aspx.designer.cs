namespace WebDDbug01
{
    public partial class wddSelect
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::Infragistics.Web.UI.ListControls.WebDropDown wddCompanyType;

        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::System.Web.UI.WebControls.Label lblMsg;

        protected global::System.Web.UI.UpdatePanel UpdatePanel2;
    }
}
