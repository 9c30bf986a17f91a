/*
 * Shows a feature layer's editable fields in a list and lets the user change the caption of the
 * chosen one. Setting FeatureLayerDataSource makes it the DataContext, against which the list's
 * binding to FeatureLayerInfo.EditableFields resolves. Choosing a field fills and enables the text
 * box below the list, and each edit there is written straight into that field's Caption. With no
 * field chosen the box is empty and disabled.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// The editable tab of the older model's layer properties: the layer's editable fields, and
    /// the caption of the chosen one.
    /// </summary>
    public class EditableTabProperties : ProjectDocumentItemControl
    {
        public static readonly DependencyProperty FeatureLayerDataSourceProperty = DependencyProperty.Register(
        "FeatureLayerDataSource",
        typeof(FeatureLayerDataSource),
        typeof(EditableTabProperties),
        new UIPropertyMetadata(null, OnFeatureLayerDataSourceChanged));

        private readonly ListBox m_fields = new ListBox() { DisplayMemberPath = "Name" };
        private readonly TextBox m_captionTextBox = new TextBox();

        public EditableTabProperties()
        {
            // The path resolves against DataContext, which OnFeatureLayerDataSourceChanged sets to
            // the data source.
            m_fields.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("FeatureLayerInfo.EditableFields"));
            m_captionTextBox.IsEnabled = false;
            m_fields.SelectionChanged += OnFieldSelectionChanged;
            m_captionTextBox.TextChanged += OnCaptionTextChanged;
            DockPanel panel = new DockPanel();
            // The text box is docked at the bottom and added before the list, so the list, added
            // last, fills the remaining space.
            DockPanel.SetDock(m_captionTextBox, Dock.Bottom);
            panel.Children.Add(m_captionTextBox);
            panel.Children.Add(m_fields);
            Content = panel;
        }

        public override string DisplayName
        {
            get { return Properties.Resources.EditableTabProperties_DisplayName; }
        }

        public override FeatureLayerDataSource FeatureLayerDataSource
        {
            get { return (FeatureLayerDataSource)GetValue(FeatureLayerDataSourceProperty); }
            set { SetValue(FeatureLayerDataSourceProperty, value); }
        }

        private static void OnFeatureLayerDataSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((EditableTabProperties)d).DataContext = e.NewValue;
        }

        private void OnFieldSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Field field = m_fields.SelectedItem as Field;
            m_captionTextBox.IsEnabled = field != null;
            // Setting Text raises TextChanged, which writes the same caption back to the field.
            // With no field chosen, that handler writes nothing.
            m_captionTextBox.Text = field == null ? string.Empty : field.Caption;
        }

        /// <summary>
        /// The text typed becomes the chosen field's caption.
        /// </summary>
        private void OnCaptionTextChanged(object sender, TextChangedEventArgs e)
        {
            Field field = m_fields.SelectedItem as Field;
            if (field != null)
                field.Caption = m_captionTextBox.Text;
        }
    }
}
