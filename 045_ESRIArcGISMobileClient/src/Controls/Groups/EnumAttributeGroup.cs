using System;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
   /// <summary>
   /// A group that allows emum type values to be viewed and changed using
   /// a <see cref="ListViewDialog"/>.
   /// </summary>
   /// <typeparam name="T">The enum</typeparam>
   public class EnumAttributeGroup<T> : Group
   {
      private TextItem m_headerItem;
      private TextItem m_valueItem;
      private LocalizableEnumDictionary<T> m_dictionary;
      private string m_headerText;
      private T m_value;

      /// <summary>
      /// Creates a new instance of <see cref="EnumAttributeGroup{T}"/>
      /// </summary>
      /// <param name="headerText">The group's header</param>
      /// <param name="value">The value</param>
      public EnumAttributeGroup(string headerText, T value):this(headerText, value, new LocalizableEnumDictionary<T>())
      {
      }

      /// <summary>
      /// Creates a new instance of <see cref="EnumAttributeGroup{T}"/>
      /// </summary>
      /// <param name="headerText">The group's header</param>
      /// <param name="value">The value</param>
      /// <param name="dictionary">the dictionary mapping enum val to a string description of the value</param>
      internal EnumAttributeGroup(string headerText, T value, LocalizableEnumDictionary<T> dictionary)
      {
         m_headerText = headerText;
         m_value = value;
         m_dictionary = dictionary;
         // A null dictionary is replaced by an empty default.
         if (m_dictionary == null) m_dictionary = new LocalizableEnumDictionary<T>();
         CreateItems();
      }

      /// <summary>
      /// On value changed
      /// </summary>
      public event EventHandler ValueChanged;

      private void RaiseValueChanged()
      {
         if (ValueChanged != null)
            ValueChanged(this, EventArgs.Empty);
      }

      /// <summary>
      /// Gets or sets the value
      /// </summary>
      public T Value
      {
         get
         {
            return m_value;
         }
         set
         {
            m_value = value;
            // T has no enum constraint, so the value is boxed before the cast. A non-enum T throws
            // InvalidCastException here.
            object v = value;
            // m_valueItem is still null if this runs before CreateItems. ValueChanged is raised
            // even when the value is unchanged.
            if (m_valueItem != null) m_valueItem.Text = Utility.GetResourceString((Enum)v);
            RaiseValueChanged();
         }
      }

      /// <summary>
      /// Gets the string value of the current value
      /// </summary>
      public string StringValue
      {
         get
         {
            return m_valueItem.Text;
         }
      }

      private void CreateItems()
      {
         // Clearing first means a rebuild never duplicates the header and value items.
         Items.Clear();

         m_headerItem = new TextItem(m_headerText);
         m_headerItem.Style = TextItemStyle.Bold;
         m_headerItem.Multiline = true;
         m_headerItem.Selectable = true;
         m_headerItem.Icon = Utility.GetDisclosureIcon();
         Items.Add(m_headerItem);

         m_valueItem = new TextItem();
         object v = m_value;
         m_valueItem.Text = Utility.GetResourceString((Enum)v);
         m_valueItem.Selectable = false;
         Items.Add(m_valueItem);
      }

      /// <summary>
      /// Method for handling the clicked event
      /// </summary>
      protected override void OnClicked()
      {
         // The header is selected first so it stays highlighted while the dialog is open.
         if (this.GroupView.SelectedItem != m_headerItem)
            this.GroupView.SelectedItem = m_headerItem;
         base.OnClicked();
         //item has been selected, launch dialog
         ListViewDialog dialog = new ListViewDialog();
         dialog.Title = m_headerItem.Text;
         dialog.DataSource = m_dictionary;
         // The dialog lists each entry's Value text and returns its Key. The current value is
         // preselected.
         dialog.DisplayMember = "Value";
         dialog.ValueMember = "Key";
         dialog.SelectedValue = m_value;

         // Only OK applies the choice. Cancel leaves Value unchanged and raises no event.
         if (MobileApplication.Current.ShowDialog(dialog) == DialogResult.OK)
            Value = (T)dialog.SelectedValue;

         dialog.Dispose();
      }
   }
}
