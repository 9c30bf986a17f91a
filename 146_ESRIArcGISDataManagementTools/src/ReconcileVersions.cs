namespace ESRI.ArcGIS.DataManagementTools
{ 
    using System;
    using ESRI.ArcGIS.Geoprocessor;

    using ESRI.ArcGIS.DataManagementTools;
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// An interface wrapper to the ArcGIS "ReconcileVersions" process. 
    ///
    /// Projects using the ReconcileVersions geoprocessing tool or this wrapper,
    /// or the Geoprocessor ProcessClassGenerator automated tool 
    /// must set the TargetFrameworkProfile setting to targeting .NET 4.5.
    /// </summary>
    public class ReconcileVersions : IGPProcess
    {
        /// <summary>
        /// Holds the tool parameters by position. With fourteen slots, a wrong index here shifts
        /// every later option.
        /// </summary>
        private object[] m_gpParameters;
        private String m_ToolboxDirectory;

        /// <summary>
        /// Default constructor, used by Geoprocessor's ProcessClassGenerator
        /// </summary>
        public ReconcileVersions()
        {
            // Fourteen slots. Only slots 0 and 1 are set by the developer constructor, and the
            // rest stay null.
            m_gpParameters = new object[14];
            // Resolved once per instance.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Constructor used by developers
        /// </summary>
        public ReconcileVersions(System.Object input_database,
                                 System.String reconcile_mode)
        {
            m_gpParameters = new object[14];
            m_ToolboxDirectory = ResolveDirectory();
            // The database and the reconcile mode are required and fill slots 0 and 1.
            this.input_database = input_database;
            this.reconcile_mode = reconcile_mode;
        }

        /// <summary>
        /// Set or get the input_database value
        /// [Input Database]
        /// </summary>
        public System.Object input_database
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        /// <summary>
        /// Set or get the reconcile_mode value
        /// [Reconcile Mode]
        /// </summary>
        public System.String reconcile_mode
        {
            get { return m_gpParameters[1] as System.String; }
            set { m_gpParameters[1] = value; }
        }
        /// <summary>
        /// Set or get the target_version value
        /// [Target Version]
        /// </summary>
        public System.String target_version
        {
            // A string slot. "as" returns null if the slot is empty or holds a non-string value.
            get { return m_gpParameters[2] as System.String; }
            set { m_gpParameters[2] = value; }
        }
        /// <summary>
        /// Set or get the edit_versions value
        /// [Edit Versions]
        /// </summary>
        public System.Object edit_versions
        {
            // Typed as object, so a list of version names can be stored.
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
        /// <summary>
        /// Set or get the acquire_locks value
        /// [Lock Versions and schema]
        /// </summary>
        public System.String acquire_locks
        {
            get { return m_gpParameters[4] as System.String; }
            set { m_gpParameters[4] = value; }
        }
        /// <summary>
        /// Set or get the abort_if_conflicts value
        /// [Abort On Conflicts]
        /// </summary>
        public System.String abort_if_conflicts
        {
            // Slots 4 to 9 are the string options, in the fixed order locks, abort, definition,
            // resolution, post and delete.
            get { return m_gpParameters[5] as System.String; }
            set { m_gpParameters[5] = value; }
        }
        /// <summary>
        /// Set or get the conflict_definition value
        /// [Conflict Definition]
        /// </summary>
        public System.String conflict_definition
        {
            get { return m_gpParameters[6] as System.String; }
            set { m_gpParameters[6] = value; }
        }
        /// <summary>
        /// Set or get the conflict_resolution value
        /// [Conflict Resolution Mode]
        /// </summary>
        public System.String conflict_resolution
        {
            get { return m_gpParameters[7] as System.String; }
            set { m_gpParameters[7] = value; }
        }
        /// <summary>
        /// Set or get the with_post value
        /// [Post Changes to the Parent]
        /// </summary>
        public System.String with_post
        {
            get { return m_gpParameters[8] as System.String; }
            set { m_gpParameters[8] = value; }
        }
        /// <summary>
        /// Set or get the with_delete value
        /// [Delete Edit Versions]
        /// </summary>
        public System.String with_delete
        {
            get { return m_gpParameters[9] as System.String; }
            set { m_gpParameters[9] = value; }
        }
        /// <summary>
        /// Set or get the out_log value
        /// [Output Conflict Log]
        /// </summary>
        public System.Object out_log
        {
            // The conflict log, slot 10, comes before the output workspace in slot 11.
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }
        /// <summary>
        /// Set or get the out_workspace value
        /// [Output Workspace]
        /// </summary>
        public System.Object out_workspace
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }
        /// <summary>
        /// Set or get the proceed_if_conflicts_not_reviewed value
        /// [Proceed even if conflicts are not reviewed]
        /// </summary>
        public System.String proceed_if_conflicts_not_reviewed
        {
            // Slots 12 and 13 follow the output workspace. Their positions still have to match the
            // tool's order.
            get { return m_gpParameters[12] as System.String; }
            set { m_gpParameters[12] = value; }
        }
        /// <summary>
        /// Set or get the reconcile_checkout_versions value
        /// [Reconcile previously checked out versions]
        /// </summary>
        public System.String reconcile_checkout_versions
        {
            get { return m_gpParameters[13] as System.String; }
            set { m_gpParameters[13] = value; }
        }

        /// <summary>
        /// Gets the fully qualified name of the directory containing the toolbox
        /// Enables the toolbox to referance other tools in the same toolbox.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Overrides the directory from the config file.
            set { m_ToolboxDirectory = value; }
        }
        /// <summary>
        /// Gets the toolbox name with extension as set in the Interop Wizard.
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }
        /// <summary>
        /// Gets the tool name as set in the ProcessClassGenerator utility.
        /// </summary>
        public string ToolName
        {
            get { return "ReconcileVersions"; }
        }
        /// <summary>
        /// Gets the tool alias namespace as set in the Interop Wizard.
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }
        /// <summary>
        /// Gets an array of parameters in the order defined by the tool.
        /// </summary>
        public object[] ParameterInfo
        {
            // The live array. Edits through it change the properties.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory containing the toolbox.
        /// </summary>
        private string ResolveDirectory()
        {
            // Returned when no config file or toolbox element is present.
            string strDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // The assembly path with ".config" appended.
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo fInfo = new FileInfo(configFile);
            if (fInfo.Exists)
            {
                System.Xml.XmlDocument xDoc = new XmlDocument();
                // Load does not resolve external DTDs or entities.
                xDoc.XmlResolver = null;
                xDoc.Load(configFile);
                // Only the first configuration/toolbox element is used.
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");

                // A directory attribute must exist on the element. Otherwise reading Value throws.
                if (xNode != null)
                    strDirectory = xNode.Attributes["directory"].Value;
            }

            return strDirectory;
        }
    }
}
