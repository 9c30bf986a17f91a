/*
 * A WPF control that edits a feature layer data source and the captions of its fields. The data
 * source lives in a dependency property, and the display name comes from the string resources.
 * When the caption box changes, its text is copied onto the Field that is currently selected in
 * featureEditor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.ClientManager.Model;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;
using System.Resources;
using ESRI.ArcGIS.Mobile.MobileServices;
using WebColor = System.Drawing.Color;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// Interaction logic for VisibleTabProperties.xaml
    /// </summary>
    public partial class VisibleTabProperties : ProjectDocumentItemControl
    {
        #region Dependency Properties
        /// <summary>
        /// Registered with a null default. It backs the overridden FeatureLayerDataSource property,
        /// so bindings and the property accessors read and write the same value.
        /// </summary>
        public static readonly DependencyProperty FeatureLayerDataSourceProperty = DependencyProperty.Register(
        "FeatureLayerDataSource",
        typeof(FeatureLayerDataSource),
        typeof(VisibleTabProperties),
        new UIPropertyMetadata(null));
        #endregion

        public VisibleTabProperties()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets the display name for this control.
        /// </summary>
        /// <returns>The display name.</returns>
        public override string DisplayName
        {
            get
            {
                return Properties.Resources.VisibleTabProperties_DisplayName;
            }
        }

        /// <summary>
        /// Gets or sets the feature layer data source.
        /// </summary>
        /// <value>The feature layer data source.</value>
        public override FeatureLayerDataSource FeatureLayerDataSource
        {
            get
            {
                return (FeatureLayerDataSource)GetValue(FeatureLayerDataSourceProperty);
            }
            set
            {
                this.SetValue(FeatureLayerDataSourceProperty, value);
            }
        }

        #region Private Methods
        private void captionTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // With nothing selected, typing in the caption box changes no field.
            if (this.featureEditor.SelectedItem == null)
                return;
            Field field = this.featureEditor.SelectedItem as Field;
            // Every text change writes the whole current text into Caption, so the selected
            // field's caption follows the box keystroke by keystroke.
            field.Caption = this.captionTextBox.Text;
        }        
        #endregion
    }
}
