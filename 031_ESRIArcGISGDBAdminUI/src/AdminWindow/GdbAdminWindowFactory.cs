/*
 * Opens at most one geodatabase admin window per SDE connection and routes every public request
 * through one shared path. Each public method calls OpenInternal, which ignores non-SDE workspaces
 * by returning null, then reuses or creates the window and brings it forward. The caller then asks
 * that window to show users, locks or versions. Windows are keyed by connection string in a static
 * dictionary shared by all factory instances. Unregister drops a key, so the next request builds a
 * fresh window. COM errors are shown in a message box titled for the action instead of reaching
 * the COM caller.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System.Windows.Forms;
using ESRI.ArcGIS.GDBAdminUI.Properties;

namespace ESRI.ArcGIS.GDBAdminUI.AdminWindow
{
    [Guid("D94954D3-FD95-4d12-9AAB-B6C08C433439")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ESRI.ArcGIS.GeodatabaseUI.GdbAdminWindowFactory")]
    [ComVisible(true)]
    public class GdbAdminWindowFactory : ESRI.ArcGIS.GeoDatabaseUI.IGdbAdminWindowFactory
    {
        //singleton per database
        private static Dictionary<string, GdbAdminWindow> _windows = new Dictionary<string, GdbAdminWindow>();

        #region IGdbAdminWindowFactory Members

        public void Open(IWorkspace workspace)
        {
            try
            {
                OpenInternal(workspace);
            }
            catch (COMException e)
            {
                // Only COMException is caught here; any other exception still propagates to the
                // caller.
                MessageBox.Show(e.Message, Resources.GEODATABASE_ADMINISTRATION, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void ShowConnectedUsers(IWorkspace workspace)
        {
            try
            {
                var win = OpenInternal(workspace);
                // A null window means the workspace was not SDE, so the request is silently
                // dropped.
                if (win != null)
                    win.ShowConnectedUsers();
            }
            catch (COMException e)
            {
                MessageBox.Show(e.Message, Resources.CONNECTED_USERS, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void ShowDatasetLocks(IDatasetName dataset)
        {
            if (dataset == null)
                return;

            try
            {
                // The dataset's workspace name is opened to get a live workspace, because
                // OpenInternal needs one to read the connection string.
                IName wsName = dataset.WorkspaceName as IName; //name of IWorkspaceName
                IWorkspace workspace = wsName.Open() as IWorkspace;
                var win = OpenInternal(workspace);
                if (win != null)
                    win.ShowLocks(dataset);
            }
            catch (COMException e)
            {
                MessageBox.Show(e.Message, Resources.LOCKS_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void ShowVersions(IVersionedWorkspace vw)
        {
            try
            {
                // If vw is not also an IWorkspace, the cast yields null, which fails the SDE test,
                // so nothing opens.
                var win = OpenInternal(vw as IWorkspace);
                if (win != null)
                    win.ShowVersions();
            }
            catch (COMException e)
            {
                MessageBox.Show(e.Message, Resources.VERSIONS, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        
        #region Internale

        /// <summary>
        /// Opens the main geodatabase admin window for the given database connection
        /// </summary>
        internal GdbAdminWindow OpenInternal(IWorkspace workspace)
        {
            // The is test is also false for null, so a null workspace returns null here.
            if (!(workspace is ISdeWorkspaceImpl))
                return null; //no geodatabase admin except for SDE gdbs

            // The connection string is the cache key, so two workspace objects with the same
            // connection string share one window.
            string connectionStr = ((workspace as IDataset).FullName as IWorkspaceName2).ConnectionString;
            GdbAdminWindow form;
            if (_windows.ContainsKey(connectionStr))
            {
                form = _windows[connectionStr];
            }
            else
            {
                form = new GdbAdminWindow(this, workspace);
                _windows[connectionStr] = form;
            }

            // Show and Focus run for cached windows too, which raises an already open window
            // instead of creating a duplicate.
            form.Show();
            form.Focus();
            
            return form;
        }

        internal void Unregister(string connectionString)
        {
            // Removing a key that is absent does nothing.
            _windows.Remove(connectionString);
        }
        #endregion


    }
}
