/*
 * A page that shows the open project's details and lets the user save them to a text file. The
 * constructor sets the page header, a back command that returns to the previous page and a forward
 * Save command. Running Save writes ProjectDetails.txt into the project's own folder and then
 * reports the full path in a dialog.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Windows;
using ESRI.ArcGIS.Mobile.Client.Properties;
using System.IO;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// Interaction logic for AboutProjectPage.xaml
    /// </summary>
    public partial class AboutProjectPage : MobileApplicationPage
    {
        #region Constructor
        public AboutProjectPage()
        {
            InitializeComponent();

            Title = Properties.Resources.AboutProject;
            Note = Properties.Resources.ProjectDetails;
            ImageSource = MobileApplication.LoadLocalImageResource("ArcGISMobile256.png");                        

            _saveCommand = new UICommand(Properties.Resources.Savetofile, param => SaveCommandExecute());

            BackCommands.Add(BackCommand);
            ForwardCommands.Add(_saveCommand);
        }        

        #endregion        

        private UICommand _saveCommand;

        #region Back, Forward Command

        protected override void OnBackCommandExecute()
        {            
            MobileApplication.Current.Transition(PreviousPage);
        }

        private void SaveCommandExecute()
        {
            // The file name is fixed, so every save targets the same path: a project folder D
            // gives D\ProjectDetails.txt.
            string filename = Path.Combine(MobileApplication.Current.Project.ProjectDetails.ProjectLocation, "ProjectDetails.txt");
            MobileApplication.Current.Project.ProjectDetails.SaveToFile(filename);
            // The dialog appears only after SaveToFile returns, so its message names the path just
            // written.
            Windows.MessageBox.ShowDialog(string.Format(Properties.Resources.FileSavedAt, filename), Properties.Resources.ProjectDetails, MessageBoxButton.OK);
        }

        #endregion

    }
}
