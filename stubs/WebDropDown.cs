// Stand-in for the Infragistics controls (commercial, served by no registry): what src/ calls.
#region Namespaces

    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Web;
    using System.Web.UI;

#endregion

namespace Infragistics.Web.UI { }
namespace Infragistics.Web.UI.EditorControls { }
namespace Infragistics.Web.UI.GridControls { }
namespace Infragistics.Web.UI.LayoutControls { }
namespace Infragistics.Web.UI.NavigationControls { }

namespace Infragistics.Web.UI.ListControls
{
    /// <summary>
    /// Imitates the Infragistics drop-down as a plain select element that posts back, keeps Items
    /// and SelectedItems in view state, and raises both change events when a different listed value
    /// is posted.
    /// </summary>
    public enum DropDownAnimationTypes { EaseOut }
    public class DropDownSelectionChangedEventArgs : EventArgs { }
    public class DropDownValueChangedEventArgs : EventArgs { }
    public delegate void DropDownSelectionChangedEventHandler(object sender, DropDownSelectionChangedEventArgs e);

    [Serializable]
    public class DropDownItem
    {
        public string Text { get; set; }
        public string Value { get; set; }
    }

    public class WebDropDown : Control, IPostBackDataHandler
    {
        #region Properties

        public List<DropDownItem> Items { get; private set; } = new List<DropDownItem>();
        public List<DropDownItem> SelectedItems { get; private set; } = new List<DropDownItem>();
        public string ValueField { get; set; }
        public string TextField { get; set; }
        public object DataSource { get; set; }
        /// <summary>
        /// This stub stores AutoSelectOnMatch, the container heights and the animation type but
        /// never reads them, while the real control uses them to shape its client-side dropdown.
        /// </summary>
        public bool AutoSelectOnMatch { get; set; }
        public int DropDownContainerMaxHeight { get; set; }
        public int DropDownContainerHeight { get; set; }
        public DropDownAnimationTypes DropDownAnimationType { get; set; }

        public string SelectedValue => SelectedItems.Count > 0 ? SelectedItems[0].Value : null;

        #endregion

        public event DropDownSelectionChangedEventHandler SelectionChanged;
        public event EventHandler<DropDownValueChangedEventArgs> ValueChanged;

        #region Methods

        /// <summary>
        /// Makes one item per row of the DataTable, from the columns named by TextField and ValueField.
        /// </summary>
        public override void DataBind()
        {
            Items.Clear();
            foreach (DataRow row in ((DataTable)DataSource).Rows)
                Items.Add(new DropDownItem { Text = row[TextField].ToString(), Value = row[ValueField].ToString() });
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<select id=\"{0}\" name=\"{1}\" onchange=\"{2}\">", ClientID, UniqueID, Page.ClientScript.GetPostBackEventReference(this, ""));
            foreach (DropDownItem item in Items)
                writer.Write("<option value=\"{0}\"{1}>{2}</option>", HttpUtility.HtmlAttributeEncode(item.Value),
                    item.Value == SelectedValue ? " selected" : "", HttpUtility.HtmlEncode(item.Text));
            writer.Write("</select>");
        }

        protected override object SaveViewState() => new Pair(Items, SelectedItems);

        protected override void LoadViewState(object savedState)
        {
            Items = (List<DropDownItem>)((Pair)savedState).First;
            SelectedItems = (List<DropDownItem>)((Pair)savedState).Second;
        }

        /// <summary>
        /// Selects the posted item; true when it is another than the one selected.
        /// </summary>
        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            DropDownItem item = Items.Find(i => i.Value == postCollection[postDataKey]);
            if (item == null || item.Value == SelectedValue)
                return false;
            SelectedItems.Clear();
            SelectedItems.Add(item);
            return true;
        }

        public void RaisePostDataChangedEvent()
        {
            SelectionChanged?.Invoke(this, new DropDownSelectionChangedEventArgs());
            ValueChanged?.Invoke(this, new DropDownValueChangedEventArgs());
        }

        #endregion
    }
}
