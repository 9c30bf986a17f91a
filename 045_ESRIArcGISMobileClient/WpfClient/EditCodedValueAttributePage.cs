// Written from its callers: the page choosing an attribute's value from its coded value domain.
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// Lists the values of the attribute's coded value domain; OK writes the code of the chosen
    /// value (none chosen clears it) and goes back.
    /// </summary>
    public class EditCodedValueAttributePage : EditAttributePage
    {
        private readonly TextBlock _caption = new TextBlock();
        private readonly ListBox _list = new ListBox();

        public EditCodedValueAttributePage()
        {
            ImageSource = CollectFeaturesTask.LargeImageSource;
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(_caption, Dock.Top);
            panel.Children.Add(_caption);
            panel.Children.Add(_list);
            Content = panel;
            Loaded += EditCodedValueAttributePage_Loaded;
        }

        private void EditCodedValueAttributePage_Loaded(object sender, RoutedEventArgs e)
        {
            DataColumnFeatureAttribute attribute = Attribute as DataColumnFeatureAttribute;
            _list.Items.Clear();
            if (attribute == null || attribute.CodedValueDomain == null)
                return;
            _caption.Text = attribute.EditCaption;
            string currentCode = Convert.ToString(attribute.Value);
            foreach (DataRow row in attribute.CodedValueDomain.Rows)
            {
                ListBoxItem item = new ListBoxItem() { Content = Convert.ToString(row["Value"]), Tag = row["Code"] };
                _list.Items.Add(item);
                if (attribute.Value != null && attribute.Value != DBNull.Value && Convert.ToString(row["Code"]) == currentCode)
                    _list.SelectedItem = item;
            }
        }

        protected override void OnOkCommandExecute()
        {
            if (Attribute != null)
            {
                ListBoxItem item = _list.SelectedItem as ListBoxItem;
                Attribute.Value = item == null ? DBNull.Value : item.Tag;
            }
            base.OnOkCommandExecute();
        }
    }
}
