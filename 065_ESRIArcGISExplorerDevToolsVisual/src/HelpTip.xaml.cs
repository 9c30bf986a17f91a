/*
 * A WPF user control that keeps its HelpInfo text in a registered dependency property, so markup
 * can set or bind it, and whose constructor loads the control's XAML layout.
 */
using System.Windows.Controls;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    /// <summary>
    /// Interaction logic for HelpTip.xaml
    /// </summary>
    public partial class HelpTip : UserControl
    {
        /// <summary>
        /// No default metadata is given, so HelpInfo reads null until something sets it.
        /// </summary>
        public static readonly System.Windows.DependencyProperty HelpInfoProperty = System.Windows.DependencyProperty.Register(
        "HelpInfo", typeof(string), typeof(HelpTip)
        );

        public HelpTip()
        {
            InitializeComponent();
        }

        public string HelpInfo
        {
            // The property wrapper only forwards to GetValue and SetValue, so bindings and styles
            // that skip the wrapper still see the same value.
            get { return (string)GetValue(HelpInfoProperty); }
            set { SetValue(HelpInfoProperty, value); }
        }
    }
}
