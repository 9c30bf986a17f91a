using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// A toolbar item that shows a labelled drop-down list; a change of selection runs its server action
    /// (IMapServerDropDownBoxAction) and raises the toolbar's DropDownBoxIndexChange event.
    /// </summary>
    [Serializable]
    public class DropDownBox : InteractiveToolbarItem
    {
        private DropDownBoxItemCollection m_items;

        /// <summary>
        /// Default class constructor.
        /// </summary>
        public DropDownBox()
        {
        }

        /// <summary>
        /// Gets the items of the list.
        /// </summary>
        [NotifyParentProperty(true)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [ResDescription("DropDownBoxItems"), ResCategory("WebControlCategoryGeneral")]
        public DropDownBoxItemCollection Items
        {
            get
            {
                if (m_items == null)
                {
                    m_items = new DropDownBoxItemCollection();
                }
                return m_items;
            }
            set { m_items = value; }
        }

        /// <summary>
        /// Gets or sets the CSS class of the list.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ResDescription("DropDownBoxCssClass"), ResCategory("WebControlCategoryAppearance")]
        public string CssClass
        {
            get
            {
                object o = ViewState["css"];
                return (o == null) ? string.Empty : (string)o;
            }
            set { ViewState["css"] = value; }
        }

        /// <summary>
        /// Gets or sets the selected item; setting it selects the first item with the same value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ListItem SelectedItem
        {
            get
            {
                int index = SelectedIndex;
                if (index < 0 || index >= Items.Count)
                    return null;
                return Items[index];
            }
            set
            {
                if (value != null)
                    SelectedValue = value.Value;
            }
        }

        /// <summary>
        /// Gets or sets the label written before the list.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ResDescription("DropDownBoxLabelText"), ResCategory("WebControlCategoryAppearance")]
        public string Label
        {
            get
            {
                object o = ViewState["lbl"];
                return (o == null) ? string.Empty : (string)o;
            }
            set { ViewState["lbl"] = value; }
        }

        /// <summary>
        /// Gets or sets the width of the label in pixels.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(0)]
        [ResDescription("DropDownBoxLabelWidth"), ResCategory("WebControlCategoryAppearance")]
        public int LabelWidth
        {
            get
            {
                object o = ViewState["lw"];
                return (o == null) ? 0 : (int)o;
            }
            set { ViewState["lw"] = value; }
        }

        /// <summary>
        /// Gets or sets the width of the list in pixels.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(100)]
        [ResDescription("DropDownBoxDropDownListWidth"), ResCategory("WebControlCategoryAppearance")]
        public int DropDownListWidth
        {
            get
            {
                object o = ViewState["dlw"];
                return (o == null) ? 100 : (int)o;
            }
            set { ViewState["dlw"] = value; }
        }

        /// <summary>
        /// Gets or sets the index of the selected item, -1 for none.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(-1)]
        [ResDescription("DropDownBoxSelectedIndex"), ResCategory("WebControlCategoryBehavior")]
        public int SelectedIndex
        {
            get
            {
                object o = ViewState["si"];
                if (o == null)
                    return (Items.Count > 0) ? 0 : -1;
                return (int)o;
            }
            set { ViewState["si"] = value; }
        }

        /// <summary>
        /// Gets or sets the value of the selected item; setting it selects the first item with that value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedValue
        {
            get
            {
                int index = SelectedIndex;
                if (index < 0 || index >= Items.Count)
                    return string.Empty;
                return Items[index].Value;
            }
            set
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i].Value == value)
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the label and the list; the selection is carried to the server in a hidden field named
        /// toolbar ClientID + Name + "Value".
        /// </summary>
        protected internal override void Render(ToolbarBase toolbar, int itemWidth, int itemHeight, bool inDesignMode, StringBuilder builder)
        {
            if (toolbar.Orientation == Orientation.Vertical)
                builder.Append(" <tr>\n");
            builder.Append(string.Format(" <td nowrap=\"nowrap\" id=\"{0}{1}\" title='{2}' style=\"{3}\">\n",
                toolbar.ClientID, Name, HttpUtility.HtmlAttributeEncode(ToolTip ?? string.Empty), Visible ? "" : "display: none;"));
            if (!string.IsNullOrEmpty(Label))
            {
                builder.Append(string.Format("  <span style=\"display:inline-block;{0}\">{1}</span>\n",
                    LabelWidth > 0 ? "width:" + LabelWidth + "px;" : "", HttpUtility.HtmlEncode(Label)));
            }
            string onChange = string.Empty;
            if (!inDesignMode && !Disabled)
            {
                onChange = string.Format(" onchange=\"document.getElementById('{0}{1}Value').value=this.value;ToolbarMouseDown('{0}', '{1}', 'DropDownBox', event);\"",
                    toolbar.ClientID, Name);
            }
            builder.Append(string.Format("  <select id=\"{0}{1}List\" style=\"width:{2}px\"{3}{4}{5}>\n",
                toolbar.ClientID, Name, DropDownListWidth, Disabled ? " disabled=\"disabled\"" : "", onChange,
                string.IsNullOrEmpty(CssClass) ? "" : " class=\"" + HttpUtility.HtmlAttributeEncode(CssClass) + "\""));
            int selected = SelectedIndex;
            for (int i = 0; i < Items.Count; i++)
            {
                ListItem item = Items[i];
                builder.Append(string.Format("   <option value=\"{0}\"{1}>{2}</option>\n",
                    HttpUtility.HtmlAttributeEncode(item.Value), i == selected ? " selected=\"selected\"" : "", HttpUtility.HtmlEncode(item.Text)));
            }
            builder.Append("  </select>\n </td>\n");
            if (toolbar.Orientation == Orientation.Vertical)
                builder.Append(" </tr>\n");
        }

        /// <summary>
        /// Restores the list from the hashtable.
        /// </summary>
        protected internal override void LoadFromHashtable(Hashtable hash)
        {
            base.LoadFromHashtable(hash);
            if (hash["lbl"] != null) Label = hash["lbl"].ToString();
            if (hash["lw"] != null) LabelWidth = Convert.ToInt32(hash["lw"]);
            if (hash["dlw"] != null) DropDownListWidth = Convert.ToInt32(hash["dlw"]);
            if (hash["si"] != null) SelectedIndex = Convert.ToInt32(hash["si"]);
            if (hash["css"] != null) CssClass = hash["css"].ToString();
            string items = hash["items"] as string;
            if (items != null)
                m_items = new DropDownBoxItemCollection(items);
        }

        /// <summary>
        /// Saves the list as a hashtable.
        /// </summary>
        protected internal override Hashtable SaveToHashtable()
        {
            Hashtable hash = base.SaveToHashtable();
            hash["lbl"] = Label;
            hash["lw"] = LabelWidth;
            hash["dlw"] = DropDownListWidth;
            hash["si"] = SelectedIndex;
            hash["items"] = Items.ToString();
            hash["css"] = CssClass;
            return hash;
        }
    }
}
