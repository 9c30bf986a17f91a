/*
 * Code-behind for a settings user control that clears stored histories, chooses the user directory
 * and checks the input of two text boxes. The histories and the directory live in the
 * Custom.Default settings object, and the project resource cache is a shared singleton, so changes
 * made here reach the rest of the application.
 */
using ProjectLocalCacheResources = ESRI.ArcGIS.Mobile.ClientManager.Model.ProjectLocalCacheResources;
using ProjectResourceItem = ESRI.ArcGIS.Mobile.ClientManager.Model.ProjectResourceItem;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;
using ESRI.ArcGIS.Mobile.ClientManager.Models;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// Interaction logic for Settings.xaml
    /// </summary>
    public partial class Settings : UserControl
    {
        public Settings()
        {
            InitializeComponent();
        }

        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            // Each checkbox clears its own group independently, and both groups are cleared when
            // both are checked.
            if (chkServices.IsChecked.Value)
            {
                Properties.Custom.Default.ServerHistory.Clear();
                Properties.Custom.Default.ProjectHistory.Clear();
            }

            if (chkProjects.IsChecked.Value)
            {

                Properties.Custom.Default.ContentServerHistory.Clear();
                Properties.Custom.Default.DocumentHistory.Clear();
                // After the cache is cleared, an empty ProjectResourceItem is added back under the
                // current project key so the open project keeps an entry; with no current key the
                // cache stays empty.
                ProjectLocalCacheResources.Instance.Clear();

                if (!string.IsNullOrEmpty(ProjectLocalCacheResources.Instance.CurrentProjectKey))
                    ProjectLocalCacheResources.Instance.Add(ProjectLocalCacheResources.Instance.CurrentProjectKey, new ProjectResourceItem());

            }
        }

        private void btnOpenDialog_Click(object sender, RoutedEventArgs e)
        {
            // The folder dialog is parented to the native handle of the hosting window and starts
            // at the current user directory; a null or empty result leaves the setting unchanged.
            string path = BrowseFolder.SelectFolder(Properties.Resources.Folder_Caption, Custom.Default.UserDirectory, ((HwndSource)PresentationSource.FromVisual(Window.GetWindow(this))).Handle);
            if (!string.IsNullOrEmpty(path))
            {
                Custom.Default.UserDirectory = path;
            }
        }

        private void TextBox_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            int num;
            // A failed parse leaves num at 0, so non-numeric text is rejected like zero. Only
            // values from 1 to 25 are kept, so typing 30 or -1 undoes the last edit.
            int.TryParse(txtHistoryCount.Text, out num);
            if (num <= 0 || num > 25)
            {
                txtHistoryCount.Undo();
            }


        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Path checking is handed to Utility.ValidatePath with the text box that lost focus.
            Utility.ValidatePath(sender as TextBox);
        }


    }
}
