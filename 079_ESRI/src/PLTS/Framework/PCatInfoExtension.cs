/*
 * Keeps a per-document link between maps and product catalog instances, and pushes it to the
 * product library's catalog environment and to the production info extension. Startup subscribes
 * to the document's open, new and close events. Open and new both run
 * InitializeProductionInfoExtension, which looks up the environment and application properties and
 * hooks the info extension's before-save event and the page layout's focus-map changes.
 * SetPCatInstance and focus changes keep the environment's focus-map instance in step with the
 * dictionary. Before each save, the product ID, the path and one instance path per map are
 * written. Closing the document clears the state and unhooks the save and focus handlers.
 */
using System;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;

using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using System.Collections.Specialized;

namespace ESRI.PLTS.Framework
{
	/// <summary>
	/// Summary description for PCatInfoExtension.
	/// </summary>
	[Guid("7c228803-1220-48aa-b208-5243b8200839"),ClassInterface(ClassInterfaceType.None),ProgId("ESRI.PLTS.Framework.PCatInfoExtension")]
    public partial class PCatInfoExtension : StorableObject, IPCatInfoExtension, IExtension 
    {
        #region Class Members

        /// <summary>
        /// Application passed to Startup; InitializeProductionInfoExtension uses it to find the
        /// info extension.
        /// </summary>
        private IApplication m_ipApplication;
        private IMxDocument m_ipMxDoc;
        /// <summary>
        /// Page layout seen as an active view; it is kept so the same handler can be removed on
        /// close or shutdown.
        /// </summary>
        private IActiveView m_ipPageLayout;
        private IProductLibrary m_ipProductLibrary;
        private IProductionAppProperties m_ipAppProperties;
        private IPCatEnvironment m_ipPCatEnvironment;

        /// <summary>
        /// Delegates are kept in fields so Shutdown and the close handler can remove the same
        /// instances they added.
        /// </summary>
        private ESRI.ArcGIS.ArcMapUI.IDocumentEvents_OpenDocumentEventHandler m_oOpenDocumentEventHandler;
        private ESRI.ArcGIS.ArcMapUI.IDocumentEvents_NewDocumentEventHandler m_oNewDocumentEventHandler;
        private ESRI.ArcGIS.ArcMapUI.IDocumentEvents_CloseDocumentEventHandler m_oCloseDocumentEventHandler;
        private IProductionInfoExtensionEvents_OnBeforeDocumentSaveEventHandler m_oBeforeSaveEventHandler;
        private IActiveViewEvents_FocusMapChangedEventHandler m_oFocusMapChangedEventHandler;

        /// <summary>
        /// Keyed by the map objects themselves and created in Startup; calls made before a
        /// successful Startup fail inside their own catch blocks.
        /// </summary>
        private Dictionary<IMap, IPCatInstance> m_oMapDictionary;
        /// <summary>
        /// Map IDs read by Load; the list is emptied when the document closes.
        /// </summary>
        private StringCollection m_oMapIDsCollection;
        private IProductionInfoExtension m_oInfoExtension;

        private int m_intVersion;

        #endregion Class Members
        #region COM Registration Function(s)
        /// <summary>
        /// Registers the class under the desktop extension category through the MxExtension helper;
        /// failures are logged rather than thrown.
        /// </summary>
        [ComRegisterFunction(), ComVisible(false)]
        static void Register(string regKey)
        {
            try
            {
                MxExtension.Register(regKey);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(typeof(PCatInfoExtension).Namespace, ex);
            }
        }

        [ComUnregisterFunction(), ComVisible(false)]
        static void Unregister(string regKey)
        { 
            try
            {
                MxExtension.Unregister(regKey);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(typeof(PCatInfoExtension).Namespace, ex);
            }
        }

        #endregion
        #region Constructor
        
        public PCatInfoExtension()
        {
            // Records the class GUID in the base class's field.
            m_guidCLSID = this.GetType().GUID;
        }

        #endregion Constructor
        #region IExtension Implementation
        
        public string Name
        {
            get { return "Product Catalog Info Extension"; }
        }

        /// <summary>
        /// Hooked up by the desktop map application with the application: follows its document (a new or opened
        /// document starts the product catalog tracking, closing one ends it).
        /// </summary>
        public void Startup(ref object initializationData)
        {
            try
            {
                // Without an application or document, Startup returns before hooking any events,
                // so no tracking happens.
                m_ipApplication = initializationData as IApplication;
                if (m_ipApplication == null)
                    return;

                m_oMapDictionary = new Dictionary<IMap, IPCatInstance>();
                m_oMapIDsCollection = new StringCollection();
                m_ipMxDoc = m_ipApplication.Document as IMxDocument;
                if (m_ipMxDoc == null)
                    return;

                // Open and New both go to the same handler, so opening an existing document starts
                // tracking the same way a new one does.
                m_oOpenDocumentEventHandler = new ESRI.ArcGIS.ArcMapUI.IDocumentEvents_OpenDocumentEventHandler(PCatInfoExtension_NewDocument);
                ((ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event)m_ipMxDoc).add_OpenDocument(m_oOpenDocumentEventHandler);
                m_oNewDocumentEventHandler = new ESRI.ArcGIS.ArcMapUI.IDocumentEvents_NewDocumentEventHandler(PCatInfoExtension_NewDocument);
                ((ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event)m_ipMxDoc).add_NewDocument(m_oNewDocumentEventHandler);
                m_oCloseDocumentEventHandler = new ESRI.ArcGIS.ArcMapUI.IDocumentEvents_CloseDocumentEventHandler(PCatInfoExtension_CloseDocument);
                ((ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event)m_ipMxDoc).add_CloseDocument(m_oCloseDocumentEventHandler);
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Starts tracking the document: the product library's catalog environment and application properties, the
        /// document's production information (written before each save), and the page layout's focus map.
        /// </summary>
        private void InitializeProductionInfoExtension()
        {
            // The library can be absent; the environment and properties then keep whatever values
            // they had before.
            m_ipProductLibrary = CDBDesktopUtilities.GetProductLibrary();
            if (m_ipProductLibrary != null)
            {
                m_ipPCatEnvironment = m_ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                m_ipAppProperties = m_ipProductLibrary.Extension.ApplicationProperties;
            }

            UID ipInfoExtensionID = new UIDClass();
            // The "B" format gives the braced GUID form that a UID value takes.
            ipInfoExtensionID.Value = typeof(ProductionInfoExtensionClass).GUID.ToString("B");
            // If the info extension is not loaded, no before-save handler is attached, and nothing
            // is written at save time.
            m_oInfoExtension = m_ipApplication.FindExtensionByCLSID(ipInfoExtensionID) as IProductionInfoExtension;
            if (m_oInfoExtension != null)
            {
                m_oBeforeSaveEventHandler = new IProductionInfoExtensionEvents_OnBeforeDocumentSaveEventHandler(InfoExtension_OnBeforeDocumentSave);
                ((IProductionInfoExtensionEvents_Event)m_oInfoExtension).OnBeforeDocumentSave += m_oBeforeSaveEventHandler;
            }

            // Each open or new subscribes here once; the close handler removes the subscription,
            // so subscriptions do not pile up across documents.
            m_ipPageLayout = m_ipMxDoc.PageLayout as IActiveView;
            if (m_ipPageLayout != null)
            {
                m_oFocusMapChangedEventHandler = new IActiveViewEvents_FocusMapChangedEventHandler(PCatInfoExtension_FocusMapChanged);
                ((IActiveViewEvents_Event)m_ipPageLayout).FocusMapChanged += m_oFocusMapChangedEventHandler;
            }
        }

        /// <summary>
        /// Null checks are needed because Startup may have returned before creating any handler.
        /// </summary>
        public void Shutdown()
        {
            try
            {
                ExceptionHandler.WriteMessage("Production Framework", "Begin shutdown PCatInfoExtension");

                if (m_ipMxDoc != null)
                {
                    if (m_oOpenDocumentEventHandler != null)
                        ((ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event)m_ipMxDoc).remove_OpenDocument(m_oOpenDocumentEventHandler);

                    if (m_oNewDocumentEventHandler != null)
                        ((ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event)m_ipMxDoc).remove_NewDocument(m_oNewDocumentEventHandler);

                    if (m_oCloseDocumentEventHandler != null)
                        ((ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event)m_ipMxDoc).remove_CloseDocument(m_oCloseDocumentEventHandler);
                }

                if (m_ipPageLayout != null)
                {
                    if (m_oFocusMapChangedEventHandler != null)
                        ((IActiveViewEvents_Event)m_ipPageLayout).FocusMapChanged -= m_oFocusMapChangedEventHandler;
                }

                ExceptionHandler.WriteMessage("Production Framework", "End shutdown PCatInfoExtension");
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        #endregion IExtension Implementation
        #region IPCatInfoExtension Implementation
        
        /// <summary>
        /// The indexer adds or replaces the entry, and a null instance is stored as given. When the
        /// map is the current focus map, the environment is updated at once, because
        /// FocusMapChanged fires only when the focus changes.
        /// </summary>
        public void SetPCatInstance(IPCatInstance ipPCatInstance, IMap ipMap)
        {
            try
            {
                if (ipMap != null)
                {
                    m_oMapDictionary[ipMap] = ipPCatInstance;
                    if (m_ipMxDoc != null)
                    {
                        IMap ipFocusMap = m_ipMxDoc.FocusMap;
                        if (ipFocusMap == ipMap)
                        {
                            IProductLibrary m_ipProductLibrary = CDBDesktopUtilities.GetProductLibrary();
                            IPCatEnvironment ipPCatEnvironment = m_ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                            ipPCatEnvironment.FocusMapPCatInstance = ipPCatInstance;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Returns null when the map has no entry; a null map makes TryGetValue throw, which is
        /// logged, and null is returned.
        /// </summary>
        public IPCatInstance GetPCatInstance(IMap ipMap)
        {
            IPCatInstance ipPCatInstance = null;
            try
            {
                m_oMapDictionary.TryGetValue(ipMap, out ipPCatInstance);
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }

            return ipPCatInstance;
        }

        #endregion IPCatInfoExtension Implementation
        #region Event Handlers

        /// <summary>
        /// Also handles OpenDocument; without a document it does nothing.
        /// </summary>
        private void PCatInfoExtension_NewDocument()
        {
            try
            {
                if (m_ipMxDoc != null)
                {
                    InitializeProductionInfoExtension();
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// The order is: clear the per-document state, reset the product settings, then unhook the
        /// focus handler and drop the page layout, so the next open or new subscribes exactly once.
        /// </summary>
        private void PCatInfoExtension_CloseDocument()
        {
            try
            {
                m_oMapDictionary.Clear();
                m_oMapIDsCollection.Clear();
                ShutdownProductionInfoExtension();

                if (m_ipPageLayout != null)
                {
                    if (m_oFocusMapChangedEventHandler != null)
                        ((IActiveViewEvents_Event)m_ipPageLayout).FocusMapChanged -= m_oFocusMapChangedEventHandler;
                }

                m_ipPageLayout = null;

                // Forces a collection and waits for finalizers, so objects from the closed
                // document are finalized before this returns.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Clears the current product ID and path and the active catalog entry, then saves the
        /// environment; this runs only if a library was found when tracking started. It also
        /// detaches the before-save handler.
        /// </summary>
        private void ShutdownProductionInfoExtension()
        {
            if (this.m_ipProductLibrary != null)
            {
                ((IProductionAppPropertiesAdmin)m_ipAppProperties).CurrentProductID = null;
                ((IProductionAppPropertiesAdmin)m_ipAppProperties).CurrentProductPath = null;

                m_ipPCatEnvironment.ActivePCatEntry = null;
                ((IPCatEnvironmentAdmin)m_ipPCatEnvironment).SavePCatEnvironment();
            }

            if (m_oInfoExtension != null)
            {
                if (m_oBeforeSaveEventHandler != null)
                    ((IProductionInfoExtensionEvents_Event)m_oInfoExtension).OnBeforeDocumentSave -= m_oBeforeSaveEventHandler;

                m_oInfoExtension = null;
            }
        }

        /// <summary>
        /// Builds one path per map in document order, with an empty string for maps without an
        /// instance, so position i matches map i. Example: with three maps where only the second
        /// has an instance, the array is "", its path, "".
        /// </summary>
        private void InfoExtension_OnBeforeDocumentSave()
        {
            try
            {
                if (m_ipAppProperties != null)
                {
                    m_oInfoExtension.PCatEntryID = m_ipAppProperties.CurrentProductID;
                    m_oInfoExtension.PCatEntryPath = m_ipAppProperties.CurrentProductPath;
                }

                if (m_oMapDictionary != null)
                {
                    IBSTRArray ipPCatInstancePathArray = new BSTRArray();
                    string strPath = null;

                    IMaps ipMapCollection = m_ipMxDoc.Maps;
                    for (int i = 0; i < ipMapCollection.Count; i++)
                    {
                        IMap ipCurrentMap = ipMapCollection[i];
                        IPCatInstance ipPCatInstance;
                        m_oMapDictionary.TryGetValue(ipCurrentMap, out ipPCatInstance);

                        if (ipPCatInstance != null)
                        {
                            strPath = ipPCatInstance.PCatID.Path;
                        }
                        else
                        {
                            strPath = "";
                        }

                        ipPCatInstancePathArray.AddString(strPath);
                    }
                    m_oInfoExtension.PCatInstancesList = ipPCatInstancePathArray;
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Runs only while the dictionary has entries; a focus map with no entry sets the
        /// environment's focus instance to null.
        /// </summary>
        private void PCatInfoExtension_FocusMapChanged()
        {
            try
            {
                IPCatInstance ipFocusMapPCatInstance = null;
                
                if (m_oMapDictionary.Count > 0)
                {
                    if (m_ipMxDoc != null)
                    {
                        IMap ipFocusMap = m_ipMxDoc.FocusMap;
                        if (ipFocusMap != null)
                        {
                            m_oMapDictionary.TryGetValue(ipFocusMap, out ipFocusMapPCatInstance);

                            IProductLibrary m_ipProductLibrary = CDBDesktopUtilities.GetProductLibrary();
                            if(m_ipProductLibrary != null)
                            {
                                if (m_ipProductLibrary.FindComponentByName("PCatEnvironment") is IPCatEnvironment)
                                {
                                    IPCatEnvironment ipPCatEnvironment = (IPCatEnvironment)m_ipProductLibrary.FindComponentByName("PCatEnvironment");
                                    ipPCatEnvironment.FocusMapPCatInstance = ipFocusMapPCatInstance;
                                } // end if (m_ipProductLibrary.FindComponentByName("PCatEnvironment") is IPCatEnvironment)
                            } // end if(m_ipProductLibrary != null)
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        #endregion Event Handlers
        #region StorableObject Overrides
    
        /// <summary>
        /// After the base data, writes -1 as the version marker, which tells Load that no map list
        /// follows.
        /// </summary>
        public override void Save(IStream pstm, int fClearDirty)
        {
            try
            {
                base.Save(pstm, fClearDirty);

                // Persist Version ID
                m_oPersistStreamHelper.SaveInt32(pstm, -1); // Support for removed data, version 0
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Reads the marker after the base data; -1 stops there. Zero or more means a count
        /// followed by that many map ID strings; for example, marker 0 and count 2 read two strings
        /// into m_oMapIDsCollection.
        /// </summary>
        public override void Load(IStream pstm)
        {
            try
            {
                base.Load(pstm);
                
                // Read Version ID
                int intSupportForRemovedData = m_oPersistStreamHelper.ReadInt32(pstm); // Version 0
                
                if (intSupportForRemovedData >= 0)
                {
                    // Read PCatInstances
                    int intMapCount = m_oPersistStreamHelper.ReadInt32(pstm);

                    for (int i = 0; i < intMapCount; i++)
                    {
                        string strMapID = m_oPersistStreamHelper.ReadString(pstm);
                        m_oMapIDsCollection.Add(strMapID);
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        #endregion StorableObject Overrides
        #region Private Methods

        /// <summary>
        /// Resolves a full map ID path to an instance through the environment's GetPCatEntryByPath.
        /// It returns null when the library, its workspace or the environment is missing, when the
        /// ID is empty, or when the entry is not an instance.
        /// </summary>
        private static IPCatInstance GetPCatInstance(string strFullMapId)
        {
            IPCatInstance ipPCatInstance = null;
            try
            {
                IProductLibrary m_ipProductLibrary = CDBDesktopUtilities.GetProductLibrary();
                if (m_ipProductLibrary != null && m_ipProductLibrary.Workspace != null)
                {
                    if (m_ipProductLibrary.FindComponentByName("PCatEnvironment") is IPCatEnvironment)
                    {
                        if (strFullMapId != null && strFullMapId.Length > 0)
                        {
                            IPCatEnvironment ipPCatEnvironment = (IPCatEnvironment)m_ipProductLibrary.FindComponentByName("PCatEnvironment");
                            IPCatEntry ipPCatEntry = ipPCatEnvironment.GetPCatEntryByPath(strFullMapId);
                            ipPCatInstance = ipPCatEntry as IPCatInstance;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(typeof(PCatInfoExtension).Namespace, exc);
            }
            return ipPCatInstance;
        }

        #endregion Private Methods
    }
}
