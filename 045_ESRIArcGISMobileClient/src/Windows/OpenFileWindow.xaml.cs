using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ESRI.ArcGIS.Mobile.Client.Windows
{
    /// <summary>
    /// Interaction logic for OpenFileWindow.xaml
    /// </summary>
    public partial class OpenFileWindow : Window
    {
        /// <summary>
        /// Note defaults to an empty string rather than null.
        /// </summary>
        public static readonly DependencyProperty NoteProperty =
            DependencyProperty.Register("Note", typeof(string), typeof(OpenFileWindow),
            new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// Initializes a new instance of the <see cref="OpenFileWindow"/> class.
        /// </summary>
        public OpenFileWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the note.
        /// </summary>
        public string Note
        {
            get { return (string)GetValue(NoteProperty); }
            set { SetValue(NoteProperty, value); }
        }

        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        /// <value>The name of the file.</value>
        public string FileName
        {
            get
            {
                // The file chosen in the browser control; read it after the dialog returns true.
                return _fileBrowserControl.SelectedItem;
            }
        }

        /// <summary>
        /// Gets or sets the filter.
        /// </summary>
        /// <value>The filter.</value>
        public string Filter
        {
            get { return _fileBrowserControl.FilterString; }
            set { _fileBrowserControl.FilterString = value; }
        }

        /// <summary>
        /// Gets or sets the initial the directory.
        /// </summary>
        /// <value>The initial directory.</value>
        public string InitialDirectory
        {
            get { return _fileBrowserControl.InitialDirectory; }
            set { _fileBrowserControl.InitialDirectory = value; }
        }

        private void theWindow_Unloaded(object sender, RoutedEventArgs e)
        {
            // Saves application settings whenever the window is unloaded, whatever the dialog
            // result.
            Properties.Settings.Default.Save();
        }

        private void theWindow_Activated(object sender, EventArgs e)
        {
            // Called on every activation so the window is pulled back inside the screen bounds.
            Utility.ContrainWindowToScreen(this);
        }

        private void theWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Lets the borderless window be moved by dragging anywhere on it; DragMove needs the
            // left button held down.
            DragMove();
        }
        /// <summary>
        /// Handles the Click event of the OkButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window shown with ShowDialog and returns true from it.
            DialogResult = true;
        }		
    }
}
