/*
 * Code-behind for a label control that exposes Label and HelpInfo as dependency properties, so its
 * markup and callers can bind to them.
 */
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    /// <summary>
    /// Interaction logic for ItemLabel.xaml
    /// </summary>
    public partial class ItemLabel : UserControl
    {
        #region properties
        /// <summary>
        /// Registered without metadata, so the default value is null.
        /// </summary>
        public static readonly DependencyProperty HelpInfoProperty = DependencyProperty.Register("HelpInfo", typeof (string), typeof (ItemLabel));

        public string HelpInfo
        {
            get { return (string) GetValue(HelpInfoProperty); }
            set { SetValue(HelpInfoProperty, value); }
        }

        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof (string), typeof (ItemLabel));

        public string Label
        {
            get { return (string) GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }
        #endregion properties

        public ItemLabel()
        {
            // The shared resource dictionary is merged before InitializeComponent, so resources
            // referenced by the markup can be resolved while it loads.
            Resources.MergedDictionaries.Add(SharedXamlResources.Instance);
            InitializeComponent();
        }
    }
}
