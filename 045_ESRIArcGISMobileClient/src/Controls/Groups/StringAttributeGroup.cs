using System;
using ESRI.ArcGIS.Mobile.Client.Dialogs;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
    /// <summary>
    /// Represents a group item used to display a string attribute.
    /// </summary>
    public sealed class StringAttributeGroup : Group
    {

        #region Private fields
        private TextItem m_headerItem;
        private TextItem m_valueItem;
        private string m_value;
        private string m_headerText;
        /// <summary>
        /// Defaults to true, but both constructors overwrite it, so the initializer has no effect
        /// on any instance.
        /// </summary>
        private bool m_multiline = true;
        /// <summary>
        /// A value of -1 is what the three-argument constructor passes when no length limit is
        /// given, and it is handed unchanged to EnterTextDialog.
        /// </summary>
        private int m_maxLength = -1;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="T:StringAttributeGroup"/> class.
        /// </summary>
        /// <param name="headerText">The header text.</param>
        /// <param name="value">The value.</param>
        /// <param name="multiline">if set to <c>true</c> [multiline].</param>
        public StringAttributeGroup(string headerText, string value, bool multiline)
            : this(headerText, value, multiline, -1)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:StringAttributeGroup"/> class.
        /// </summary>
        /// <param name="headerText">The header text.</param>
        /// <param name="value">The value.</param>
        /// <param name="multiline">if set to <c>true</c> [multiline].</param>
        /// <param name="maxLength">The maximum length.</param>
        public StringAttributeGroup(string headerText, string value, bool multiline, int maxLength)
        {
            m_value = value;
            m_headerText = headerText;
            m_multiline = multiline;
            m_maxLength = maxLength;
            // The fields must be assigned before this call, because CreateItems copies m_value,
            // m_headerText and m_multiline into the new items.
            CreateItems();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the attribute value.
        /// </summary>
        /// <value>The value of the attribute.</value>
        public string StringValue
        {
            get
            {
                return m_value;
            }
            set
            {
                // Setting the same value again returns early, so ValueChanged fires only on a real
                // change, including a change to or from null.
                if (m_value == value)
                    return;
                m_value = value;
                // The display item is updated before the event is raised, so handlers see the new
                // text already shown.
                m_valueItem.Text = value;
                RaiseValueChanged();
            }
        }

        #endregion

        #region Public • Events
        /// <summary>
        /// Occurs when the user has changed the value of the list control.
        /// </summary>
        public event EventHandler ValueChanged;

        private void RaiseValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }
        #endregion

        #region Private • Create items
        /// <summary>
        /// Items are cleared first, so the group always holds exactly two items: the bold
        /// selectable header at index 0 and the read-only value item at index 1.
        /// </summary>
        private void CreateItems()
        {
            Items.Clear();
            m_headerItem = new TextItem(m_headerText);
            m_headerItem.Style = TextItemStyle.Bold;
            m_headerItem.Selectable = true;
            m_headerItem.Icon = Utility.GetDisclosureIcon();
            Items.Add(m_headerItem);
            m_valueItem = new TextItem();
            m_valueItem.Text = m_value;
            m_valueItem.Selectable = false;
            m_valueItem.Multiline = m_multiline;
            Items.Add(m_valueItem);
        }
        #endregion

        #region Protected • On clicked
        protected override void OnClicked()
        {
            // The header is selected before the dialog opens, so the group shows as selected while
            // the user edits.
            if (GroupView.SelectedItem != m_headerItem)
                GroupView.SelectedItem = m_headerItem;

            EnterTextDialog dialog = new EnterTextDialog(m_value, m_multiline, m_maxLength);
            dialog.Caption = m_headerText;
            // Only an OK result writes the value back through StringValue; cancelling keeps the
            // old value and raises no event.
            if (MobileApplication.Current.ShowDialog(dialog) == System.Windows.Forms.DialogResult.OK)
                StringValue = dialog.StringValue;
            // The dialog is disposed on both OK and cancel, after its StringValue has been read.
            dialog.Dispose();
            base.OnClicked();
        }
        #endregion

    }
}
