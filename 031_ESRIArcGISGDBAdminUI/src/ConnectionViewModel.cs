/*
 * Holds the state of one geodatabase connection as WPF dependency properties that views can bind
 * to. Assigning Workspace keeps only the dataset's name object, derives IsAdmin and
 * HasConnectionType from the SDE connection, and updates IsConnected. Reading Workspace reopens
 * the workspace from the SDE workspace factory cache on every call, and DatabaseName builds its
 * display text from that reopened workspace. CheckEditor reads the initialized license product
 * once and clears IsEditor for Basic.
 */
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GDBAdminUI.ConnectedUsers;
using ESRI.ArcGIS.GDBAdminUI.Locks;
using ESRI.ArcGIS.GDBAdminUI.Properties;
using ESRI.ArcGIS.GDBAdminUI.VersionManager;
using System.Windows;

namespace ESRI.ArcGIS.GDBAdminUI
{
    class ConnectionViewModel : DependencyObject
    {
        #region ViewModels

        /// <summary>
        /// These are plain CLR properties, not dependency properties, so assigning a new child view
        /// model does not notify existing bindings.
        /// </summary>
        public UserViewModel Users { get; set; }    
        public LocksViewModel Locks { get; set; }
        public VersionViewModel Versions { get; set; }

        #endregion

        #region Dependency Properties
        
        // SelectedTab =======================================================================
        // Currently selected tab
        public static readonly DependencyProperty SelectedTabProperty =
            DependencyProperty.Register("SelectedTab", typeof(int), typeof(ConnectionViewModel), new UIPropertyMetadata(0));

        /// <summary>
        /// Stored as an int; the default 0 equals (int)Tabs.Versions.
        /// </summary>
        public int SelectedTab
        {
            get { return (int)GetValue(SelectedTabProperty); }
            set { SetValue(SelectedTabProperty,value); }
        }

        /// <summary>
        /// Members take 0, 1 and 2 in declaration order, so (int)Tabs.Locks is 2.
        /// </summary>
        public enum Tabs { Versions, Users, Locks }
 
        // IsConnected =======================================================================
        // Set to true when user is connected to a database
        public static readonly DependencyProperty IsConnectedProperty =
            DependencyProperty.Register("IsConnected", typeof(bool), typeof(ConnectionViewModel), new UIPropertyMetadata(false));

        /// <summary>
        /// The private setter is called only from the Workspace setter, which sets it from whether
        /// a name object is held.
        /// </summary>
        public bool IsConnected
        {
            get { return (bool)GetValue(IsConnectedProperty); }
            private set { SetValue(IsConnectedProperty, value); }
        }
        
        // IsEditor ==========================================================================
        // Set to false when the user only has a Basic license.
        public static readonly DependencyProperty IsEditorProperty =
            DependencyProperty.Register("IsEditor", typeof(bool), typeof(ConnectionViewModel), new UIPropertyMetadata(true));

        /// <summary>
        /// Defaults to true, and only CheckEditor changes it, always to false.
        /// </summary>
        public bool IsEditor
        {
            get { return (bool)GetValue(IsEditorProperty); }
            private set { SetValue(IsEditorProperty, value); }
        }

        // IsAdmin ===========================================================================
        // Set to true if the user is logged in as a database administrator.
        public static readonly DependencyProperty IsAdminProperty =
            DependencyProperty.Register("IsAdmin", typeof(bool), typeof(ConnectionViewModel), new UIPropertyMetadata(false));

        public bool IsAdmin
        {
            get { return (bool)GetValue(IsAdminProperty); }
            private set { SetValue(IsAdminProperty, value); }
        }

        // HasConnectionType =================================================================
        public static readonly DependencyProperty HasConnectionTypeProperty =
            DependencyProperty.Register("HasConnectionType", typeof(bool), typeof(ConnectionViewModel), new UIPropertyMetadata(true));

        /// <summary>
        /// Stays at its default of true until a workspace is assigned, then follows the SDE release
        /// number.
        /// </summary>
        public bool HasConnectionType
        {
            get { return (bool)GetValue(HasConnectionTypeProperty); }
            set { SetValue(HasConnectionTypeProperty, value); }
        }

        #endregion
        
        // Use the SDE connection information to get connection information.
        public string DatabaseName
        {
            get
            {
                // Reading Workspace reopens the workspace, so the cast is null both when nothing
                // is connected and when the reopen failed. For server "srv" and database "db", the
                // result is "srv/db".
                IDatabaseConnectionInfo3 dci = Workspace as IDatabaseConnectionInfo3;
                if (dci != null)
                {
                    string ret = dci.ConnectionServer;
                    if (!string.IsNullOrEmpty(dci.ConnectedDatabaseEx))
                    {
                        ret = ret + @"/" + dci.ConnectedDatabaseEx;
                    }
                    // The returned string is a managed copy, so it stays valid after the COM
                    // reference is released.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(dci);
                    return ret;
                }
                return Resources.NOT_CONNECTED;
            }
        }

        /// <summary>
        /// Only the name object is kept between calls; its connection properties are used to reopen
        /// the workspace on each read.
        /// </summary>
        IName m_databaseName;

        // Get the underlying workspace associated with this database, or null 
        public IWorkspace Workspace
        {
            get
            {
                if (m_databaseName == null)
                {
                    return null;
                }
                // A new factory object is created on every read, and the workspace comes from
                // OpenFromCache with a window handle of 0.
                IWorkspaceFactoryCacheImpl factory = new SdeWorkspaceFactoryClass() as IWorkspaceFactoryCacheImpl;
                IWorkspace ret = null;
                try
                {
                    ret = factory.OpenFromCache((m_databaseName as IWorkspaceName).ConnectionProperties, 0);
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    // the version does not exist  -- the user will need to reopen the 
                    // connection.
                    Workspace = null;
                }
                // ret is still null if the open threw, and by then the setter has already cleared
                // the name and set IsConnected to false, so later reads return null at once.
                return ret;
            }
            set
            {
                if (value != null)
                {
                    // The FullName is kept so that a later read can reopen the same connection.
                    m_databaseName = (value as IDataset).FullName;

                    // Only v is used below; the other out values are discarded.
                    long v = 0, r = 0, b = 0, t = 0;
                    ISdeWorkspaceImpl ws = value as ISdeWorkspaceImpl;
                    ws.GetSdeReleaseInfo(out v, out r, out b, out t);
                    IsAdmin = ws.ConnectedAsDBA();
                    // For example, v = 10 gives true and v = 9 gives false.
                    HasConnectionType = (v >= 10); // Minimum version of SDE that supports connection type 
                }
                else
                {
                    m_databaseName = null;
                }
                // Both branches end here, so IsConnected always matches whether a name object is
                // held.
                IsConnected = m_databaseName != null;
            }
        }

        #region Constructor

        public ConnectionViewModel()
        {
            // Starting unchecked makes the first CheckEditor call query the license.
            _isEditorChecked = false;
        }

        #endregion

        #region Connection/Login-related methods


        // Checks the license only once, the result is cached in IsEditor.
        public void CheckEditor()
        {
            if (!_isEditorChecked)
            {
                // Only the Basic product code clears IsEditor; any other product leaves it at its
                // default of true.
                if (new AoInitializeClass().InitializedProduct() == esriLicenseProductCode.esriLicenseProductCodeBasic)
                {
                    IsEditor = false;
                }
                // The flag is set even when the product is not Basic, so the license is queried at
                // most once per instance.
                _isEditorChecked = true;
            }
        }
        bool _isEditorChecked;

        #endregion
    }
}
