/*
 * Page that lists the projects returned by the application and lets the user open one, download a
 * new one or delete projects. The constructor sets up a forward Download command and a Delete menu
 * item whose handlers only raise DownloadProjectClicked and DeleteProjectsClicked. Clicking a
 * project button raises ProjectClicked with that button's ProjectFile. Each Loaded event rebuilds
 * the list from MobileApplication.Current.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    public partial class OpenProjectPage : MobileApplicationPage
    {
        public OpenProjectPage ()
        {
            InitializeComponent();

            // Added to ForwardCommands below; executing it only raises DownloadProjectClicked,
            // leaving the actual download to the listener.
            _downloadProjectCommand = new PageNavigationCommand(
                PageNavigationCommandType.Forward,
                Properties.Resources.DownloadProject,
                param => this.OnDownloadProjectCommandExecute());

            // Shown as a menu item rather than a navigation button.
            _deleteProjectsCommand = new UICommand(
                Properties.Resources.DeleteProjects,
                param => this.OnDeleteProjectsCommandExecute());

            Title = Properties.Resources.OpenProjectCaption;
            Note = Properties.Resources.OpenProjectNote;
            ImageSource = MobileApplication.LoadLocalImageResource("ProjectFile72.png");
            ForwardCommands.Add(_downloadProjectCommand);
            MenuItems.Add(CreateCommandMenuItem(_deleteProjectsCommand));
        }

        public event EventHandler DownloadProjectClicked;

        public event EventHandler DeleteProjectsClicked;

        internal event EventHandler<ProjectClickEventArgs> ProjectClicked;

        PageNavigationCommand _downloadProjectCommand;
        UICommand _deleteProjectsCommand;

        private ObservableCollection<ProjectFile> _projects = new ObservableCollection<ProjectFile>();

        public ReadOnlyObservableCollection<ProjectFile> Projects
        {
            get
            {
                // Returns a new read-only wrapper on each get. It still reflects later changes to
                // _projects, but callers cannot add or remove projects through it.
                return new ReadOnlyObservableCollection<ProjectFile>(_projects);
            }
        }

        /// <summary>
        /// Runs on every Loaded event, so coming back to the page shows projects added or deleted
        /// elsewhere.
        /// </summary>
        private void theControl_Loaded(object sender, RoutedEventArgs e)
        {
            PopulateProjectsCollection();
        }

        private void OnDownloadProjectCommandExecute()
        {
            if (DownloadProjectClicked != null)
                DownloadProjectClicked(this, EventArgs.Empty);
        }

        private void OnDeleteProjectsCommandExecute()
        {
            if (DeleteProjectsClicked != null)
                DeleteProjectsClicked(this, EventArgs.Empty);
        }

        private void ProjectButtonClicked(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            // The button's DataContext is the ProjectFile it was templated for; any other context
            // is ignored.
            ProjectFile projectFile = button.DataContext as ProjectFile;
            if (projectFile != null)
                OnProjectClicked(projectFile);
        }

        void PopulateProjectsCollection()
        {
            // NOTE: we are just clearing and refetching the entire list rather than using collection change notification.
            _projects.Clear();

            // A null result leaves the list empty, because it was already cleared.
            IList<ProjectFile> projectFiles = MobileApplication.Current.GetMobileProjects();
            if (projectFiles != null)
            {
                foreach(ProjectFile project in projectFiles)
                    _projects.Add(project);
            }
        }

        void OnProjectClicked(ProjectFile projectFile)
        {
            if (ProjectClicked != null)
                ProjectClicked(this, new ProjectClickEventArgs(projectFile));
        }
    }

    /// <summary>
    /// Carries the clicked ProjectFile to ProjectClicked listeners.
    /// </summary>
    internal class ProjectClickEventArgs : EventArgs
    {
        public ProjectFile ProjectFile { get; set; }

        public ProjectClickEventArgs(ProjectFile project)
        {
            ProjectFile = project;
        }
    }
}
