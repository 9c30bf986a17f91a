using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Shows the attributes of one feature (read only) on the attributes tab of the browse control;
    /// the feature is the browse control's selected feature unless Feature is set.
    /// </summary>
    public class ViewFeatureAttributesControl : UserControl
    {
        public static readonly DependencyProperty FeatureProperty = DependencyProperty.Register("Feature", typeof(Feature),
            typeof(ViewFeatureAttributesControl), new FrameworkPropertyMetadata(OnFeatureChanged));

        private readonly AttributeDisplayControl _attributeDisplayControl = new AttributeDisplayControl();

        public ViewFeatureAttributesControl()
        {
            Content = _attributeDisplayControl;
            SetBinding(FeatureProperty, new Binding("SelectedFeature")
            {
                RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(BrowseFeaturesControl), 1)
            });
        }

        /// <summary>
        /// Raised when the control is created, so listeners can adjust it.
        /// </summary>
        public static event EventHandler<ViewFeatureAttributesControlEventArgs> ControlCreated;

        public Feature Feature
        {
            get { return (Feature)GetValue(FeatureProperty); }
            set { SetValue(FeatureProperty, value); }
        }

        public AttributeDisplayControl AttributeDisplayControl
        {
            get { return _attributeDisplayControl; }
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            EventHandler<ViewFeatureAttributesControlEventArgs> handler = ControlCreated;
            if (handler != null)
                handler(this, new ViewFeatureAttributesControlEventArgs(this));
        }

        private static void OnFeatureChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ViewFeatureAttributesControl)d)._attributeDisplayControl.Feature = e.NewValue as Feature;
        }
    }
}
