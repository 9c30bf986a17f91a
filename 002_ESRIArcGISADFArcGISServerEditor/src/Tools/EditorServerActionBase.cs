using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
    using LayerDescription = ESRI.ArcGIS.ADF.ArcGISServer.LayerDescription;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Geodatabase;
    using esriGeom = ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.ADF.Web.UI.WebControls;
    using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.Local;
    using ESRI.ArcGIS.Server;


    /// <summary>
    /// Abstract base class for providing basic functionality to all EditorTools that run on server
    /// </summary>
    public abstract class EditorServerActionBase
    {
        /// <summary>
        /// Defined Editor
        /// </summary>
        private Editor m_editor;
        /// <summary>
        /// Current ServerContext
        /// </summary>
        private IServerContext m_serverContext;
        /// <summary>
        /// Current IMap
        /// </summary>
        private IMap m_map;
        /// <summary>
        /// The maps ServerObject, casted as IMapServer
        /// </summary>
        private IMapServer m_mapserver;
        /// <summary>
        /// The DataSet of the feature layer
        /// </summary>
        private IDataset m_dataSet;
        /// <summary>
        /// WorkspaceEdit of DataSet
        /// </summary>
        private IWorkspaceEdit2 m_workspaceEdit;
        /// <summary>
        /// JSMap
        /// </summary>
        private ESRI.ArcGIS.ADF.Web.UI.WebControls.Map m_adfMap;
        /// <summary>
        /// Layer Description
        /// </summary>
        private LayerDescription m_layerDescription;
        /// <summary>
        /// Minimim # of selected features
        /// </summary>
        private int m_minSelFeatures;

        /// <summary>
        /// Set from the toolbar before Init; zero or less turns off the selection count check in
        /// FinishInit.
        /// </summary>
        internal int MinSelectedFeatures
        {
            get { return m_minSelFeatures; }
            set { m_minSelFeatures = value; }
        }

        /// <summary>
        /// Returns the Editor that initialized this ServerEditorTool.
        /// </summary>
        public Editor Editor
        {
            get { return m_editor; }
        }
        /// <summary>
        /// Returns the current ServerContext
        /// </summary>
        public IServerContext ServerContext
        {
            get { return m_serverContext; }
        }
        /// <summary>
        /// Returns the current map
        /// </summary>
        public IMap IMap
        {
            get { return m_map; }
        }
        /// <summary>
        /// Returns the current mapServer
        /// </summary>
        public IMapServer IMapServer
        {
            get { return m_mapserver; }
        }
        /// <summary>
        /// Returns the current IDataset
        /// </summary>
        public IDataset DataSet
        {
            get { return m_dataSet; }
        }
        /// <summary>
        /// Gets the layer description of the selected layer, which holds the selected features OIDs.
        /// </summary>
        public LayerDescription LayerDescription
        {
            get
            {
                // Loaded lazily and cached; Init resets it so each run reads the current
                // selection.
                if (m_layerDescription == null && this.Editor != null)
                {
                    m_layerDescription = EditorUtilities.GetLayerDescription(this.Editor.MapFunctionality, this.Editor.SelectedLayerID);
                }
                return m_layerDescription;
            }
        }

        #region protected properties
        protected ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapResourceLocal Resource
        {
            get { return this.Editor.MapResource; }
        }

        protected ESRI.ArcGIS.Carto.IFeatureLayer FeatureLayer
        {
            get { return this.Editor.FeatureLayer; }
        }
        #endregion

        #region private properties
        private IWorkspaceEdit2 WorkspaceEdit
        {
            get { return m_workspaceEdit; }
        }
        #endregion

        protected abstract void EditorServerAction();

        /// <summary>
        /// Initializes several publicly available properties.
        /// Very important to be called prior to any other methods.
        /// </summary>
        /// <param name="editor">Editor Task</param>
        /// <returns></returns>
        protected virtual bool Init(Editor editor)
        {
            // Editor must be set first; FinishInit and LayerDescription read it.
            m_editor = editor;
            m_adfMap = editor.Map;

            // Clear out any existing layer description - will be loaded when needed
            m_layerDescription = null;

            // Contains the inialization for the workspace edit operation.
            return this.FinishInit(editor.MapResource);
        }

        /// <summary>
        /// Contains the inialization for the workspace edit operation.
        /// </summary>
        /// <param name="mapResource"></param>
        /// <returns></returns>
        private bool FinishInit(ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapResourceLocal mapResource)
        {
            try
            {
                // Thrown into the catch below, which reports it as an error message and returns
                // false.
                if (mapResource == null)
                {
                    string msg = string.Format(EditorUtilities.GetStringResource("ServerActionBaseMapResourceNotAvailable"), this.Editor.EditorTask.Resource);
                    throw new ApplicationException(msg);
                }

                // If this is not true, no need to continue
                if (MinSelectedFeatures > 0)
                {
                    // No features, we should return
                    int[] selFeatures = this.LayerDescription.SelectionFeatures;
                    if (selFeatures == null || selFeatures.Length == 0)
                    {
                        ReturnMessage(EditorUtilities.GetStringResource("ServerActionBaseNoFeaturesSelectedCurLayer"));
                        return false;
                    }

                    if (selFeatures.Length < MinSelectedFeatures)
                    {
                        ReturnMessage(EditorUtilities.GetStringResource("ServerActionBaseInsufficientFeatures"));
                        return false;
                    }
                }

                m_serverContext = this.Editor.MapResource.ServerContextInfo.ServerContext;

                // If ServerContext is null, return
                if (m_serverContext == null)
                {
                    ReturnMessage(EditorUtilities.GetStringResource("ServerActionBaseFailedRetrieveServerContext"));
                    return false;
                }

                // Get the MapServer from the ServerContext
                m_mapserver = (IMapServer)m_serverContext.ServerObject;
                if (m_mapserver == null)
                {
                    ReturnMessage(EditorUtilities.GetStringResource("ServerActionBaseFailedRetrieveMapServer"));
                    return false;
                }

                IMapServerObjects mapServerObjects = (IMapServerObjects)m_mapserver;
                ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapInformation info = (ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapInformation)this.m_editor.MapResource.MapInformation;
                string dataframeName = info.DataFrame;
                m_map = mapServerObjects.get_Map(dataframeName);
                if (m_map == null)
                {
                    ReturnMessage(EditorUtilities.GetStringResource("ServerActionBaseFailedRetrieveIMap"));
                    return false;
                }

                // Make sure that the feature layer is not null
                if (this.Editor.FeatureLayer == null)
                {
                    ReturnMessage(EditorUtilities.GetStringResource("ServerActionBaseFailedRetrieveFeatureLayer"));
                    return false;
                }

                // We're going to need the IDataset and IWorkspaceEdit interface in all the Editor functions
                // If either is null return
                m_dataSet = FeatureLayer.FeatureClass as IDataset;
                if (m_dataSet == null)
                {
                    ReturnMessage(EditorUtilities.GetStringResource("ServerActionBaseFailedRetrieveDataset"));
                    return false;
                }

                m_workspaceEdit = m_dataSet.Workspace as IWorkspaceEdit2;
                if (m_workspaceEdit == null)
                {
                    ReturnMessage(EditorUtilities.GetStringResource("ServerActionBaseFailedRetrieveIWorkspaceEdit"));
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                ReturnErrorMessage(e);
                return false;
            }
        }

        #region WorkspaceEdit Methods
        /// <summary>
        /// Method for starting a WorkspaceEdit operation
        /// ReturnErrorMessage will be called in case of an exception
        /// </summary>
        protected virtual void StartEditOperation()
        {
            // Errors are reported but not rethrown, so the caller goes on to its edits even if the
            // operation did not start.
            try
            {
                // Editing is pooled, need to start editing as part of the commong operation code
                if (this.Editor.EditPooled)
                {
                    EditorUtilities.StartEditing(this.Editor);
                }

                WorkspaceEdit.StartEditOperation();
            }
            catch (Exception e)
            {
                ReturnErrorMessage(e);
            }
        }

        /// <summary>
        /// Method for ending a WorkspaceEdit operation
        /// ReturnErrorMessage will be called in case of an exception
        /// </summary>
        protected virtual bool StopEditOperation()
        {
            try
            {
                // In pooled mode the session is stopped and edits saved right after the operation
                // ends.
                WorkspaceEdit.StopEditOperation();

                // save edits and stop editing
                if (this.Editor.EditPooled)
                {
                    EditorUtilities.StopEditing(this.Editor, true, true, false);
                }

                return true;
            }
            catch (Exception e)
            {
                ReturnErrorMessage(e);
                return false;
            }
        }

        /// <summary>
        /// Method to call when the WorkspaceEdit Operation needs to be aborted.
        /// </summary>
        protected virtual void AbortEditOperation()
        {
            // Guarded so an abort after a failed start does not call AbortEditOperation outside an
            // operation.
            if (WorkspaceEdit.IsInEditOperation)
            {
                WorkspaceEdit.AbortEditOperation();
            }

            // Need to stop editing, and get rid of the operation by aborting it
            if (this.Editor.EditPooled)
            {
                EditorUtilities.StopEditing(this.Editor, true, true, false);
            }
        }
        /// <summary>
        /// Method to call when the WorkspaceEdit Operation needs to be aborted and returned the error message.
        /// </summary>
        protected virtual void AbortEditOperation(Exception e)
        {
            // Same as the abort above, then the exception text is reported.
            if (WorkspaceEdit.IsInEditOperation)
            {
                WorkspaceEdit.AbortEditOperation();
            }

            // Need to stop editing, and get rid of the operation by aborting it
            if (this.Editor.EditPooled)
            {
                EditorUtilities.StopEditing(this.Editor, true, true, false);
            }

            ReturnErrorMessage(e);
        }
        #endregion

        #region JS Calls
        /// <summary>
        /// Updates Undo and Redo buttons - calls js only when editing non-pooled
        /// </summary>
        protected virtual void UpdateEditStatus()
        {
            // In pooled mode every operation is saved at once, so there is no undo/redo state to
            // update.
            if (!this.Editor.EditPooled)
            {
                EditorUtilities.UpdateEditStatus(this.Editor.Map.CallbackResults, WorkspaceEdit);
            }
        }

        /// <summary>
        /// Method containing logic to hide an ajax activity indicator on the browser client.
        /// </summary>
        protected virtual void HideAjaxActivityIndicator()
        {
            if (this.Editor != null)
            {
                // Only runs when Editor is set, since the script goes into the editor map's
                // callback results.
                string script = String.Format("showEditorElement(false,'{0}');", "ajaxActivityID");
                this.Editor.Map.CallbackResults.Add(this.Editor, "javascript", script);
            }
        }
        #endregion

        #region Miscellaneous methods

        /// <summary>
        /// Returns a error message ot the calling Map.
        /// This method can also be called directly.
        /// </summary>
        /// <param name="e">Argument used to extract the necessary message.</param>
        protected internal virtual void ReturnErrorMessage(Exception e)
        {
            string returnMsg;
            // Prefers the exception text; a COM exception without text is reported by its error
            // code.
            if (!string.IsNullOrEmpty(e.Message))
            {
                returnMsg = string.Format("{0} {1}", EditorUtilities.GetStringResource("ServerActionBaseErrorLabel"), e.Message);
            }
            else if (e is System.Runtime.InteropServices.COMException)
            {
                System.Runtime.InteropServices.COMException cEx = e as System.Runtime.InteropServices.COMException;
                returnMsg = string.Format("{0}\n{1} {2}", EditorUtilities.GetStringResource("ServerActionBaseUnknownErrorAbort"), EditorUtilities.GetStringResource("ServerActionBaseErrorLabel"), cEx.ErrorCode.ToString());
            }
            else
            {
                returnMsg = EditorUtilities.GetStringResource("ServerActionBaseUnknownErrorAbort");
            }
            ReturnMessage(returnMsg);
        }

        /// <summary>
        /// Returns a message to the calling Map.
        /// This method can also be called directly.
        /// </summary>
        /// <param name="message">String containing the message to be returned to the Map.</param>
        protected virtual void ReturnMessage(String message)
        {
            EditorUtilities.ReturnMessage(this.Editor.Map, message);
        }

        /// <summary>
        /// Method containing the logic used to update the Attribute Editor.
        /// </summary>
        /// <param name="features">An array containing the identifiers of all the selected features.</param>
        protected virtual void UpdateAttributeEditor(int[] features)
        {
            EditAttributesPanel attributesPanel = this.Editor.EditAttributesPanel as EditAttributesPanel;
            if (attributesPanel != null)
            {
                ADF.Web.UI.WebControls.CallbackResultCollection calbkres = attributesPanel.SetSelectedFeatures(features);
                this.Editor.Map.CallbackResults.CopyFrom(calbkres);
            }
        }
        #endregion

        protected void Refresh()
        {
            EditorUtilities.RefreshHighlightedFeature(this.Editor);
            // Show vertices if needed
            if (EditorUtilities.VerticesDisplayedForCurrentLayer(this.Editor))
            {
                EditorUtilities.ShowLayerVertices(this.Editor);
            }
            EditorUtilities.RefreshMap(this.Editor, null);
        }

        /// <summary>
        /// When updateSelectionSet is true the given OIDs replace the layer's selection and the
        /// attribute editor is updated.
        /// </summary>
        protected void Refresh(List<int> updatedFeatures, bool updateSelectionSet)
        {
            if (updateSelectionSet)
            {
                this.LayerDescription.SelectionFeatures = updatedFeatures.ToArray();
                UpdateAttributeEditor(this.LayerDescription.SelectionFeatures);
            }

            EditorUtilities.RefreshHighlightedFeature(this.Editor);
            // Show vertices if needed
            if (EditorUtilities.VerticesDisplayedForCurrentLayer(this.Editor))
            {
                // After a selection change all layer vertices are redrawn; otherwise only the
                // updated features' vertices are.
                if (updateSelectionSet)
                {
                    EditorUtilities.ShowLayerVertices(this.Editor);
                }
                else
                {
                    EditorUtilities.ShowFeatureVertices(this.Editor, updatedFeatures);
                }
            }
            EditorUtilities.RefreshMap(this.Editor, null);
        }
    }
}
