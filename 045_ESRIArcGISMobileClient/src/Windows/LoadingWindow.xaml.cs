using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.Client.Windows
{
    /// <summary>
    /// Interaction logic for LoadingWindow.xaml
    /// </summary>
    public partial class LoadingWindow : Window
    {
        /// <summary>
        /// No default is given, so Message is null until set.
        /// </summary>
        public static readonly DependencyProperty MessageProperty =
            DependencyProperty.Register("Message",
            typeof(string), typeof(LoadingWindow));

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadingWindow"/> class.
        /// </summary>
        public LoadingWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the message to be diplayed within the Window.
        /// </summary>
        public string Message
        {
            // Typed accessor over the dependency property so the window's XAML can bind to it.
            get { return (string)GetValue(MessageProperty); }
            set { SetValue(MessageProperty, value); }
        }
    }
}
