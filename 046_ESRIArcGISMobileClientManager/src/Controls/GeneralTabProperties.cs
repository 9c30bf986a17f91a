/*
 * Shows the chosen layer's name in bold, with four check boxes for its Visible, Queryable,
 * Editable and Ghost settings. Setting FeatureLayerDataSource makes it the DataContext, against
 * which every binding path resolves. The check boxes bind two-way, so a click writes straight into
 * the data source's properties; the name is only displayed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// The general tab of the older model's layer properties: the layer's name and whether it is
    /// shown, searched, edited or kept hidden (ghost).
    /// </summary>
    public class GeneralTabProperties : ProjectDocumentItemControl
    {
        public static readonly DependencyProperty FeatureLayerDataSourceProperty = DependencyProperty.Register(
        "FeatureLayerDataSource",
        typeof(FeatureLayerDataSource),
        typeof(GeneralTabProperties),
        new UIPropertyMetadata(null, OnFeatureLayerDataSourceChanged));

        public GeneralTabProperties()
        {
            StackPanel panel = new StackPanel();
            // The bottom margin of 6 sets the name apart from the boxes below it.
            TextBlock name = new TextBlock() { FontWeight = FontWeights.Bold, Margin = new Thickness(2, 2, 2, 6) };
            // A TextBlock binding only reads, so the name is shown but cannot be edited here.
            name.SetBinding(TextBlock.TextProperty, new Binding("FeatureLayerInfo.Name"));
            panel.Children.Add(name);
            panel.Children.Add(CreateCheckBox("Visible", "FeatureLayerInfo.Visible"));
            panel.Children.Add(CreateCheckBox("Queryable", "FeatureLayerInfo.Queryable"));
            panel.Children.Add(CreateCheckBox("Editable", "FeatureLayerInfo.Editable"));
            // Ghost is bound on the data source itself, not on its FeatureLayerInfo like the other
            // three.
            panel.Children.Add(CreateCheckBox("Ghost", "Ghost"));
            Content = panel;
        }

        public override string DisplayName
        {
            get { return Properties.Resources.GeneralTabProperties_DisplayName; }
        }

        public override FeatureLayerDataSource FeatureLayerDataSource
        {
            get { return (FeatureLayerDataSource)GetValue(FeatureLayerDataSourceProperty); }
            set { SetValue(FeatureLayerDataSourceProperty, value); }
        }

        private static CheckBox CreateCheckBox(string caption, string path)
        {
            CheckBox checkBox = new CheckBox() { Content = caption, Margin = new Thickness(2) };
            // TwoWay makes a click write back into the bound property; the caption is fixed text.
            checkBox.SetBinding(CheckBox.IsCheckedProperty, new Binding(path) { Mode = BindingMode.TwoWay });
            return checkBox;
        }

        /// <summary>
        /// The tab's boxes show and change the chosen layer's settings.
        /// </summary>
        private static void OnFeatureLayerDataSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((GeneralTabProperties)d).DataContext = e.NewValue;
        }
    }
}
