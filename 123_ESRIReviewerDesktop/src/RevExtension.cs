using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Utils;
using ESRI.Reviewer.Desktop.RevDesktopUtilities;

namespace ESRI.Reviewer.Desktop
{
    #region RevExtension Class
    /// <summary>
    /// <para>An extension that provides access to Reviewer.Engine and has the following responsibilities:</para>
    /// <list type="bullet">
    /// <item><description>Engine startup and shutdown</description></item>
    /// <item><description>Propagating session to other components</description></item>
    /// <item><description>Scratch pad maintenance</description></item>
    /// </list>
    /// </summary>
    #region CLASS Attributes

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4d8c99bc-5096-406c-b48a-0581399add77")]

    #endregion
    public class RevExtension : IExtension,
                                IExtensionConfig,
                                IRevExtension,
                                IReviewerExtension,
                                IDisposable,
                                _IRevEngineExtensionEvents
    {
        /// <summary>
        /// Zoom utility object, created on first use.
        /// </summary>
        ESRI.Reviewer.Public.Desktop.IRevDesktopZoomUtils m_ipRevZoomUtils;

        /// <summary>
        /// Used in zooming operations, must set report.
        /// </summary>
        IRevLocationErrViewer m_ipErrViewer;

        /// <summary>
        /// COM specific declarations.
        /// </summary>
        int m_iSessionEventCookie;

        /// <summary>
        /// Scratch workspace holding the scratch feature dataset.
        /// </summary>
        private IWorkspace m_ipScratchWS = null;

        /// <summary>
        /// Connection point for Reviewer.Engine session events.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ipSessionEventConnPoint = null;

        #region Class Constructor / Destructor Code

        /// <summary>
        /// ArcGIS Extension constructor.
        /// </summary>
        public RevExtension()
        {
        }

        /// <summary>
        /// ArcGIS Extension destructor.
        /// </summary>
        ~RevExtension()
        {
            Dispose(false);
        }

        #endregion

        #region IExtension Code

        /// <summary>
        /// Stop Reviewer.Engine.
        /// </summary>
        public void Shutdown()
        {
            // Release our event handle.
            if (m_ipSessionEventConnPoint != null)
            {
                try
                {
                    // The cookie is the one returned by Advise in Startup. A failing Unadvise is
                    // swallowed so that Shutdown still goes on to stop the session and release the
                    // engine.
                    m_ipSessionEventConnPoint.Unadvise(m_iSessionEventCookie);
                }
                catch (System.Exception)
                {
                }

                // Cleared whether or not Unadvise succeeded, so a second Shutdown does not try to
                // unadvise again.
                m_ipSessionEventConnPoint = null;
            }

            // Dropped so that the next read of ZoomUtils builds and initializes a new object.
            m_ipRevZoomUtils = null;

            // Release Reviewer.Engine.
            if (m_ipRevEngineExtension is IExtension)
            {
                // Stop any sessions still in progress.
                if (m_ipRevEngineExtension.ReviewerSession != null)
                {
                    // The event connection is already released above, so this class gets no
                    // OnStopSession for this stop, and deleteScratchLayers does not run from it.
                    m_ipRevEngineExtension.StopSession();
                }

                (m_ipRevEngineExtension as IExtension).Shutdown();
            }

            // Cleared only after the engine calls above, which still need m_ipRevEngineExtension.
            // After this, Name returns an empty string.
            m_ipApp = null;
            m_ipRevTableGUIProps = null;
            m_ipRevEngineExtension = null;
        }

        /// <summary>
        /// Retrieve the extension name.
        /// </summary>
        public string Name
        {
            get
            {
                // Null before Startup and after Shutdown or Dispose, so an empty name is returned
                // instead of throwing.
                if (m_ipRevEngineExtension != null)
                    return (m_ipRevEngineExtension as IExtension).Name;
                else
                    return "";
            }
        }

        /// <summary>
        /// Start the Reviewer Extension.  Initializes the engine, and the application pointer.
        /// </summary>
        /// <param name="initializationData">Should contain an AppRef to the host application.</param>
        public void Startup(ref object initializationData)
        {
            // Any failure during startup is swallowed. Fields assigned before the failing step
            // keep their values, so the engine can be set while session events are not hooked up.
            try
            {
                m_ipRevEngineExtension = new ESRI.Production.Reviewer.Engine.RevEngineExtensionClass();
                // An object must exist here so that later assignments to RevTableGUIProperties
                // copy into it rather than replace it.
                m_ipRevTableGUIProps = new RevTableGUIProperties();
                // If initializationData is not an AppRef, m_ipApp stays null. ZoomUtils is then
                // initialized with null, and deleteScratchLayers does nothing.
                m_ipApp = initializationData as AppRef;

                (m_ipRevEngineExtension as IExtension).Startup(ref initializationData);

                // Hook up to receive events published by Reviewer.Engine Extension.
                System.Runtime.InteropServices.ComTypes.IConnectionPointContainer ipContainer;
                ipContainer = m_ipRevEngineExtension as System.Runtime.InteropServices.ComTypes.IConnectionPointContainer;

                // If the engine exposes no connection points, no session events arrive, and the
                // scratch pad is never built or cleaned up.
                if (ipContainer != null)
                {
                    // The events interface GUID selects the connection point whose calls land in
                    // OnStartSession and OnStopSession below.
                    Guid sessionEventsInface = typeof(_IRevEngineExtensionEvents).GUID;
                    ipContainer.FindConnectionPoint(ref sessionEventsInface, out m_ipSessionEventConnPoint);

                    if (m_ipSessionEventConnPoint != null)
                    {
                        try
                        {
                            // On success the cookie is kept for Unadvise in Shutdown. A failure is
                            // swallowed and leaves the cookie at zero.
                            m_ipSessionEventConnPoint.Advise(this, out m_iSessionEventCookie);
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Retrieve the extension state.
        /// </summary>
        public esriExtensionState State
        {
            get
            {
                // State, Description and ProductName do not guard against a null engine, so they
                // throw before Startup and after Shutdown. Only Name checks for null.
                return (m_ipRevEngineExtension as IExtensionConfig).State;
            }
            set
            {
                // A rejected state change is swallowed. Read State back to learn whether it took
                // effect.
                try
                {
                    (m_ipRevEngineExtension as IExtensionConfig).State = value;
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Retrieve the Engine description.
        /// </summary>
        public string Description
        {
            get
            {
                return (m_ipRevEngineExtension as IExtensionConfig).Description;
            }
        }

        /// <summary>
        /// Retrieve the Engine ProductName.
        /// </summary>
        public string ProductName
        {
            get
            {
                return (m_ipRevEngineExtension as IExtensionConfig).ProductName;
            }
        }

        #endregion

        #region IRevExtension Code

        /// <summary>
        /// Retrieve the Zoom Utility object.
        /// </summary>
        public IRevDesktopZoomUtils ZoomUtils
        {
            get
            {
                // Created on first read and initialized with m_ipApp, so the first read must come
                // after Startup.
                if (m_ipRevZoomUtils == null)
                {
                    m_ipRevZoomUtils = new ESRI.Reviewer.Utils.ZoomUtils();
                    m_ipRevZoomUtils.Initialize(m_ipApp);
                }

                return m_ipRevZoomUtils;
            }
        }

        /// <summary>
        /// Set only by setUpScratchPGDB. It is null until the first session start, and again after
        /// Dispose.
        /// </summary>
        private ESRI.ArcGIS.Geodatabase.IFeatureDataset m_ipScratchDataset = null;
        /// <summary>
        /// Retrieve the scratch feature dataset.
        /// This should be used as temporary storage only.
        /// </summary>
        public ESRI.ArcGIS.Geodatabase.IFeatureDataset ScratchDataset
        {
            get
            {
                return m_ipScratchDataset;
            }
        }

        private bool m_bDisposed = false;

        /// <summary>
        /// Retrieve the application pointer.
        /// </summary>
        private AppRef m_ipApp = null;
        public AppRef Application
        {
            get
            {
                return m_ipApp;
            }
        }

        /// <summary>
        /// Retrieve the engine extension.
        /// </summary>
        private IRevEngineExtension m_ipRevEngineExtension = null;
        public IRevEngineExtension RevEngineExtension
        {
            get 
            {
                return m_ipRevEngineExtension;
            }
        }

        /// <summary>
        /// Retrieve/update the current table GUI properties.
        /// </summary>
        private IRevTableGUIProperties m_ipRevTableGUIProps = null;
        public IRevTableGUIProperties RevTableGUIProperties
        {
            get
            {
                return m_ipRevTableGUIProps;
            }
            set
            {
                // The first assignment keeps the given object itself. Later ones copy only its
                // TableGUIProperties into the existing object, so references handed out earlier
                // see the change. A null value throws once the field is set.
                if (m_ipRevTableGUIProps == null)
                    m_ipRevTableGUIProps = value;
                else
                    m_ipRevTableGUIProps.TableGUIProperties = value.TableGUIProperties;
            }
        }

        /// <summary>
        /// Retrieve/update the location error viewer.
        /// </summary>
        public IRevLocationErrViewer LocationErrorViewer
        {
            get
            {
                return m_ipErrViewer;
            }
            set
            {
                m_ipErrViewer = value;
            }
        }

        /// <summary>
        /// Retrieve/update the current batch job.
        /// </summary>
        private IRevBatchJob m_ipCurrBatchJob = null;
        public IRevBatchJob CurrentBatchJob
        {
            get
            {
                return m_ipCurrBatchJob;
            }
            set
            {
                m_ipCurrBatchJob = value;
            }
        }

        /// <summary>
        /// Retrieve the reviewer session.
        /// </summary>
        public IRevSession ReviewerSession
        {
            get
            {
                // Throws before Startup or after Shutdown, because the engine field is null then.
                return m_ipRevEngineExtension.ReviewerSession;
            }
        }

        /// <summary>
        /// Starts a reviewer session.
        /// </summary>
        /// <param name="ipRevSession">The session to start.</param>
        public void StartSession(IRevSession ipRevSession)
        {
            // The engine starts the session first, so the session's RevTable exists before the GUI
            // properties select on it below.
            m_ipRevEngineExtension.StartSession(ipRevSession);

            // Find our Table GUI properties.
            SetSessionTableGUIProperties(ipRevSession);
        }

        /// <summary>
        /// Stops the current reviewer session.
        /// </summary>
        public void StopSession()
        {
            m_ipRevEngineExtension.StopSession();
        }

        // Set the TableGUI properties for the session.
        private void SetSessionTableGUIProperties(IRevSession ipRevSession)
        {
            IRevTableGUIProperties ipRevTableGUIProps = null;
            bool bFoundProperties = false;

            // Only an ID of zero or more is looked up. Lower IDs go straight to the
            // default-template path.
            if (ipRevSession.RevTablePropertiesID > -1)
            {
                try
                {
                    // Try to find the session previous used table properties.               

                    ipRevTableGUIProps = RevManageTableGUIProperties.Instance.GetTableGUIProperties(ipRevSession, ipRevSession.RevTablePropertiesID);
                    if (ipRevTableGUIProps != null)
                    {
                        // The stored properties are given the session's ID and saved back, so
                        // later lookups by this ID return properties carrying the same ID.
                        if (ipRevSession.RevTablePropertiesID != ipRevTableGUIProps.TablePropertiesID)
                        {
                            ipRevTableGUIProps.TablePropertiesID = ipRevSession.RevTablePropertiesID;
                            RevManageTableGUIProperties.Instance.StoreModifiedTableGUIProperties(ipRevSession,
                                ipRevTableGUIProps);
                        }

                        bFoundProperties = true;
                    }
                }
                catch (System.Exception ex)
                {
                    // A failed lookup is treated like a missing one: the code falls through to the
                    // default template.
                    ex.ToString();	// to remove warning in build
                }
            }

            // Fallback order: the session's saved properties, then the default template, then a
            // new set named from the resource string.
            if (!bFoundProperties)
            {
                // Check if we have a default template to use.
                ipRevTableGUIProps = RevManageTableGUIProperties.Instance.GetTableGUIProperties(ipRevSession,
                    RevManageTableGUIProperties.DefaultTemplateId);

                if (ipRevTableGUIProps != null)
                {
                    // Found our default template, use it.
                    ipRevSession.RevTablePropertiesID = ipRevTableGUIProps.TablePropertiesID;
                }
                else
                {
                    // Create a new, default Table GUI properties.
                    ipRevTableGUIProps = new RevTableGUIProperties();
                    ipRevTableGUIProps.TablePropertiesName = ReviewerDesktopDotNet.TableSettingTemplateNewTemplate;
                    // The ID returned for the newly added properties becomes the session's ID, so
                    // the next start finds them in the first branch.
                    ipRevSession.RevTablePropertiesID = RevManageTableGUIProperties.Instance.AddNewTableGUIProperties(ipRevSession, ipRevTableGUIProps);
                }

            }

            // A shared default template is rebound to the current session on every start. For
            // example, session 12 gets "SESSIONID = 12".
            if (RevManageTableGUIProperties.DefaultTemplateId == ipRevSession.RevTablePropertiesID)
            {
                // Default template will always be set to the current session.
                ipRevTableGUIProps.DefinitionQuery = "SESSIONID = " + ipRevSession.SessionID.ToString();
            }

            // Clear the current selectionset off the table.
            IRevTable ipRevTable = ipRevSession.RevTable;
            ESRI.ArcGIS.Geodatabase.IQueryFilter ipQFilter;
            ipQFilter = new ESRI.ArcGIS.Geodatabase.QueryFilterClass();
            ipQFilter.WhereClause = "RECORDID = -999";
            IRevSelectionSet ipRevSSet = ipRevTable.Select(ipQFilter);
            // Replaces any selection carried over in the stored properties with the selection from
            // this filter.
            ipRevTableGUIProps.CurrentSelection = ipRevSSet;

            // Have to save a read only copy for ArcGIS code compatability,
            // if ArcGIS code compatability removed this can be removed.
            this.RevTableGUIProperties.TableGUIProperties = ipRevTableGUIProps.TableGUIProperties;
            RevUtilities.RevTableGUIPropertiesToString(this.RevTableGUIProperties);
        }

        // Setup the scratch PGDB.
        private void setUpScratchPGDB(IRevSession ipRevSession)
        {
            // Create the pGDB workspace.
            try
            {
                IScratchWorkspaceFactory ipScratchWorkspaceFactory = new ScratchWorkspaceFactoryClass();
                // A failure here is only swallowed. The next block then works with whatever
                // m_ipScratchWS holds, and its own catch reports any error.
                m_ipScratchWS = ipScratchWorkspaceFactory.CreateNewScratchWorkspace();
            }
            catch (System.Exception ex)
            {
                ex.ToString();	// to remove warning in build
            }

            // Create our layers and add them to our workspace.
            try
            {
                // Check to see if our workspace supports fields.
                IWorkspace2 ipWorkspace2 = m_ipScratchWS as IWorkspace2;
                IFeatureWorkspace ipFeatureWorkspace = m_ipScratchWS as IFeatureWorkspace;
                // Cleared first so that, if a later step throws, ScratchDataset is null rather
                // than an earlier session's dataset.
                m_ipScratchDataset = null;

                // Retrieve the spatial reference of the RevTable
                ISpatialReference ipRevTableSpatialReference = (ipRevSession.RevTable.SpatialReference as IClone).Clone() as ISpatialReference;

                // The dataset is created only when missing; otherwise it is reopened by name, so
                // repeated session starts reuse it.
                if (!ipWorkspace2.get_NameExists(esriDatasetType.esriDTFeatureDataset,
                    "SCRATCHPAD"))
                {
                    // Created our feature dataset with the same spatial reference system
                    //  as the reviewer session.
                    m_ipScratchDataset = ipFeatureWorkspace.CreateFeatureDataset(
                        "SCRATCHPAD",
                        ipRevTableSpatialReference);
                }
                else
                    m_ipScratchDataset = ipFeatureWorkspace.OpenFeatureDataset(
                        "SCRATCHPAD");

                // Check our existing datasets.
                IEnumDataset ipEnumDataset = m_ipScratchDataset.Subsets;
                ipEnumDataset.Reset();
                bool bPointFound = false;
                bool bPolyFound = false;
                bool bPolylineFound = false;

                // Only missing classes are created below; existing ones are kept as they are.
                // Names are compared case-sensitively here.
                IDataset ipTempDataset = ipEnumDataset.Next();
                while (ipTempDataset != null)
                {
                    if (ipTempDataset.Name == "POINTSCRATCHPAD")
                        bPointFound = true;
                    if (ipTempDataset.Name == "POLYGONSCRATCHPAD")
                        bPolyFound = true;
                    if (ipTempDataset.Name == "POLYLINESCRATCHPAD")
                        bPolylineFound = true;

                    ipTempDataset = ipEnumDataset.Next();
                }

                if (!bPointFound)
                {
                    // Add a point feature class to the scratch workspace.
                    IFieldsEdit ipFields = new FieldsClass();
                    // The count must be set before set_Field so that indices 0 and 1 exist.
                    ipFields.FieldCount_2 = 2;

                    // Add our OID field.
                    IFieldEdit ipOIDField = new FieldClass();
                    ipOIDField.Name = "OID";
                    ipOIDField.Type = esriFieldType.esriFieldTypeOID;
                    ipFields[0] = ipOIDField;

                    // Create our shape field.
                    IFieldEdit ipShapeField = new FieldClass();
                    IGeometryDefEdit ipGeometryDefEdit = new GeometryDefClass();

                    ipGeometryDefEdit.SpatialReference_2 = ipRevTableSpatialReference;
                    ipGeometryDefEdit.GeometryType_2 = esriGeometryType.esriGeometryPoint;
                    // The scratch classes store shapes with Z values.
                    ipGeometryDefEdit.HasZ_2 = true;
                    ipShapeField.Name = "SHAPE";
                    ipShapeField.Type = esriFieldType.esriFieldTypeGeometry;
                    ipShapeField.GeometryDef = ipGeometryDefEdit;
                    ipFields[1] = ipShapeField;

                    // Create the feature class.
                    m_ipScratchDataset.CreateFeatureClass(
                        "POINTSCRATCHPAD",
                        ipFields,
                        null,
                        null,
                        esriFeatureType.esriFTSimple,
                        "SHAPE",
                        null);
                }
                if (!bPolyFound)
                {
                    // Add a polygon feature class to the scratch workspace.
                    IFieldsEdit ipFields = new FieldsClass();
                    ipFields.FieldCount_2 = 2;

                    // Add our OID field.
                    IFieldEdit ipOIDField = new FieldClass();
                    ipOIDField.Name = "OID";
                    ipOIDField.Type = esriFieldType.esriFieldTypeOID;
                    ipFields[0] = ipOIDField;

                    // Create our shape field.
                    IFieldEdit ipShapeField = new FieldClass();
                    IGeometryDefEdit ipGeometryDefEdit = new GeometryDefClass();

                    ipGeometryDefEdit.SpatialReference_2 = ipRevTableSpatialReference;
                    ipGeometryDefEdit.GeometryType_2 = esriGeometryType.esriGeometryPolygon;
                    ipGeometryDefEdit.HasZ_2 = true;
                    ipShapeField.Name = "SHAPE";
                    ipShapeField.Type = esriFieldType.esriFieldTypeGeometry;
                    ipShapeField.GeometryDef = ipGeometryDefEdit;
                    ipFields[1] = ipShapeField;

                    // Create the feature class.
                    m_ipScratchDataset.CreateFeatureClass(
                        "POLYGONSCRATCHPAD",
                        ipFields,
                        null,
                        null,
                        esriFeatureType.esriFTSimple,
                        "SHAPE",
                        null);
                }
                if (!bPolylineFound)
                {
                    // Add a polyline feature class to the scratch workspace.
                    IFieldsEdit ipFields = new FieldsClass();
                    ipFields.FieldCount_2 = 2;

                    // Add our OID field.
                    IFieldEdit ipOIDField = new FieldClass();
                    ipOIDField.Name = "OID";
                    ipOIDField.Type = esriFieldType.esriFieldTypeOID;
                    ipFields[0] = ipOIDField;

                    // Create our shape field.
                    IFieldEdit ipShapeField = new FieldClass();
                    IGeometryDefEdit ipGeometryDefEdit = new GeometryDefClass();

                    ipGeometryDefEdit.SpatialReference_2 = ipRevTableSpatialReference;
                    ipGeometryDefEdit.GeometryType_2 = esriGeometryType.esriGeometryPolyline;
                    ipGeometryDefEdit.HasZ_2 = true;
                    ipShapeField.Name = "SHAPE";
                    ipShapeField.Type = esriFieldType.esriFieldTypeGeometry;
                    ipShapeField.GeometryDef = ipGeometryDefEdit;
                    ipFields[1] = ipShapeField;

                    // Create the feature class.
                    m_ipScratchDataset.CreateFeatureClass(
                        "POLYLINESCRATCHPAD",
                        ipFields,
                        null,
                        null,
                        esriFeatureType.esriFTSimple,
                        "SHAPE",
                        null);
                }

            }
            catch (Exception ex)
            {
                // Errors are shown to the user instead of thrown. Classes created before the
                // failure stay in the dataset.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

            // Only the local reference is dropped; the session wrapper is shared with the
            // extension and other users, so it is not released.
            if (ipRevSession != null)
            {
                ipRevSession = null;
            }
        }

        // Delete the layers.
        private void deleteScratchLayers()
        {
            // Each guard below returns quietly, leaving the layers in place when there is no
            // document, view or map.
            if (m_ipApp != null)
            {
                IMxDocument ipMxDocument = m_ipApp.Document as IMxDocument;
                if (ipMxDocument == null)
                    return;

                if (ipMxDocument.ActiveView == null)
                    return;

                IMap ipMap = ipMxDocument.ActiveView.FocusMap;
                if (ipMap == null)
                {
                    return;
                }

                //Setup the enumerator to look for layers only.
                UID pUID = new UIDClass();
                pUID.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";

                // false means layers inside group layers are not visited.
                IEnumLayer ipEnumLayer = ipMap.get_Layers(pUID, false);
                int iNumRemoved = 0;

                ipEnumLayer.Reset();
                ILayer ipLayer = ipEnumLayer.Next();
                // Stops after three removals, one per scratch name. If a name appears more than
                // once, copies after the third removal stay in the map.
                while (ipLayer != null && iNumRemoved < 3)
                {
                    // Upper-casing makes this match case-insensitive, unlike the exact
                    // dataset-name check in setUpScratchPGDB.
                    string strCheck = ipLayer.Name.ToUpper();
                    if ("POINTSCRATCHPAD" == strCheck ||
                            "POLYGONSCRATCHPAD" == strCheck ||
                                "POLYLINESCRATCHPAD" == strCheck)
                    {
                        ipMap.DeleteLayer(ipLayer);
                        iNumRemoved++;
                    }

                    ipLayer = ipEnumLayer.Next();
                }
            }
        }

        // Delete the feature dataset
        private void deleteScratchPGDB()
        {
            try
            {
                // Deletes only when the dataset allows it. Errors are swallowed so that Dispose
                // still clears its fields.
                if (m_ipScratchDataset != null)
                    if ((m_ipScratchDataset as IDataset).CanDelete())
                        (m_ipScratchDataset as IDataset).Delete();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region IDisposable Code

        /// <summary>
        /// Release the comExtension.
        /// </summary>
        public void Dispose()
        {
            // Disposing removes the scratch dataset itself. A session stop removes only its layers
            // from the map.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Release all resources.
        /// </summary>
        /// <param name="Disposing"></param>
        private void Dispose(bool Disposing)
        {
            if (!m_bDisposed)
            {
                // Set first so that a second Dispose, or the finalizer, does nothing.
                m_bDisposed = true;

                // Runs on both the Dispose and the finalizer paths.
                deleteScratchPGDB();
                m_ipScratchDataset = null;

                m_ipApp = null;
                m_ipRevTableGUIProps = null;
                m_ipRevEngineExtension = null;
                m_ipRevZoomUtils = null;
            }

            GC.SuppressFinalize(this);
        }

        #endregion

        #region _IRevEngEvents Members

        /// <summary>
        /// Receive notification of a session start event.
        /// Setup the scratch PGDB.
        /// </summary>
        /// <param name="ipRevSession"></param>
        public void OnStartSession(IRevSession ipRevSession)
        {
            // Builds or reopens the scratch dataset for the session's spatial reference each time
            // a session starts.
            setUpScratchPGDB(ipRevSession);
        }

        /// <summary>
        /// Receive notification of a session stop event.
        /// Delete scratch layers.
        /// </summary>
        public void OnStopSession()
        {
            // Only the map layers are removed here. The SCRATCHPAD dataset stays for the next
            // session until Dispose.
            deleteScratchLayers();
        }

        #endregion

        #region COM Classes

        [ComRegisterFunctionAttribute]
        private static void Reg(string regKey)
        {
            // Registers the class as both an ArcMap and an ArcCatalog extension when the assembly
            // is registered for COM. Unreg mirrors both steps.
            MxExtension.Register(regKey);
            GxExtensions.Register(regKey);
        }

        [ComUnregisterFunctionAttribute]
        private static void Unreg(string regKey)
        {
            MxExtension.Unregister(regKey);
            GxExtensions.Unregister(regKey);
        }

        #endregion

    }
    #endregion
}
