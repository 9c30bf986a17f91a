using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ESRI.ArcGIS.Mobile.Client.Controls;
using System.IO;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Windows
{
    /// <summary>
    /// Folder browser page
    /// </summary>
    public partial class FolderBrowserWindow : Window
    {
        /// <summary>
        /// Note dependency property
        /// </summary>
        public static readonly DependencyProperty NoteProperty =
            DependencyProperty.Register("Note", typeof(string), typeof(FolderBrowserWindow), new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// NewFolderButtonVisibility dependency property
        /// </summary>
        public static readonly DependencyProperty NewFolderButtonVisibilityProperty =
            DependencyProperty.Register("NewFolderButtonVisibility", typeof(Visibility), typeof(FolderBrowserWindow), new UIPropertyMetadata(Visibility.Visible));

        /// <summary>
        /// TextBoxVisibility dependency property
        /// </summary>
        public static readonly DependencyProperty TextBoxVisibilityProperty =
            DependencyProperty.Register("TextBoxVisibility", typeof(Visibility), typeof(FolderBrowserWindow), new UIPropertyMetadata(Visibility.Collapsed));

        /// <summary>
        /// AllowInlineEdit dependency property
        /// </summary>
        public static readonly DependencyProperty AllowInlineEditProperty =
            DependencyProperty.Register("AllowInlineEdit", typeof(bool), typeof(FolderBrowserWindow), new UIPropertyMetadata(false));

        /// <summary>
        /// Folder browser page constructor
        /// </summary>
        public FolderBrowserWindow()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// initial folder location
        /// </summary>
        public string StartFolder
        {
            // Stored by the tree control itself; the window keeps no copy of the start folder.
            get { return dirviewer.StartFolder; }
            set { dirviewer.StartFolder = value; }
        }

        /// <summary>
        /// returns the selected path
        /// </summary>
        public string SelectedPath
        {
            // Reads the text box rather than the tree, so text typed into it takes the place of
            // the selected folder.
            get { return this.textbox1.Text; }
        }

        /// <summary>
        /// describes the purpose of this usage of the folder browser dialog
        /// </summary>
        public string Note
        {
            get
            {

                return (string)this.GetValue(NoteProperty);
            }
            set
            {
                this.SetValue(NoteProperty, value);
            }
        }

        /// <summary>
        /// toggles creating a new folder
        /// </summary>
        public Visibility NewFolderButtonVisibility
        {
            get
            {
                return (Visibility)this.GetValue(NewFolderButtonVisibilityProperty);
            }
            set
            {
                this.SetValue(NewFolderButtonVisibilityProperty, value);
            }
        }


        /// <summary>
        /// toggles the selected path text box
        /// </summary>
        public Visibility TextBoxVisibility
        {
            get
            {
                return (Visibility)this.GetValue(TextBoxVisibilityProperty);
            }
            set
            {
                this.SetValue(TextBoxVisibilityProperty, value);
            }
        }

        /// <summary>
        /// toggles the ability to rename folders
        /// </summary>
        public bool AllowInlineEdit
        {
            get
            {
                return (bool)this.GetValue(AllowInlineEditProperty);
            }
            set
            {
                this.SetValue(AllowInlineEditProperty, value);
            }
        }

        /// <summary>
        /// opens the folderbrowser window modally and returns the selected directory
        /// </summary>
        public string ShowModalWindow()
        {
            // ShowDialog blocks until OK or Cancel closes the window; the text is returned only
            // when OK closed it, and null otherwise.
            if (this.ShowDialog() != true)
            {
                return null;
            }
            return textbox1.Text;
        }

        private void theWindow_Unloaded(object sender, RoutedEventArgs e)
        {
            // Runs when the window unloads, so settings changed while the dialog was open are
            // persisted after Cancel as well as OK.
            Settings.Default.Save();
        }
        private void SelectionChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // A null new value leaves the current path text unchanged.
            if(e.NewValue == null)
            {
                return;
            }

            TreeViewItem tv = e.NewValue as TreeViewItem;
            if (tv != null)
            {
                // Tree items carry their folder path in Tag.
                textbox1.Text = tv.Tag as string;
            }
            else
            {
                // A selection that is not a tree item clears the path.
                textbox1.Text = String.Empty;
            }
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window and makes ShowDialog return true; Cancel
            // closes through IsCancel instead.
            this.DialogResult = true;
        }

        private void btnNewFolder_Click(object sender, RoutedEventArgs e)
        {
            // Always requests the fixed name "New Folder"; what happens when that folder already
            // exists is up to the tree control.
            dirviewer.CreateDirectory("New Folder");
            
        }

        // drags the window while the left mouse button is pressed
        private void theWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Begin dragging the window
            this.DragMove();
        }

        /// <summary>
        /// Fires on LostFocus of the inline rename box, so moving focus away commits the typed
        /// name.
        /// </summary>
        private void OnEditCompleted(object sender, RoutedEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb == null)
            {
                return;
            }

            FolderBrowserItem fbItem = this.dirviewer.SelectedItem as FolderBrowserItem;
            // Only an item still in edit mode is renamed, so a later LostFocus after the flag is
            // cleared does nothing.
            if (fbItem != null && fbItem.IsEditMode)
            {
                fbItem.Rename(tb.Text);
                // Cleared after renaming; the header style's trigger then hides the text box and
                // shows the label again.
                fbItem.IsEditMode = false;
            }
        }

        // sets edit mode on folder double-click
        private void SetEditMode(object sender, MouseButtonEventArgs e)
        {
            // A ClickCount of two or more counts as a double-click; a single click only selects.
            if (e.ClickCount >= 2)
            {
                // Renaming stays off unless the caller sets AllowInlineEdit, which defaults to
                // false.
                if (this.dirviewer.SelectedItem != null && this.AllowInlineEdit)
                {
                    ((FolderBrowserItem)this.dirviewer.SelectedItem).IsEditMode = true;
                }
            }
        }

        
    }
}
