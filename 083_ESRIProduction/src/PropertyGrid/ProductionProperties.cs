using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using ESRI.Production.PropertyGrid.TypeConverters;
using System.Windows.Forms;
using ESRI.Production.Desktop;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Desktop.PropertyGridTypeEditors;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Framework;
using IComponentCategoryEnum = ESRI.Production.Engine.IComponentCategoryEnum;
namespace ESRI.Production.PropertyGrid
{
    /// <summary>
    /// This class assumes that it will exist at one place in the code and provide access to items 
    /// </summary>
    [ProgId("ESRI.Production.Desktop.ProductionProperties")]
    [Guid("684ffa82-cc5d-4174-b03d-52f42ec870b8")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ProductionProperties
    {

        /// <summary>
        /// Constructor that takes 2 arguments
        /// </summary>
        /// <param name="ipProductLibrary"> IProductLibrary to isntantiate this object with</param>
        /// <param name="oCDBPropertyPageForm"> PropertyPageForm to assign to this object. </param>
        public ProductionProperties(IProductLibrary ipProductLibrary, IPropertyPageForm oCDBPropertyPageForm)
        {
            // Any exception here, including the two argument checks below, is handed to
            // ExceptionHandler and not rethrown, so a caller can get back a partly built object
            // whose workspace, owner, tool list and settings were never set.
            try
            {
                if (null == ipProductLibrary)
                {
                    throw (new ArgumentException("Input Product library is not set"));
                }
                if (null == oCDBPropertyPageForm)
                {
                    throw (new ArgumentException("Input Property Page Form is not set"));
                }
                m_ipProductLibrary = ipProductLibrary;

                m_oCDBPropertyPageForm = oCDBPropertyPageForm;

                // This cast is not checked; if the product library does not also implement
                // IProductEnvironmentInfo, the next line throws and the catch below swallows it.
                IProductEnvironmentInfo ipProductEnvironmentInfo = m_ipProductLibrary as IProductEnvironmentInfo;

                //If it's a Direct Connect Geodatabase set the workspace to the one being used by the DirectConnect session
                if (ipProductEnvironmentInfo.WorkspaceType == productionDataWorkspaceType.productionDataWorkspaceTypeDCGDB)
                {
                    m_ipCKBWorkspace = m_ipProductLibrary.Workspace;
                }
                //If it's an sde connection then we open the workspace name's connection as a workspace.
                else if (ipProductEnvironmentInfo.WorkspaceType == productionDataWorkspaceType.productionWorkspaceTypeSdeConnectionFile ||
                    ipProductEnvironmentInfo.WorkspaceType == productionDataWorkspaceType.productionWorkspaceTypeSdeCustom)
                {
                    // For SDE types a fresh workspace is opened from the stored workspace name
                    // rather than reusing the library's own workspace, so the page reads
                    // connection details independently of the library session.
                    m_ipCKBWorkspace = ((IName)ipProductEnvironmentInfo.WorkspaceName).Open() as IWorkspace;
                }
                else
                {
                    // Every other workspace type leaves the workspace null, which makes the
                    // version and connected user show the "not set" text and leaves owner empty
                    // and privileges false.
                    m_ipCKBWorkspace = null;
                }

                // Order matters: the connection details need m_ipCKBWorkspace assigned above, and
                // the stored settings are read last so they overwrite the field initializers.
                SetUpCKBProperties();
                SetupTools();
                InitializeProductionProperties();
                // Starting as not applied makes the first Apply save the Production Library as
                // well as the settings.
                m_blnApplied = false;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

        }

        public event EventHandler OnCKBWorkspaceChanged;
        /// <summary>
        /// Productin Library workspace is held inside this private member.
        /// </summary>
        private IProductLibrary m_ipProductLibrary;

        //The workspace that the Production Library is using when the PropertyPage was created
        private IWorkspace m_ipCKBWorkspace;
        /// <summary>
        /// The name of the owner that the current CKB workspace connection is using
        /// </summary>
        private string m_strCKBOwner;
        /// <summary>
        /// A boolean to determine if the owner of the workspace have read and write access to the 
        /// </summary>
        private bool m_blnCKBPrivileges;
        /// <summary>
        /// The commands registered to the CDBToolOptionsCommands category.
        /// </summary>
        private List<ESRI.ArcGIS.SystemUI.ICommand> m_oCommandsList;

       
        #region "Properties"
        /// <summary>
        /// Returns the IWorkspace of the CKB that was assigned to this object during its creation.
        /// If the CKB could not be opened then this member is null.  Consumer should
        /// make call to check Nullness prior to attempting to use.
        /// </summary>
        [PLTSCategory("CatCDBCKB", 3, typeof(ProductionSolutionInternalDesktop)), TypeConverter(typeof(PLTSWorkspaceStringConverter)),
        PLTSDisplayName("DispCDBWorkspace", 1, typeof(ProductionSolutionInternalDesktop)),
        PLTSDescription("DescCDBCKBWorkspace", typeof(ProductionSolutionInternalDesktop))]
        public IWorkspace CKBWorkspace
        {
            get
            {
                return m_ipCKBWorkspace;
            }
        }
        /// <summary>
        /// Returns the owner of the CKBWorkspace
        /// </summary>
        [PLTSCategory("CatCDBCKB", 3, typeof(ProductionSolutionInternalDesktop)),
        PLTSDescription("DescCDBCKBOwner", typeof(ProductionSolutionInternalDesktop)),
        PLTSDisplayName("DispCDBOwner", 2, typeof(ProductionSolutionInternalDesktop))]
        public string CKBOwner { get { return m_strCKBOwner; } }

        /// <summary>
        /// Returns the WorkspaceType of the CKBWorkspace
        /// </summary>
        [PLTSCategory("CatCDBCKB", 3, typeof(ProductionSolutionInternalDesktop)), TypeConverter(typeof(PLTSWorkspaceTypeStringConverter)),
        PLTSDescription("DescCDBCKBWorkspaceType", typeof(ProductionSolutionInternalDesktop)),
        PLTSDisplayName("DispCDBWorkspaceType", 3, typeof(ProductionSolutionInternalDesktop))]
        public IWorkspace CKBWorkspaceType { get { return m_ipCKBWorkspace; } }


        /// <summary>
        /// Returns a boolean value stating if the owner of the workspace inside the CKB has write privileges to the CKB.
        /// True means read and write (editable)
        /// False means read only
        /// </summary>
        [PLTSCategory("CatCDBCKB", 3, typeof(ProductionSolutionInternalDesktop)), TypeConverter(typeof(ProductionWorkspacePrivilegesConverter)),
        PLTSDescription("DescCDBCKBPrivileges", typeof(ProductionSolutionInternalDesktop)),
        PLTSDisplayName("DispCDBPrivileges", 4, typeof(ProductionSolutionInternalDesktop))]
        public bool CKBPrivileges{get { return m_blnCKBPrivileges; } }

        /// <summary>
        /// Returns the version of the CKBWorkspace
        /// </summary>
        [PLTSCategory("CatCDBCKB", 3, typeof(ProductionSolutionInternalDesktop)),
        PLTSDescription("DescCDBVersion", typeof(ProductionSolutionInternalDesktop)),
        PLTSDisplayName("DispCDBVersion", 5, typeof(ProductionSolutionInternalDesktop))]
        public string CKBVersion
        {
            get
            {
                // Three outcomes: no workspace gives the "not set" text, a workspace that is not
                // an IVersion gives "not applicable", otherwise the version name.
                string strVersion = ProductionSolutionInternalDesktop.WorkspaceNotSet;
                if (null != m_ipCKBWorkspace)
                {
                    IVersion ipVersion = m_ipCKBWorkspace as IVersion;
                    if (null != ipVersion)
                    {
                        strVersion = ipVersion.VersionName;
                    }
                    else
                    {
                        strVersion = ProductionSolutionInternalDesktop.NotApplicable;
                    }

                }
                return strVersion;
            }
        }

        /// <summary>
        /// Returns the user connected to the CKBWorkspace
        /// </summary>
        [PLTSCategory("CatCDBCKB", 3, typeof(ProductionSolutionInternalDesktop)),
        PLTSDescription("DescCDBConnectedUser", typeof(ProductionSolutionInternalDesktop)),
        PLTSDisplayName("DispCDBConnectedUser", 6, typeof(ProductionSolutionInternalDesktop))]
        public string CKBConnectedUser
        {
            get
            {
                // Same three-way result as CKBVersion, using IDatabaseConnectionInfo for the
                // connected user.
                string strConnUser = ProductionSolutionInternalDesktop.WorkspaceNotSet;
                if (null != m_ipCKBWorkspace)
                {
                    IDatabaseConnectionInfo ipDBConnInfo = m_ipCKBWorkspace as IDatabaseConnectionInfo;
                    if (null != ipDBConnInfo)
                    {
                        strConnUser = ipDBConnInfo.ConnectedUser;
                    }
                    else
                    {
                        strConnUser = ProductionSolutionInternalDesktop.NotApplicable;
                    }
                }
                return strConnUser;
            }
        }
        #endregion //Properties

        #region Member Variables
        private bool m_bSaveProductionInfo = true;
        private bool m_blnEnablePerformanceLogging = false;
        private int m_iRetrySaveInterval = 0;
        private int m_iMaxSaveRetries = 0;
        private bool m_blnEnableRemoveAOI = false;
        private bool m_blnEnableAdvancedView = false;
        #endregion Member Variables
        #region Properties
        #region General Properties

        [PLTSCategory("GeneralProperties", 1, typeof(ProductionSolutionInternalDesktop)), PLTSDisplayName("SavePLInfoDisplayName", 1, typeof(ProductionSolutionInternalDesktop)),
        PLTSDescription("SavePLInfoDescription", typeof(ProductionSolutionInternalDesktop))]
        public bool SaveProductionInfo
        {
            get { return m_bSaveProductionInfo; }
            set { m_bSaveProductionInfo = value; }
        }
        [PLTSCategory("GeneralProperties", 1, typeof(ProductionSolutionInternalDesktop)), PLTSDisplayName("EnablePerformanceLoggingDisplayName", 1, typeof(ProductionSolutionInternalDesktop)),
        PLTSDescription("EnablePerformanceLoggingDescription", typeof(ProductionSolutionInternalDesktop))]
        public bool EnablePerformanceLogging
        {
            get { return m_blnEnablePerformanceLogging; }
            set { m_blnEnablePerformanceLogging = value; }
        }

        #endregion //General Properties
        #region SDEGeodatabaseProperties Properties
        [PLTSCategory("SDEGeodatabaseProperties", 2, typeof(ProductionSolutionInternalDesktop)),
        PLTSDescription("MaxSaveRetriesDescription", typeof(ProductionSolutionInternalDesktop)),
        PLTSDisplayName("MaxSaveRetriesName", 1, typeof(ProductionSolutionInternalDesktop))]
        public int MaxSaveRetries
        {
            get
            {
                return m_iMaxSaveRetries;
            }
            set
            {
                // The new value is stored first and put back if out of range, so an invalid entry
                // shows a warning and leaves the previous value; for example 6000 is rejected and
                // 5000 is kept.
                int iCurMSR = m_iMaxSaveRetries;
                m_iMaxSaveRetries = value;
                if (m_iMaxSaveRetries < 0 || m_iMaxSaveRetries > 5000)
                {
                    MessageBox.Show(ProductionSolutionInternalDesktop.MaxRetriesInvalidInputMessage, ProductionSolutionInternalDesktop.InvalidInput, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    m_iMaxSaveRetries = iCurMSR;
                }
            }
        }
        [PLTSCategory("SDEGeodatabaseProperties", 2, typeof(ProductionSolutionInternalDesktop)),
        PLTSDescription("RetrySaveIntervalDescription", typeof(ProductionSolutionInternalDesktop)),
        PLTSDisplayName("RetrySaveIntervalName", 2, typeof(ProductionSolutionInternalDesktop))]
        public int RetrySaveInterval
        {
            get
            {
                return m_iRetrySaveInterval;
            }
            set
            {
                // Accepted range is 0 to 60 inclusive; anything outside restores the previous
                // value after the warning.
                int iCurRSI = m_iRetrySaveInterval;
                m_iRetrySaveInterval = value;
                if (m_iRetrySaveInterval < 0 || m_iRetrySaveInterval > 60)
                {
                    MessageBox.Show(ProductionSolutionInternalDesktop.RetrySaveIntervalInvalidInputMessage, ProductionSolutionInternalDesktop.InvalidInput, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    m_iRetrySaveInterval = iCurRSI;
                }
            }
        }

        #endregion //SDEGeodatabaseProperties Properties
        #region DeprecatedTools
        [PLTSCategory("DeprecatedTools", 4, typeof(ProductionSolutionInternalDesktop)), PLTSDisplayName("RemoveAoiCommandName", 1, typeof(ProductionSolutionInternalDesktop)),
        PLTSDescription("RemoveAoiCommandDescription", typeof(ProductionSolutionInternalDesktop)),
        TypeConverter(typeof(ProductionEnableToolsTypeConverter))]
        public bool EnableRemoveAoiCommand
        {
            get { return m_blnEnableRemoveAOI; }
            set { m_blnEnableRemoveAOI = value; }
        }

        [PLTSCategory("DeprecatedTools", 4, typeof(ProductionSolutionInternalDesktop)), PLTSDisplayName("AdvancedViewCommandName", 1, typeof(ProductionSolutionInternalDesktop)),
        PLTSDescription("AdvancedViewCommandDescription", typeof(ProductionSolutionInternalDesktop)),
        TypeConverter(typeof(ProductionEnableToolsTypeConverter))]
        public bool EnableAdvancedViewCommand
        {
            get { return m_blnEnableAdvancedView; }
            set { m_blnEnableAdvancedView = value; }
        }
        #endregion DeprecatedTools
        #endregion //Properties

        #region Memberts

        /// <summary>
        /// This member holds a refernce to the IPropertyPageForm that was passed to this object at creation through the constructor
        /// </summary>
        private IPropertyPageForm m_oCDBPropertyPageForm;
        /// <summary>
        /// This member is set within the editor that ItemCollection uses to edit the items.
        /// </summary>
        //The first time the Desktop Properties is launched with this property page the ToolApply member is not dirty so even if the Apply button is clicked the PropertyPageSite will never have the property page form set as dirty, same is true
        //For the cancel button since a property page can only know if it's dirty or not this doesn't work for cancel and will let the user click OK without changes when the cancel button was clicked the first time, because of this we
        //are adding an extra boolean.
        private bool m_blnToolApply = false;
        /// <summary>
        /// This member indicated if the Apply method has been called or not
        /// </summary>
        private bool m_blnApplied = false;

        #endregion //Members
        #region Properties

        #region Internal Properties
        /// <summary>
        /// Get access to the Production Library assigned to the WrapperObject
        /// This property is marked internal so that its usage in
        /// Desktop is limited to those classes that have access to it.
        /// </summary>
        [Browsable(false)]
        internal IProductLibrary ProductLibrary { get { return m_ipProductLibrary; } }

        /// <summary>
        /// Internal handle property, indicates what the handle of the parent form is
        /// </summary>
        [Browsable(false)]
        internal int Handle
        {
            get
            {
                // The constructor rejects a null form, so this throw only happens if construction
                // failed part way and the field was never assigned.
                if (null == m_oCDBPropertyPageForm)
                {
                    throw (new NullReferenceException("The CDBEnvironment Wrapper doesn't have an assigned property page form"));
                }
                else
                {
                    return m_oCDBPropertyPageForm.WindowHandle;
                }
            }
        }

        /// <summary>
        /// This member is set within the editor that ItemCollection uses to edit the items.
        /// </summary>
        //The first time the Desktop Properties is launched with this property page the ToolApply member is not dirty so even if the Apply button is clicked the PropertyPageSite will never have the property page form set as dirty, same is true
        //For the cancel button since a property page can only know if it's dirty or not this doesn't work for cancel and will let the user click OK without changes when the cancel button was clicked the first time, because of this we
        //are adding an extra boolean.
        [Browsable(false)]
        internal bool ToolApply
        {
            get
            {
                return m_blnToolApply;
            }

            set
            {
                m_blnToolApply = value;
                //If the user has applied a change then this boolean should be set to false.
                if (m_blnToolApply)
                {
                    // A new change means the library has to be saved again, so the next Apply runs
                    // the save step once more.
                    m_blnApplied = false;
                    //Call PPF.SetDirty() so that the Apply and Cancel buttons of the parent get enabled.
                    m_oCDBPropertyPageForm.SetDirty();
                }

            }
        }
        /// <summary>
        /// This property indicates whether the Apply function of ProductionProductLibraryPropertyPage is called.
        /// </summary>
        [Browsable(false)]
        internal bool Applied
        {
            get
            {
                return m_blnApplied;
            }

            set
            {
                m_blnApplied = value;
            }
        }

       
        #endregion //INternal Properties
        #endregion //Properties
        #region Public Methods
        /// <summary>
        /// Saves the property settings and, if not yet applied, saves the Production Library.
        /// This is called whenever the properties are applied.
        /// </summary>
        public void Apply()
        {
            try
            {
                // Settings are written to the property manager on every Apply, but the Production
                // Library is saved only once until ToolApply or the Applied setter clears the
                // flag.
                SaveProductionProperties();
                if (!m_blnApplied)
                {
                    //We must set this back to false otherwise we will get a FDO_LOCKED error when we call save after checkin    
                    IPCatEnvironment ipCatEnvironment = m_ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;

                    // Neither the component lookup nor this cast is checked; a null here throws
                    // before Save, m_blnApplied stays false, and the exception goes to
                    // ExceptionHandler.
                    IPLTSSuppressEvents ipSuppressEvents = ipCatEnvironment as IPLTSSuppressEvents;
                    ipSuppressEvents.SuppressEvents = false;
                   
                    m_ipProductLibrary.Save(null, null);
                    m_blnApplied = true;
                    // Forcing a collection and waiting for finalizers releases COM wrappers left
                    // over from the save before the page continues.
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();
                }

            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
        /// <summary>
        /// Reverts the Production Library back to it's original checked in state.  This has no effect if the CDBProductLibrary isn't dirty.
        /// CDBProductLibrary.Cancel() is called everytime the Cancel button is clicked on the container property page of this object.
        /// </summary>
        public void Cancel()
        {
            try
            {
                m_ipProductLibrary.Cancel();
                // The workspace reference is fetched and cleared only so the forced collection
                // below can release COM objects held after Cancel.
                IWorkspace ipW = m_ipProductLibrary.Workspace;
                ipW = null;
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
        #endregion //Public Methods
        #region Private Methods
       
        /// <summary>
        /// Sets up the properties associated with the CKB.  CKBOwner, CKBPrivileges.
        /// </summary>
        private void SetUpCKBProperties()
        {
            try
            {
                //Initialize the CKBOwner with an empty name.  
                m_strCKBOwner = "";
                //This member indicates whether the components table of the CKBWorkspace is editable.
                m_blnCKBPrivileges = false;

                if (null != m_ipCKBWorkspace)
                {
                    //Open the components table and check if it is editable; if it is, CKBOwner has Edit Privileges,
                    //if not CKBOwner doesn't have edit privileges.
                    string strResultTableQualifiedName = Utilities.Workspace_GetQualifiedTableName(m_ipCKBWorkspace, "PL_Components");
                    // If the components table cannot be found or opened, privileges stay false,
                    // meaning read only.
                    if (null != strResultTableQualifiedName)
                    {
                        IDatasetName ipDatasetName = Utilities.Workspace_OpenDatasetName(m_ipCKBWorkspace, strResultTableQualifiedName);
                        if (null != ipDatasetName)
                        {
                            ITable ipTable = ((IName)ipDatasetName).Open() as ITable;
                            m_blnCKBPrivileges = GeodatabaseUtilities.Table_IsEditable(ipTable);
                        }
                    }

                    // An owner is shown only for remote database workspaces; local and file
                    // workspaces keep the empty owner.
                    if (m_ipCKBWorkspace.Type == ESRI.ArcGIS.Geodatabase.esriWorkspaceType.esriRemoteDatabaseWorkspace)
                    {
                        m_strCKBOwner = m_ipProductLibrary.Owner;
                    }
                }

            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Creates all the Command Tools that implment the IPLTSToolOptions interface.  These are the tools that need to be 
        /// registered to the CDBToolOptionsCommands category.  There is a special property page that is built per tool so that
        /// the ArcMap Options and Workstation Tool Options can be modified.  The properties that show up in the PropertyGrid
        /// are the properties associated with the Tools.
        /// </summary>
        private void SetupTools()
        {
            try
            {
                //Create a list of all the commands registered to the CDBToolOptionsCommands category.
                m_oCommandsList = new List<ESRI.ArcGIS.SystemUI.ICommand>();

                //Get ALL the CLSIDs associated with the Production Schema Options Commands.
                IComponentCategoryEnum ipCommandCategoryEnumerator = CategoryManager.GetCLSIDsInCategory(typeof(CDBToolOptionsCommands).GUID);
                while (ipCommandCategoryEnumerator.MoveNext())
                {
                    Guid g = ipCommandCategoryEnumerator.Current;
                    ESRI.ArcGIS.SystemUI.ICommand ipCommand = null;
                    try
                    {

                        // A command that fails to be created or initialized is reported and
                        // skipped, so one bad registration does not stop the others from loading.
                        ipCommand = RegistryHelper.CreateObjectFromCLSID(g) as ESRI.ArcGIS.SystemUI.ICommand;
                    }
                    catch (Exception ex)
                    {
                        ipCommand = null;
                        ExceptionHandler.HandleException(this.GetType().Namespace, ex);
                    }
                    finally
                    {
                        if (null != ipCommand)
                        {
                            try
                            {
                                //We pass ArcApplication as this is the only way we can check for Workstation or not.
                                ipCommand.OnCreate(ArcApplication.Application);
                                m_oCommandsList.Add(ipCommand);
                            }
                            catch (Exception ex)
                            {
                                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
                            }
                        }
                    }
                }

                // The list is sorted by command Name; a command whose Name is null makes the
                // comparison throw, and the outer catch then leaves the list unsorted.
                m_oCommandsList.Sort(CompareICommandsByName);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
        /// <summary>
        /// Saves the current property settings through the property manager.
        /// </summary>
        private void SaveProductionProperties()
        {
            // SAVEPRODUCTIONINFO and EnablePerformanceLogging are added with TRUE before being
            // set, while the retry and tool settings are set directly, so those rely on
            // SetLongProperty and SetBooleanProperty handling a property that does not exist yet.
            IPropertyManager myPropMgr = new PropertyManagerClass();
            //Save production info to Geodatabase
            if (!myPropMgr.DoesPropertyExist("PLTS FRAMEWORK", "SAVEPRODUCTIONINFO"))
            {
                myPropMgr.AddProperty("PLTS FRAMEWORK", "SAVEPRODUCTIONINFO", "TRUE", "System.Boolean");
            }
            myPropMgr.SetBooleanProperty("PLTS FRAMEWORK", "SAVEPRODUCTIONINFO", m_bSaveProductionInfo);

            //Enable performance logging
            if (!myPropMgr.DoesPropertyExist("McsFrameworkSettings", "EnablePerformanceLogging"))
            {
                myPropMgr.AddProperty("McsFrameworkSettings", "EnablePerformanceLogging", "TRUE", "System.Boolean");
            }
            myPropMgr.SetBooleanProperty("McsFrameworkSettings", "EnablePerformanceLogging", m_blnEnablePerformanceLogging);

            //MaxSaveRetries
            myPropMgr.SetLongProperty("McsFrameworkSettings", "NumberOfRetries", m_iMaxSaveRetries);

            //RetrySaveInterval
            myPropMgr.SetLongProperty("McsFrameworkSettings", "RetrySaveInterval", m_iRetrySaveInterval);

            //Advanced view
            myPropMgr.SetBooleanProperty("McsFrameworkSettings", "EnableAdvancedView", m_blnEnableAdvancedView);

            //Remove AOI
            myPropMgr.SetBooleanProperty("McsFrameworkSettings", "EnableRemoveAOI", m_blnEnableRemoveAOI);
        }
        /// <summary>
        /// Initializes the Property Page values from the property manager, using defaults where a property doesn't exist.
        /// </summary>
        private void InitializeProductionProperties()
        {
            // Each missing property falls back to a default: save info true, logging off, 60
            // retries, 5 second interval, and both legacy tools off.
            IPropertyManager myPropMgr = new PropertyManagerClass();
            //Save production info to Geodatabase
            if (myPropMgr.DoesPropertyExist("PLTS FRAMEWORK", "SAVEPRODUCTIONINFO"))
            {
                m_bSaveProductionInfo = myPropMgr.GetBooleanProperty("PLTS FRAMEWORK", "SAVEPRODUCTIONINFO");
            }
            else
                m_bSaveProductionInfo = true;

            //Enable performance logging
            if (myPropMgr.DoesPropertyExist("McsFrameworkSettings", "EnablePerformanceLogging"))
            {
                m_blnEnablePerformanceLogging = myPropMgr.GetBooleanProperty("McsFrameworkSettings", "EnablePerformanceLogging");
            }
            else
                m_blnEnablePerformanceLogging = false;


            //MaxSaveRetries
            if (myPropMgr.DoesPropertyExist("McsFrameworkSettings", "NumberOfRetries"))
            {
                m_iMaxSaveRetries = myPropMgr.GetLongProperty("McsFrameworkSettings", "NumberOfRetries");
            }
            else
                m_iMaxSaveRetries = 60;

            //RetrySaveInterval
            if (myPropMgr.DoesPropertyExist("McsFrameworkSettings", "RetrySaveInterval"))
            {
                m_iRetrySaveInterval = myPropMgr.GetLongProperty("McsFrameworkSettings", "RetrySaveInterval");
            }
            else
                m_iRetrySaveInterval = 5;

            //Advanced view
            if (myPropMgr.DoesPropertyExist("McsFrameworkSettings", "EnableAdvancedView"))
            {
                m_blnEnableAdvancedView = myPropMgr.GetBooleanProperty("McsFrameworkSettings", "EnableAdvancedView");
            }
            else
                m_blnEnableAdvancedView = false;


            //Remove AOI
            if (myPropMgr.DoesPropertyExist("McsFrameworkSettings", "EnableRemoveAOI"))
            {
                m_blnEnableRemoveAOI = myPropMgr.GetBooleanProperty("McsFrameworkSettings", "EnableRemoveAOI");
            }
            else
                m_blnEnableRemoveAOI = false;

        }
        #endregion //Private Methods

        #region Internal

        /// <summary>
        /// This method returns the result of the user click Yes Button to the question if they would like to save their edits or not.
        /// </summary>
        /// <returns></returns>
        internal DialogResult AlertUserSave()
        {
            DialogResult ipDlgResult = DialogResult.Cancel;
            {
                try
                {
                    string strAlertUserSave = ProductionSolutionInternalDesktop.CDBAlertUserSave;
                    // The resource text uses the literal two characters backslash and n as a
                    // separator; each piece is followed by a real newline and a tab, so the text
                    // "A\nB" becomes "A", newline, tab, "B", newline, tab.
                    string[] strSplitUserSave = strAlertUserSave.Split(new String[] { "\\n" }, StringSplitOptions.None);
                    strAlertUserSave = "";
                    foreach (string s in strSplitUserSave)
                    {
                        strAlertUserSave = strAlertUserSave + s + "\n\t";
                    }
                    // Cancel is the default button and is also returned if building or showing the
                    // message fails.
                    ipDlgResult = MessageBox.Show(strAlertUserSave, ProductionSolutionInternalDesktop.CDBAlertUserSaveCaption,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);
                }
                catch (Exception ex)
                {
                    ExceptionHandler.HandleException(this.GetType().Namespace, ex);
                }
            }
            return ipDlgResult;
        }

        #endregion

        #region StaticMembers

        #region Static Methods

        //Static Delegate method passed as a generic delegate n ICommand comparison.
        private static int CompareICommandsByName(ESRI.ArcGIS.SystemUI.ICommand x, ESRI.ArcGIS.SystemUI.ICommand y)
        {
            // Ordinal-aware culture comparison of names; a null Name on x throws.
            return x.Name.CompareTo(y.Name);
        }

        #endregion //Static Methods

        #endregion //StaticMembers
    }
}
