using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Utils;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.Production.Desktop;
using System.Windows.Forms;
using ESRI.Production.Reviewer.Engine;


namespace ESRI.Production.Reviewer.Desktop
{
	/// <summary>
	/// Desktop extension that wraps the engine extension, forwards Name, State, Description and
	/// ProductName to it, and listens to its session events.
	/// </summary>
	[Guid("4d8c99bc-5096-406c-b48a-0581399add77")]
	[ClassInterface(ClassInterfaceType.None)]
	public class RevExtension :  IExtension, 
                                         IExtensionConfig, 
                                         IRevExtension, 
                                         IReviewerExtension,
                                         System.IDisposable,
                                         _IRevEngineExtensionEvents
	{
		
		private bool m_bDisposed = false;
		private AppRef m_ipApp = null;
		private IRevEngineExtension m_ipRevEngineExtension = null;
		private IRevTableGUIProperties m_ipRevTableGUIProps = null;
		private IFeatureDataset m_ipScratchDataset = null;
		private IRevDesktopZoomUtils m_ipRevZoomUtils = null;
		private IRevLocationErrViewer m_ipErrViewer = null;
		private IRevBatchJob m_ipCurrBatchJob = null;
		private IWorkspace m_ipScratchWS = null;

		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ipSessionEventConnPoint = null;

		int m_iSessionEventCookie = 0;

		#region ArcGIS "Component Category Registration"
		/// <summary>
		/// The extension is registered in both the ArcMap and ArcCatalog extension categories.
		/// </summary>
		[ComRegisterFunction()]
		private static void Reg(string regKey)
		{
			MxExtension.Register(regKey);
			GxExtensions.Register(regKey);
		}

		[ComUnregisterFunction()]
		private static void Unreg(string regKey)
		{
			MxExtension.Unregister(regKey);
			GxExtensions.Unregister(regKey);
		}

		#endregion
		public RevExtension()
		{
		}
		~RevExtension()
		{
			Dispose(false);
		}

        
		public void Shutdown()
		{
            ExceptionHandler.WriteMessage("Reviewer Desktop", "Reviewer Desktop Extension Shutdown Begin");
			// Unadvise runs before the engine extension is released. If it fails, the error is
			// logged and the connection point is still dropped.
			if ( m_ipSessionEventConnPoint != null ) {
				try {
					m_ipSessionEventConnPoint.Unadvise(m_iSessionEventCookie);
				} catch ( Exception ex) {
                    ExceptionHandler.HandleException("Data Reviewer", ex);
				}

				m_ipSessionEventConnPoint = null;
			}
			m_ipRevZoomUtils = null;

			// This is false when the engine extension is null, so a Shutdown after a failed
			// Startup skips the engine.
			if ( m_ipRevEngineExtension is IExtension ) {
			// stop engine, in case it's still running:
				if ( m_ipRevEngineExtension.ReviewerSession != null )
                    m_ipRevEngineExtension.StopSession();

				(m_ipRevEngineExtension as IExtension).Shutdown(); //shutdown engine extension
			}

			m_ipApp = null;
			m_ipRevTableGUIProps = null;
			m_ipRevEngineExtension = null;
            ExceptionHandler.WriteMessage("Reviewer Desktop", "Reviewer Desktop Extension Shutdown End");
		}

		public string Name
		{
			get 
			{
				// This returns "" until Startup has created the engine extension.
				if ( m_ipRevEngineExtension != null )
					return (m_ipRevEngineExtension as IExtension).Name;
				else
					return "";
			}
		}

		public void Startup(ref object initializationData)
		{
            ExceptionHandler.WriteMessage("Reviewer Desktop", "Reviewer Desktop Extension Startup Begin");

			try {
				// Startup order: create the engine extension, start it, then sink its events. Any
				// failure is logged, and startup still ends with fields possibly half set.
				m_ipRevEngineExtension = new RevEngineExtensionClass();
				m_ipRevTableGUIProps = new RevTableGUIProperties();
				m_ipApp = initializationData as AppRef;

				//# The issue is with mixing VTable and ITable bindings, that is the stuff in 
				//# the ESRI.ArcGIS.Geodatabase.tlb that was created last fall vs. prior to that. 
				//# Unfortunately if there is any mixing of the two interop dlls, the data passed 
				//# down from the app will be marshalled as a VTable_IApplicationRef by default, 
				//# and the cast to a the strongly type IApplicationRef type that you cast 
				//# to as in "ipAppRef = (IApplicationRef) ipApp;" will fail. 
				//# The workaround for now is to simply declare the input of type "object" not the strongly 
				//# typed Vtable_IApplicationRef and you can then cast to IApplicationRef.

				(m_ipRevEngineExtension as IExtension).Startup(ref initializationData);

				// setup event handler for ReviewerEngineExtension
				System.Runtime.InteropServices.ComTypes.IConnectionPointContainer ipCPContainer = m_ipRevEngineExtension as System.Runtime.InteropServices.ComTypes.IConnectionPointContainer;

				if ( ipCPContainer != null )
				{
					Guid sessionEventGuid = typeof(_IRevEngineExtensionEvents).GUID;

					ipCPContainer.FindConnectionPoint(ref sessionEventGuid, out m_ipSessionEventConnPoint);

					if ( m_ipSessionEventConnPoint != null )
					{
						// sink the connection point:
						try {
							// Passing this makes OnStartSession and OnStopSession receive the
							// engine's session events. The cookie is kept for Unadvise in
							// Shutdown.
							m_ipSessionEventConnPoint.Advise(this, out m_iSessionEventCookie);
						} catch ( Exception ex ) {
                            ExceptionHandler.HandleException("Data Reviewer", ex);
						}
					}
				}
			} catch ( Exception ex ) {
                ExceptionHandler.HandleException("Data Reviewer", ex);
			}
            ExceptionHandler.WriteMessage("Reviewer Desktop", "Reviewer Desktop Extension Startup End");
		}

		public ESRI.ArcGIS.esriSystem.esriExtensionState State 
		{
			// Valid only between Startup and Shutdown. At other times m_ipRevEngineExtension is
			// null and this throws.
			get { return (m_ipRevEngineExtension as IExtensionConfig).State; }
			set 
			{
				try {
					(m_ipRevEngineExtension as IExtensionConfig).State = value;
				} catch ( Exception ex ) {
                    ExceptionHandler.HandleException("Data Reviewer", ex);						
				}
			}
		}

		public string Description 
		{
			get { return (m_ipRevEngineExtension as IExtensionConfig).Description; }
		}

		public string ProductName 
		{
			get { return (m_ipRevEngineExtension as IExtensionConfig).ProductName; }
		}

		public IRevDesktopZoomUtils ZoomUtils 
		{
			get 
			{
				//# Create Zoom functions object
				if ( m_ipRevZoomUtils == null ) {
					m_ipRevZoomUtils = new ZoomUtils();
					m_ipRevZoomUtils.Initialize(m_ipApp);
				}	
				return m_ipRevZoomUtils;
			}
		}

		public IFeatureDataset ScratchDataset 
		{
			get { return m_ipScratchDataset; }
		}

		public ESRI.ArcGIS.Framework.AppRef Application 
		{
			get { return m_ipApp; }
		}

		public IRevEngineExtension RevEngineExtension 
		{
			get { return m_ipRevEngineExtension;}
		}

		public IRevTableGUIProperties RevTableGUIProperties 
		{	
			get
			{	
				return m_ipRevTableGUIProps;
			}
			// The first assignment keeps the given object. Later assignments copy only
			// TableGUIProperties into the existing object, so its identity never changes after
			// that.
			set
			{
				if ( m_ipRevTableGUIProps == null) {
                    m_ipRevTableGUIProps = value;
                } else { // Need to only set the m_ipRevTableGUIProps as the IRevTableGUIProperties interface declares:
					m_ipRevTableGUIProps.TableGUIProperties = value.TableGUIProperties;
				}
			}
		}

		public IRevLocationErrViewer LocationErrorViewer 
		{
			get { return m_ipErrViewer; }
			set { m_ipErrViewer = value;}
		}

		public IRevBatchJob CurrentBatchJob 
		{
			get { return m_ipCurrBatchJob;}
			set { m_ipCurrBatchJob = value;}
		}

		public IRevSession ReviewerSession 
		{
			get { return m_ipRevEngineExtension.ReviewerSession; }
		}

		public void StartSession(IRevSession ipRevSession) 
		{
            m_ipRevEngineExtension.StartSession(ipRevSession);
			SetSessionTableGUIProperties(ipRevSession);
        }

		public void StopSession() 
		{
            m_ipRevEngineExtension.StopSession();
        }

		private void SetSessionTableGUIProperties(IRevSession ipRevSession)
		{

			IRevTableGUIProperties tableGUIProps = null;
			bool onAssociatedSetting = false;

			// An ID of -1 or below means no table settings are assigned yet. Lookup failures are
			// swallowed and fall through to the default template.
			if ( ipRevSession.RevTablePropertiesID > -1 )
			{
				try
				{
                    // Get associated table properties from database
                    tableGUIProps = RevManageTableGUIProperties.Instance.GetTableGUIProperties(ipRevSession, ipRevSession.RevTablePropertiesID);

					//update previously assigned gui if required
					if(tableGUIProps != null)
					{
						// If the assignment doesn't matche, then update. Can happpen with import
						if(ipRevSession.RevTablePropertiesID != tableGUIProps.TablePropertiesID)
						{
							tableGUIProps.TablePropertiesID = ipRevSession.RevTablePropertiesID;
							RevManageTableGUIProperties.Instance.StoreModifiedTableGUIProperties(ipRevSession, tableGUIProps);
						}
						onAssociatedSetting = true;
					}
				}
				catch(Exception ex)
				{
					//  This will occur when the table properties are not found in the DB
					ex.ToString();
				}
			}

			//No associated property found, create a new one:
			if(!onAssociatedSetting)
			{
				tableGUIProps = RevManageTableGUIProperties.Instance.GetTableGUIProperties(ipRevSession, RevManageTableGUIProperties.DefaultTemplateId);
				if(tableGUIProps != null)
				{
					
					ipRevSession.RevTablePropertiesID = tableGUIProps.TablePropertiesID;
				}
				else
				{
					// This should never occur since the templates are created in the DLL. But just in case...
					
					tableGUIProps = new RevTableGUIProperties();
					tableGUIProps.TablePropertiesName = ReviewerDesktopDotNet.TableSettingTemplateNewTemplate;
					ipRevSession.RevTablePropertiesID = RevManageTableGUIProperties.Instance.AddNewTableGUIProperties(ipRevSession, tableGUIProps);
				}
			}
            
			// Make the default template match the session
			if(RevManageTableGUIProperties.DefaultTemplateId == ipRevSession.RevTablePropertiesID)
			{
				// The default template is shared by every session, so its definition query is
				// narrowed to the current one, e.g. SessionID 12 gives "SESSIONID = 12". This is
				// set only on the in-memory copy and is not stored back.
				tableGUIProps.DefinitionQuery = "SESSIONID = " + ipRevSession.SessionID.ToString(); 
			}     

			//initialize with an empty selectionset, since it's required by grid
			IRevTable pTable = ipRevSession.RevTable;
			IQueryFilter pQF = new QueryFilterClass();
			// The grid needs a selection set. A where clause that matches no record gives an empty
			// one.
			pQF.WhereClause = "RECORDID = -999";//select nothing
			IRevSelectionSet pNewSelectionSet = pTable.Select(pQF);
			tableGUIProps.CurrentSelection = pNewSelectionSet;

			// The setter copies into the object created in Startup rather than replacing it, so
			// references to RevTableGUIProperties held elsewhere see this session's settings.
			RevTableGUIProperties.TableGUIProperties = tableGUIProps.TableGUIProperties;
            ESRI.Production.Reviewer.Desktop.RevDesktopUtilities.RevUtilities.RevTableGUIPropertiesToString(RevTableGUIProperties);
		}

		/// <summary>
		/// Errors from creating the workspace are swallowed. Errors from the dataset and class
		/// steps are shown to the user in a message box.
		/// </summary>
		private void setUpScratchPGDB(IRevSession ipRevSession)
		{
			try
			{
				IScratchWorkspaceFactory pScratchWorkspaceFactory 
					= new ScratchWorkspaceFactoryClass();
				m_ipScratchWS = pScratchWorkspaceFactory.CreateNewScratchWorkspace();
			}
			catch(Exception ex)
			{
				//We encountered error while create scratch WS, Trace Record it
				ex.ToString();
			}

						
				
	#region Step 2:Make sure that certain FD/FC/Subtype are created.
			try
			{
				IWorkspace2 pScratchWS = m_ipScratchWS as IWorkspace2;
				IFeatureWorkspace pFeatureWorkspace = m_ipScratchWS as IFeatureWorkspace;

				// This is reset first, so a failure below leaves it null instead of pointing at
				// the previous session's dataset.
				m_ipScratchDataset = null;

				// The spatial reference is cloned so the scratch dataset and its classes do not
				// share the session table's object.
				ISpatialReference pSpatialReference = 
					((IClone)ipRevSession.RevTable.SpatialReference).Clone() 
					as ISpatialReference;
				
				//Check whether FD "SCRATCHPAD" is present
				if (!pScratchWS.get_NameExists(esriDatasetType.esriDTFeatureDataset, 
					"SCRATCHPAD"))
				{
					m_ipScratchDataset 
						= pFeatureWorkspace.CreateFeatureDataset("SCRATCHPAD", 
						pSpatialReference);
				}
				else
				{
					m_ipScratchDataset 
						= pFeatureWorkspace.OpenFeatureDataset("SCRATCHPAD");
				}
				
				//Once FD is create make sure 3 Spatial FC was created for DWFT
				IEnumDataset pDatasetEnumerator = m_ipScratchDataset.Subsets;
				pDatasetEnumerator.Reset();
				bool bPointScratchPadPresent = false;
				bool bPolygonScratchPadPresent = false;
				bool bPolylineScratchPadPresent = false;
				IDataset pMember = pDatasetEnumerator.Next();
				while ( pMember != null)
				{
					if (pMember.Name == "POINTSCRATCHPAD")
						bPointScratchPadPresent = true;
					if (pMember.Name == "POLYGONSCRATCHPAD")
						bPolygonScratchPadPresent = true;
					if (pMember.Name == "POLYLINESCRATCHPAD")
						bPolylineScratchPadPresent = true;
					pMember = pDatasetEnumerator.Next();
				}

				if (!bPointScratchPadPresent)
				{
					//Make a new field collection
					IFields pAFields = new FieldsClass();			
					((IFieldsEdit)pAFields).FieldCount_2 = 2;

					//OID
					IFieldEdit pOIDField = new FieldClass();
					pOIDField.Name_2 = "OID";
					pOIDField.Type_2 = esriFieldType.esriFieldTypeOID;
					((IFieldsEdit)pAFields)[0] = pOIDField;

					//Geometry Field - SHAPE
					IFieldEdit pGeoField = new FieldClass();
					IGeometryDefEdit pGeoDefEdit = new GeometryDefClass();
					pGeoDefEdit.SpatialReference_2 = pSpatialReference;
					pGeoDefEdit.GeometryType_2 = esriGeometryType.esriGeometryPoint;
					pGeoDefEdit.HasZ_2 = true;

					pGeoField.Name_2 = "SHAPE";
					pGeoField.Type_2 = esriFieldType.esriFieldTypeGeometry;
					pGeoField.GeometryDef_2 = pGeoDefEdit;
					((IFieldsEdit)pAFields)[1] = pGeoField;
					
					//Create point feature class
					m_ipScratchDataset.CreateFeatureClass("POINTSCRATCHPAD", 
						pAFields, null, null, 
						esriFeatureType.esriFTSimple, "SHAPE",null);
				}

				if (!bPolygonScratchPadPresent)
				{
					//Make a new field collection
					IFields pAFields = new FieldsClass();			
					((IFieldsEdit)pAFields).FieldCount_2 = 2;

					//OID
					IFieldEdit pOIDField = new FieldClass();
					pOIDField.Name_2 = "OID";
					pOIDField.Type_2 = esriFieldType.esriFieldTypeOID;
					((IFieldsEdit)pAFields)[0] = pOIDField;

					//Geometry Field - SHAPE
					IFieldEdit pGeoField = new FieldClass();
					IGeometryDefEdit pGeoDefEdit = new GeometryDefClass();
					pGeoDefEdit.SpatialReference_2 = pSpatialReference;
					pGeoDefEdit.GeometryType_2 = esriGeometryType.esriGeometryPolygon;
					pGeoDefEdit.HasZ_2 = true;

					pGeoField.Name_2 = "SHAPE";
					pGeoField.Type_2 = esriFieldType.esriFieldTypeGeometry;
					pGeoField.GeometryDef_2 = pGeoDefEdit;
					((IFieldsEdit)pAFields)[1] = pGeoField;
					
					//Create polygon feature class
					m_ipScratchDataset.CreateFeatureClass("POLYGONSCRATCHPAD", 
						pAFields, null, null, 
						esriFeatureType.esriFTSimple, "SHAPE",null);
				}

				if (!bPolylineScratchPadPresent)
				{
					//Make a new field collection
					IFields pAFields = new FieldsClass();			
					((IFieldsEdit)pAFields).FieldCount_2 = 2;

					//OID
					IFieldEdit pOIDField = new FieldClass();
					pOIDField.Name_2 = "OID";
					pOIDField.Type_2 = esriFieldType.esriFieldTypeOID;
					((IFieldsEdit)pAFields)[0] = pOIDField;

					//Geometry Field - SHAPE
					IFieldEdit pGeoField = new FieldClass();
					IGeometryDefEdit pGeoDefEdit = new GeometryDefClass();
					pGeoDefEdit.SpatialReference_2 = pSpatialReference;
					pGeoDefEdit.GeometryType_2 = esriGeometryType.esriGeometryPolyline;
					pGeoDefEdit.HasZ_2 = true;

					pGeoField.Name_2 = "SHAPE";
					pGeoField.Type_2 = esriFieldType.esriFieldTypeGeometry;
					pGeoField.GeometryDef_2 = pGeoDefEdit;
					((IFieldsEdit)pAFields)[1] = pGeoField;
					
					//Create polyline feature class
					m_ipScratchDataset.CreateFeatureClass("POLYLINESCRATCHPAD", 
						pAFields, null, null, 
						esriFeatureType.esriFTSimple, "SHAPE",null);
				}

			}

			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}

			// Only the local reference to the session passed in by the event is dropped; the
			// session wrapper is shared with the extension and other users, so it is not released.
			if(null != ipRevSession)
			{
				ipRevSession = null;
			}

	#endregion
		}

		/// <summary>
		/// Scratch layers are removed only from the focus map of the active view. If there is no
		/// document, view or map, this does nothing.
		/// </summary>
		private void deleteScratchLayers()
		{
			
			IMxDocument pMXDoc = null;
			if(null != this.m_ipApp)
				pMXDoc = m_ipApp.Document as IMxDocument;
			if(null == pMXDoc)
				return;
			if(null == pMXDoc.ActiveView)
				return;
			IMap pMap = pMXDoc.ActiveView.FocusMap;
			if ( pMap == null )
				return;

			UID pUID = new UIDClass();
			pUID.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";//Feature Layers Only
			IEnumLayer pEnumLayer = pMap.get_Layers(pUID, false);
			int layerCount = 0;
			pEnumLayer.Reset();

			//The goal here is to find exactly 3 scratch layers and delete them.
			ILayer pLayer = pEnumLayer.Next();
			// This stops after three deletions. If the map has, say, two POINTSCRATCHPAD layers
			// and one POLYLINESCRATCHPAD layer, the POLYGONSCRATCHPAD layer stays.
			while((null != pLayer) && (layerCount < 3))
			{
				// Layer names are compared upper-cased, so matching is case-insensitive. The
				// dataset check in setUpScratchPGDB compares names exactly.
				string layerName = pLayer.Name.ToUpper();
				if ( "POINTSCRATCHPAD" == layerName ||
					 "POLYGONSCRATCHPAD" == layerName ||
					 "POLYLINESCRATCHPAD" == layerName )
				{
					pMap.DeleteLayer(pLayer);
					layerCount++;
				}
				pLayer = pEnumLayer.Next();
			}
		}

		/// <summary>
		/// This deletes only the SCRATCHPAD dataset, and any error is ignored.
		/// </summary>
		private void deleteScratchPGDB()
		{
			try
			{
				if(m_ipScratchDataset != null)
				{
					IDataset datasetToDelete = m_ipScratchDataset as IDataset;
					if(datasetToDelete.CanDelete())
					{
						datasetToDelete.Delete();
					}
				}
			}
			catch(Exception)
			{
			}
		}

		#region Dispose
    
		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion

		/// <summary>
		/// Runs once: the flag is set before any cleanup, so a second Dispose call, or the
		/// finalizer after an explicit Dispose, does nothing. Only this path deletes the scratch
		/// dataset; Shutdown does not.
		/// </summary>
		private void Dispose(bool Disposing)
		{
			if(!m_bDisposed)
			{
				m_bDisposed = true;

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

        #region _IRevEngineExtensionEvents Members

        /// <summary>
        /// Each session start makes sure the scratch dataset and its three classes exist.
        /// </summary>
        public void OnStartSession(IRevSession ipRevSession)
        {
            setUpScratchPGDB(ipRevSession);
        }

        /// <summary>
        /// Session stop removes only the map layers. The scratch dataset remains until Dispose.
        /// </summary>
        public void OnStopSession()
        {
            deleteScratchLayers();
        }

        #endregion
    }
}
