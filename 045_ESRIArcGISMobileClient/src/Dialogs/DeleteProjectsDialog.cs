using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Dialogs
{
    /// <summary>
    /// Lists the projects found on the device with a check box each; OK deletes the checked
    /// projects' folders after the user confirms. The open project cannot be deleted.
    /// </summary>
    public class DeleteProjectsDialog : Dialog
    {
        private readonly CheckedListBox _projectList;
        private readonly List<ProjectFile> _projects;

        public DeleteProjectsDialog()
        {
            TitleBar.Text = Properties.Resources.Delete;
            _projectList = new CheckedListBox();
            _projectList.Dock = DockStyle.Fill;
            _projectList.CheckOnClick = true;
            _projectList.IntegralHeight = false;
            Controls.Add(_projectList);
            _projectList.BringToFront();

            _projects = new List<ProjectFile>();
            foreach (ProjectFile project in MobileApplication.Current.DiscoverProjects())
            {
                if (IsOpen(project))
                    continue;
                _projects.Add(project);
                _projectList.Items.Add(project.ProjectName);
            }
        }

        private static bool IsOpen(ProjectFile project)
        {
            Project current = MobileApplication.Current.Project;
            return current != null && current.ProjectFile != null &&
                string.Equals(current.ProjectFile.DirectoryName, project.DirectoryName, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The projects the user checked.
        /// </summary>
        internal IList<ProjectFile> CheckedProjects
        {
            get
            {
                List<ProjectFile> result = new List<ProjectFile>();
                foreach (int index in _projectList.CheckedIndices)
                    result.Add(_projects[index]);
                return result;
            }
        }

        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            IList<ProjectFile> projects = CheckedProjects;
            if (projects.Count > 0)
            {
                if (MessageDialog.Show(string.Format("{0} ({1})", Properties.Resources.Delete, projects.Count), Properties.Resources.Delete, MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
                DeleteProjects(projects);
            }
            base.RightSoftKeyClick(sender, e);
        }

        /// <summary>
        /// Deletes each project's folder with everything in it.
        /// </summary>
        internal static void DeleteProjects(IEnumerable<ProjectFile> projects)
        {
            foreach (ProjectFile project in projects)
            {
                if (Directory.Exists(project.DirectoryName))
                    Directory.Delete(project.DirectoryName, true);
            }
        }
    }
}
