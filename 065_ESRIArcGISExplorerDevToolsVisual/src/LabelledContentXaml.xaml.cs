/*
 * Code-behind of the layout used by LabelledContent. It declares Label, LabelWidth and HelpInfo as
 * dependency properties for its markup to bind to. It exposes the named ContentPresenter through
 * TheContent, so the wrapper can put its own element inside.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    /// <summary>
    /// Interaction logic for LabelledContentXaml.xaml
    /// </summary>
    [ContentProperty("Editor")]
    public partial class LabelledContentXaml : UserControl
    {
        #region properties
        public static readonly DependencyProperty HelpInfoProperty = DependencyProperty.Register("HelpInfo", typeof (string), typeof (LabelledContentXaml));

        public string HelpInfo
        {
            get { return (string) GetValue(HelpInfoProperty); }
            set { SetValue(HelpInfoProperty, value); }
        }

        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof (string), typeof (LabelledContentXaml));

        public string Label
        {
            get { return (string) GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        /// <summary>
        /// Registered without metadata, so the default would be 0.0; the constructor replaces it
        /// with 140.0.
        /// </summary>
        public static readonly DependencyProperty LabelWidthProperty = DependencyProperty.Register("LabelWidth", typeof (double), typeof (LabelledContentXaml));

        public double LabelWidth
        {
            get { return (double) GetValue(LabelWidthProperty); }
            set { SetValue(LabelWidthProperty, value); }
        }

        /// <summary>
        /// Returns the presenter field that InitializeComponent wires up from the markup; it is not
        /// set before that call.
        /// </summary>
        public ContentPresenter TheContent
        {
            get { return theContent; }
        }
        #endregion properties

        public LabelledContentXaml()
        {
            InitializeComponent();
            // Stored as a local value after the markup has loaded. A binding set later on this
            // property, as LabelledContent does, replaces it.
            SetValue(LabelWidthProperty, 140.0);
        }
    }
}
