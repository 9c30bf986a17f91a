using System;
using System.Collections;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.Data;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
    /// <summary>
    /// This group contains a selection group
    /// </summary>
    public class SelectionGroup<T> : Group
    {
        /// <summary>
        /// The group shows a bold, selectable header with a disclosure icon above a value line.
        /// Clicking it opens a list, and confirming a choice replaces Value.
        /// </summary>
        private TextItem m_headerItem;
        private TextItem m_valueItem;
        private IList m_list;
        private string m_displayMember;
        private string m_valueMember;
        private string m_headerText;
        private T m_value;

        /// <summary>
        /// Constructor used to initialize the selection group
        /// </summary>
        /// <param name="headerText">The text value to be displayed as the selection title</param>
        /// <param name="value">The current T object</param>
        /// <param name="list">The list of possible values to be displayed upon selection</param>
        /// <param name="displayMember">The displayable member of the T object</param>
        /// <param name="valueMember">The value member of the T object</param>
        public SelectionGroup(string headerText, T value, IList list, string displayMember, string valueMember)
        {
            if (headerText == null)
            {
                throw new System.ArgumentNullException();
            }
            // This check rejects null reference values. For value types T it never throws.
            if (value == null)
            {
                throw new System.ArgumentNullException();
            }
            if (list == null)
            {
                throw new System.ArgumentNullException();
            }
            if (displayMember == null)
            {
                throw new System.ArgumentNullException();
            }

            m_headerText = headerText;
            m_value = value;
            m_list = list;
            m_displayMember = displayMember;
            m_valueMember = valueMember;
            // This must run after the fields are set, because CreateItems reads the header text,
            // value and list.
            CreateItems();
        }
        /// <summary>
        /// Occurs when the Value has been changed
        /// </summary>
        public event EventHandler ValueChanged;
        /// <summary>
        /// Raises the valuechanged event
        /// </summary>
        private void RaiseValueChanged()
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        ///<summary>
        ///Gets or sets the current value
        ///</summary>
        public T Value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = value;

                // change the text for display
                if (m_valueItem != null)
                    SetTextOnValueItem(value);

                // The event is raised on every assignment, including one with an unchanged value.
                RaiseValueChanged();
            }
        }

        /// <summary>
        /// Sets the text on valueItem
        /// </summary>
        private void SetTextOnValueItem(T value)
        {
            // The text comes from a property named displayMember on T. Failing that, it is looked
            // up by valueMember in a DataTable or DataView. Otherwise it is the value's ToString.
            PropertyInfo pi = typeof(T).GetProperty(m_displayMember);

            if (pi == null)
            {
                // class does not have the display member property, so the value is the simple value object,
                // get the text from lookup structure

                // if it is a datatable, find the textmember using filter
                if (m_list.GetType() == typeof(DataTable))
                {
                    DataTable dt = (DataTable)m_list;
                    // Doubling quotes keeps the value a valid filter literal. For example, a'b
                    // becomes 'a''b'. The match is on string form, and the first matching row
                    // wins.
                    DataRow[] rows = dt.Select(string.Format("{0} = '{1}'", m_valueMember, Convert.ToString(value).Replace("'", "''")));
                    if (rows.Length == 0)
                    {
                        m_valueItem.Text = value.ToString();
                        return;
                    }
                    else
                    {
                        m_valueItem.Text = rows[0][m_displayMember].ToString();
                    }
                }
                // if it is a dataview, search the rows for the valuemember
                else if (m_list.GetType() == typeof(DataView))
                {
                    DataView dv = (DataView)m_list;

                    bool rowfound = false;
                    foreach (DataRowView drv in dv)
                    {
                        // This reads m_value rather than the parameter. Both callers pass m_value,
                        // so the two agree.
                        if (drv[m_valueMember].ToString() == m_value.ToString())
                        {
                            m_valueItem.Text = drv[m_displayMember].ToString();
                            rowfound = true;
                            break;
                        }
                    }

                    // When no row matches, the raw value is shown instead.
                    if (rowfound == false)
                    {
                        m_valueItem.Text = value.ToString();
                        return;
                    }
                }
                else
                {
                    m_valueItem.Text = value.ToString();
                }
            }
            else
            {
                // class has the display member property, so get its value
                m_valueItem.Text = pi.GetValue(value, null).ToString();
            }

        }

        /// <summary>
        /// Obtain the string value.
        /// </summary>
        public string StringValue
        {
            get
            {
                // This returns the displayed text, not the value itself.
                return m_valueItem.Text;
            }
        }

        /// <summary>
        /// Creates the text items and adds them to the view
        /// </summary>
        private void CreateItems()
        {
            this.Items.Clear();

            m_headerItem = new TextItem(m_headerText);
            m_headerItem.Style = TextItemStyle.Bold;
            m_headerItem.Multiline = true;
            m_headerItem.Selectable = true;

            m_headerItem.Icon = Utility.GetDisclosureIcon();

            Items.Add(m_headerItem);

            m_valueItem = new TextItem();
            SetTextOnValueItem(m_value);
            m_valueItem.Selectable = false;

            Items.Add(m_valueItem);
        }

        protected override void OnClicked()
        {
            // Selecting the header keeps it highlighted while the dialog is open.
            if (GroupView.SelectedItem != m_headerItem)
            {
                GroupView.SelectedItem = m_headerItem;
            }

            base.OnClicked();
			ListViewDialog dialog = new ListViewDialog();
			dialog.Title = m_headerItem.Text;
			dialog.DataSource = m_list;
			dialog.DisplayMember = m_displayMember;
			dialog.ValueMember = m_valueMember;
			dialog.SelectedValue = m_value;

			// Cancelling leaves Value unchanged and raises no event. The cast throws if the
			// dialog's selected value is not a T.
			if(MobileApplication.Current.ShowDialog(dialog) == DialogResult.OK)
			{
				Value = (T)dialog.SelectedValue;	
			}
			// The dialog is disposed after it closes, whatever the result.
			dialog.Dispose();
        }
    }
}
