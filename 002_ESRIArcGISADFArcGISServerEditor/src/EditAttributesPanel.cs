/*
 * Lets a user page through the features selected on the editor's current layer and edit their
 * attributes in a form built by a WebFormGenerator. For each layer, a list of selected feature ids
 * and a current feature id (-1 for none) are kept in the state manager, keyed by layer name.
 * Attribute values of editable fields are cached as text in one DataSet, with one table per layer
 * id. Navigation and EditField callbacks change the current feature or call SaveEdit, which writes
 * the value to the feature inside an edit operation and raises pre and post edit events on the
 * task. After a change, the form definition is rebuilt for the current feature and Refresh is
 * called. The maps must already hold the selected layer's entries, which OnLoad and the
 * layer-changed handler add, and EnsureChildControls must run before the generator is used.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Reflection;
using System.Security.Permissions;
using System.Web;
using System.Xml;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using System.Web.UI;
using System.Web.UI.WebControls;
using ResourceUtility = ESRI.ArcGIS.ADF.Web.UI.WebControls.ResourceUtility;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.XmlGen;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    using esriFieldType = ESRI.ArcGIS.Geodatabase.esriFieldType;
	#region EditAttributesPanel Class
    /// <summary>
    /// EditAttributesPanel is the panel that allows for attribute editing of features
    /// </summary>
	[Serializable]
    public class EditAttributesPanel : EditorPanel
    {
        #region internal variables

        /// <summary>
        /// Created only in CreateChildControls, so it is null until EnsureChildControls has run;
        /// every path that loads a definition calls EnsureChildControls first.
        /// </summary>
        private WebFormGenerator _webFormGenerator;

        #endregion

        #region Constructor

        /// <summary>
		/// Constructor
		/// </summary>
        public EditAttributesPanel(EditorTask task)
            : base("", task, "editAttributesPanel")
        {
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Sets the selected features for the edit attributes panel based on the selection array of 
        /// fids passed in.
        /// </summary>
        /// <param name="selection">
        /// an integer array of fids representing the selection whose attributes should
        /// be available for editing.
        /// </param>
        /// <returns>a CallbackResultCollection for updating the panel</returns>
        public CallbackResultCollection SetSelectedFeatures(int[] selection)
        {
            // This is the list object stored in the state map for the selected layer, so Clear and
            // Add change the stored selection in place; the getter throws if the layer has no
            // entry yet.
            List<int> selectedFeatures = SelectedFeatures;
            selectedFeatures.Clear();

            // With no selection the current feature becomes -1 and the form definition is left as
            // it was; only Refresh runs below.
            if (selection == null || selection.Length == 0)
            {
                CurrentFeature = -1;
            }
            else
            {
                foreach (int fid in selection)
                {
                    selectedFeatures.Add(fid);
                }

                // The current feature is kept if it is still selected, and the form is then not
                // reloaded. Example: with selection {5, 9, 12} and current 9, nothing changes;
                // with current 3, feature 5 becomes current and its form is generated.
                if (!selectedFeatures.Contains(CurrentFeature))
                {
                    CurrentFeature = selectedFeatures[0];
                    EnsureChildControls();
                    IFeatureLayer layer = this.FeatureLayer;
                    GDBWebEditorProvider webEdProv = new GDBWebEditorProvider();
                    // FeatureDataRow is read after CurrentFeature is set, so the cached row comes
                    // from the new current feature and is created on first access.
                    XmlDocument xmlDoc = webEdProv.GenerateGDBXmlDefinition(this, layer, CurrentFeature, false, this.FeatureDataRow);
                    _webFormGenerator.LoadXmlDefinition(xmlDoc.OuterXml, LoadTypeXml.String);
                }
            }

            EnsureChildControls();
            this.Refresh();

            // Holds whatever the CurrentFeature setter (graphics refresh) and Refresh have queued
            // during this call.
            return CallbackResults;
        }

        /// <summary>
        /// This property returns the fid of the current feature that is displayed in the panel.
        /// </summary>
        public int CurrentFID
        {
            // Returns -1 when no feature is current for the selected layer.
            get
            {
                return this.CurrentFeature;
            }
        }
        #endregion

        #region AJAX support

        /// <summary>Gets the AJAX callback response.</summary>
        public override string GetCallbackResult()
        {
            // The request is not parsed without a map resource; only the error message is
            // returned.
            if (this.ParentEditor.MapResource == null)
            {
                EditorUtilities.ReturnErrorMessage(this, string.Format(EditorUtilities.GetStringResource("EditAttributesPanelMapResourceIsNotAvailable"), Task.Resource));
                return CallbackResults.ToString();
            }
            // The callback argument is a name/value string, for example EventArg=GoToNext, as
            // written by the onclick handlers in RenderPagingControls.
            NameValueCollection ev = ESRI.ArcGIS.ADF.Web.Utility.ParseStringIntoNameValueCollection(this.CallbackEventArgument, true);
            // EventArg could be GoToFirst, GoToPrevious, GoToNext, GoToLast, EditField
            string arg = ev["EventArg"];

            EnsureChildControls();

            // The navigation cases only move CurrentFeature and then fall through to rebuild the
            // form below. An unknown EventArg returns an empty string with no results and no
            // refresh.
            switch (arg)
            {
                case "GoToFirst":
                    // This relies on a non-empty selection. The paging images that send this event
                    // are only rendered when more than one feature is selected.
                    this.CurrentFeature = this.SelectedFeatures[0];
                    break;
                case "GoToPrevious":
                    {
                        int currFeature = this.CurrentFeature;
                        // Moving back stops at the first entry. Example: with {5, 9, 12} and
                        // current 9, index 1 becomes 0 and 5 becomes current; with current 5 it
                        // stays 5.
                        int index = this.SelectedFeatures.IndexOf(currFeature);
                        if (index > 0)
                            index--;

                        this.CurrentFeature = this.SelectedFeatures[index];
                        break;
                    }
                case "GoToNext":
                    {
                        int currFeature = this.CurrentFeature;
                        int index = this.SelectedFeatures.IndexOf(currFeature);
                        // Moving forward stops at the last entry. Example: with {5, 9, 12} and
                        // current 12, index 2 stays 2 because 3 < 3 is false.
                        if (index + 1 < this.SelectedFeatures.Count)
                            index++;

                        this.CurrentFeature = this.SelectedFeatures[index];
                        break;
                    }
                case "GoToLast":
                    this.CurrentFeature = this.SelectedFeatures[this.SelectedFeatures.Count - 1];
                    break;
                // Expects fieldName and newValue in the callback argument.
                case "EditField":
                    // update value
                    string fieldName = ev["fieldName"];
                    string value = ev["newValue"];
                    DataRow attribData = this.FeatureDataRow;

                    // A null row means that no feature is current, or that the feature could not
                    // be read from the feature class.
                    if (attribData != null)
                    {
                        // save edits on client server object
                        if (!this.SaveEdit(fieldName, value))
                        {
                            // error was returned, so skip actions below
                            return CallbackResults.ToString();
                        }
                        // refresh toolbars
                        this.ParentEditor.RefreshToolbars(this.CallbackResults);

                        // if subtype, refresh the map as well
                        ISubtypes subtypes = this.FeatureLayer.FeatureClass as ISubtypes;
                        // The field is compared with the subtype field without regard to case. A
                        // subtype change also refreshes the map and falls through to rebuild the
                        // form, because SaveEdit removed the cached row. An edit to any other
                        // field returns here without rebuilding the form or calling Refresh.
                        if (subtypes != null && subtypes.SubtypeFieldName.ToLower() == fieldName.ToLower())
                        {
                            EditorUtilities.RefreshMap(this.ParentEditor, this.CallbackResults);
                        }
                        else
                        {
                            return CallbackResults.ToString();
                        }
                    }
                    else
                    {
                        // need to validate selection again - common approach if editing is done using direct click 
                        int[] selection = EditorUtilities.ValidateSelectionSet(this.ParentEditor);
                        this.SelectedFeatures.Clear();
                        CurrentFeature = -1;
                        if (selection != null && selection.Length > 0)
                        {
                            this.SelectedFeatures.AddRange(selection);
                            CurrentFeature = selection[0];
                        }
                    }
                    break;
                default:
                    return "";
            }

            // Rebuilds the form for whatever is now current. FeatureDataRow returns null when the
            // current feature is -1.
            IFeatureLayer layer = this.FeatureLayer;
            GDBWebEditorProvider webEdProv = new GDBWebEditorProvider();
            XmlDocument xmlDoc = webEdProv.GenerateGDBXmlDefinition(this, layer, CurrentFeature, false, this.FeatureDataRow);
            _webFormGenerator.LoadXmlDefinition(xmlDoc.OuterXml, LoadTypeXml.String);

            this.Refresh();

            return CallbackResults.ToString();
        }
        #endregion

        #region Editing functionality
        /// <summary>
        /// Returns true only when the value was stored. It looks up the field index, reads the
        /// feature by the fid kept in the cached row, and raises the pre-edit event, which may
        /// cancel. Otherwise it sets and stores the value in one edit operation, updates the cached
        /// row and raises the post-edit event. Messages collected in errorMsgs are sent to the
        /// client at the end on both the success and the failure path.
        /// </summary>
        internal bool SaveEdit(string field, string value)
        {
            bool successfullEdit = false;

            // If the parent editor's layer is not an IFeatureLayer, no edit is tried and false is
            // returned with no message.
            IFeatureLayer editLayer = this.ParentEditor.FeatureLayer as IFeatureLayer;
            if (editLayer != null)
            {
                IDataset editDataset = editLayer.FeatureClass as IDataset;
                IWorkspaceEdit2 workspaceEdit = editDataset.Workspace as IWorkspaceEdit2;

                IFields fields = editLayer.FeatureClass.Fields;
                // FindField returns -1 for an unknown name; the method then does nothing and
                // returns false.
                int attrCol = fields.FindField(field);
                IField fld = attrCol != -1 ? fields.get_Field(attrCol) : null;

                if (attrCol != -1)
                {
                    StringList errorMsgs = new StringList();
                    // The caller has already checked that this row is non-null; its fid column is
                    // the primary key of the cached table.
                    DataRow attributes = this.FeatureDataRow;
                    int fid = (int)attributes["fid"];

                    // Apply edit to server object in memory
                    IFeature editFeature = null;
                    try
                    {
                        editFeature = editLayer.FeatureClass.GetFeature(fid);
                        if (editFeature != null)
                        {
                            PreAttributeEditEventArgs preAttribEdit = new PreAttributeEditEventArgs(editLayer, editFeature, fld, value);
                            // Handlers receive the layer, feature, field and proposed value. They
                            // can set Cancel and ReturnMessage and add text to errorMsgs.
                            this.ParentEditor.EditorTask.OnPreAttributeEdit(preAttribEdit, errorMsgs);

                            // A cancelled edit sends a message, reloads the cache and form from
                            // the stored data, and leaves successfullEdit false.
                            if (preAttribEdit.Cancel)
                            {
                                if (string.IsNullOrEmpty(preAttribEdit.ReturnMessage))
                                {
                                    errorMsgs.Add(EditorUtilities.GetStringResource("EditAttributesPanelAttributeEditCancelled"));
                                }
                                else
                                {
                                    errorMsgs.Add(preAttribEdit.ReturnMessage);
                                }

                                this.ClearCache();

                                //Refresh the panel as some of the elements might have changed
                                this.Refresh();
                            }
                            else
                            {
                                // Start editing session if edit pooling is turned on
                                if (this.ParentEditor.EditPooled)
                                    EditorUtilities.StartEditing(this.ParentEditor);

                                // The operation groups set_Value and Store so that the catch block
                                // can abort them together.
                                workspaceEdit.StartEditOperation();

                                // Set the value of the specified field of the feature with the submitted value
                                if (value == "" && fld.IsNullable)
                                {
                                    value = null;
                                    editFeature.set_Value(attrCol, DBNull.Value);
                                }
                                else
                                {
                                    editFeature.set_Value(attrCol, value);
                                }

                                ISubtypes subtypes = this.FeatureLayer.FeatureClass as ISubtypes;
                                // After a change to the subtype field, InitDefaultValues applies
                                // the defaults of the new subtype. The cached row is dropped from
                                // the table so that the next FeatureDataRow read loads every field
                                // again from the feature.
                                if (subtypes != null && subtypes.SubtypeFieldName.ToLower() == field.ToLower())
                                {
                                    IRowSubtypes rowSubtypes = editFeature as IRowSubtypes;
                                    if (rowSubtypes != null)
                                    {
                                        rowSubtypes.InitDefaultValues();
                                    }
                                    this.FeatureDataTable.Rows.Remove(this.FeatureDataRow);
                                }

                                // call the Store() method on the feature to persist the edit.
                                editFeature.Store();

                                // Keeps the cached text in step with the stored value, so the form
                                // rebuilt afterwards shows it.
                                attributes[field] = value;

                                successfullEdit = true;
                                // Stored in state, so the flag stays set across requests until
                                // another caller clears it.
                                this.ContainsEdits = true;

                                workspaceEdit.StopEditOperation();

                                // Commit changes for edit pooling session
                                if (this.ParentEditor.EditPooled)
                                    EditorUtilities.StopEditing(this.ParentEditor, true, true, false);

                                // The success path raises the post-edit event with no exception
                                // and a true flag.
                                PostAttributeEditEventArgs postAttribEdit = new PostAttributeEditEventArgs(editLayer, editFeature, fld, value, null, true);
                                this.ParentEditor.EditorTask.OnPostAttributeEdit(postAttribEdit, errorMsgs);

                                // Outside pooled mode the workspace is still in an edit session,
                                // and its status is sent to the client.
                                if (!this.ParentEditor.EditPooled)
                                {
                                    EditorUtilities.UpdateEditStatus(this.CallbackResults, workspaceEdit);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // An operation is only open if the failure came after StartEditOperation.
                        // Errors from GetFeature or from the pre-edit handlers leave none to
                        // abort.
                        if (workspaceEdit.IsInEditOperation)
                        {
                            workspaceEdit.AbortEditOperation();
                        }

                        // End the edit pooling session
                        if (this.ParentEditor.EditPooled)
                            EditorUtilities.StopEditing(this.ParentEditor, true, true, false);

                        // A non-empty exception message is shown as it is. Otherwise a resource
                        // message is formatted with the fid, and for a COMException the error code
                        // is added on a new line.
                        if (!string.IsNullOrEmpty(ex.Message))
                        {
                            EditorUtilities.ReturnErrorMessage(this, ex.Message);
                        }
                        else
                        {
                           string errMsg = string.Format(EditorUtilities.GetStringResource("EditAttributesPanelErrorOnUpdateFeature"), fid.ToString());
                            COMException COMexception = ex as COMException;
                            if (COMexception != null)
                                errMsg = string.Format("{0}\n{1} {2}", errMsg, EditorUtilities.GetStringResource("EditAttributesPanelErrorCodeLabel"), COMexception.ErrorCode); 

                            EditorUtilities.ReturnErrorMessage(this, errMsg);
                        }

                        // After a failure the selection is checked again, and the cache and form
                        // are rebuilt, so the panel shows the data as stored on the server.
                        int[] selection = EditorUtilities.ValidateSelectionSet(this.ParentEditor);

                        this.SetValidSelection(selection);
                        this.ClearCache();
                        this.Refresh();

                        // if there is an error, refesh map to discard any pending changes 
                        if (this.ParentEditor.Map != null)
                        {
                            EditorUtilities.RefreshMap(this.ParentEditor, this.CallbackResults);
                        }

                        // editFeature is still null here if GetFeature threw. The event reports
                        // the exception and a false flag.
                        PostAttributeEditEventArgs postAttributeEdit = new PostAttributeEditEventArgs(editLayer, editFeature, fld, 
                            value, ex, false);
                        this.ParentEditor.EditorTask.OnPostAttributeEdit(postAttributeEdit, errorMsgs);
                    }

                    // Messages from handlers or cancellation are sent as ordinary messages,
                    // separate from the error messages above.
                    foreach (string errorMsg in errorMsgs)
                    {
                        EditorUtilities.ReturnMessage(this, errorMsg);
                    }
                }
            }

            return successfullEdit;
        }

        /// <summary>
        /// Replaces the layer's selection with the given ids. The current feature is kept if it is
        /// still among them, otherwise it becomes the first id, or -1 when the array is null or
        /// empty.
        /// </summary>
        private void SetValidSelection(int[] features)
        {
            SelectedFeatures.Clear();
            if (features == null || features.Length == 0)
            {
                CurrentFeature = -1;
            }
            else
            {
                SelectedFeatures.AddRange(features);
                if (SelectedFeatures.IndexOf(CurrentFeature) == -1)
                {
                    CurrentFeature = SelectedFeatures[0];
                }
            }
        }
        #endregion

        #region Session/State variables storage
        /// <summary>
        /// Maps a layer name to its list of selected fids. The dictionary is created on first read
        /// and stored, so every later read gets the same object from the state manager.
        /// </summary>
        private Dictionary<string, List<int>> SelectedFeaturesMap
        {
            get
            {
                Dictionary<string, List<int>> sfDict = StateManager.GetProperty("selfeaturesmap") as Dictionary<string, List<int>>;
                if (sfDict == null)
                {
                    sfDict = new Dictionary<string, List<int>>();
                    this.SelectedFeaturesMap = sfDict;
                }
                return sfDict;
            }
            set
            {
                StateManager.SetProperty("selfeaturesmap", value);
            }
        }
        /// <summary>
        /// Indexed by the editor's SelectedLayerName. The dictionary indexer throws
        /// KeyNotFoundException if no list was added for that layer.
        /// </summary>
        private List<int> SelectedFeatures
        {
            get
            {
                return this.SelectedFeaturesMap[this.ParentEditor.SelectedLayerName];
            }
            set
            {
                this.SelectedFeaturesMap[this.ParentEditor.SelectedLayerName] = value;
            }
        }
    
        /// <summary>
        /// Maps a layer name to its current fid, with -1 meaning none. It is created lazily like
        /// SelectedFeaturesMap.
        /// </summary>
        private Dictionary<string, int> CurrentFeatureMap
        {
            get
            {
                Dictionary<string, int> curFeatureDict = StateManager.GetProperty("curfeaturemap") as Dictionary<string, int>;
                if (curFeatureDict == null)
                {
                    curFeatureDict = new Dictionary<string, int>();
                    this.CurrentFeatureMap = curFeatureDict;
                }
                return curFeatureDict;
            }
            set
            {
                StateManager.SetProperty("curfeaturemap", value);
            }
        }

        /// <summary>
        /// The setter reads the previous value first, so the layer's key must already exist. The
        /// highlight is only updated when the value really changes, and graphics are refreshed into
        /// CallbackResults only when SetHighlightedFeature reports true.
        /// </summary>
        internal int CurrentFeature
        {
            get
            {
                return this.CurrentFeatureMap[this.ParentEditor.SelectedLayerName];
            }
            set
            {
                int prevValue = this.CurrentFeature;
                this.CurrentFeatureMap[this.ParentEditor.SelectedLayerName] = value;

                if (prevValue != value)
                {
                    if (EditorUtilities.SetHighlightedFeature(this.ParentEditor, this.CurrentFeature))
                    {
                        EditorUtilities.RefreshGraphics(this.ParentEditor, this.CallbackResults);
                    }
                }
            }
        }

        /// <summary>
        /// One DataSet in state holds the cached attribute tables of all layers, each table named
        /// by layer id.
        /// </summary>
        private DataSet FeaturesDataSet
        {
            get
            {
                DataSet fds = StateManager.GetProperty("fds") as DataSet;
                if (fds == null)
                {
                    fds = new DataSet();
                    StateManager.SetProperty("fds", fds);
                }

                return fds;
            }
        }

        /// <summary>
        /// Returns the cached table for the selected layer id, building it on first use. It has an
        /// int fid primary key and one string column for each editable field of a supported type.
        /// Example: editable fields NAME (string), AREA (double) and Shape (geometry) give the
        /// columns fid, NAME and AREA.
        /// </summary>
        private DataTable FeatureDataTable
        {
            get
            {
                string layerId = ParentEditor.SelectedLayerID.ToString();
                DataSet dataSet = FeaturesDataSet;

                if (dataSet.Tables.Contains(layerId))
                {
                    return dataSet.Tables[layerId];
                }

                DataTable featureDataTable = new DataTable(layerId);
                IFeatureLayer featureLayer = this.FeatureLayer;

                DataColumn fidColumn = featureDataTable.Columns.Add("fid", typeof(int));
                // The primary key is what lets FeatureDataRow use Rows.Contains and Rows.Find by
                // fid.
                featureDataTable.PrimaryKey = new DataColumn[] { fidColumn };

                IFields fields = featureLayer.FeatureClass.Fields;
                int count = fields.FieldCount;
                for (int i = 0; i < count; i++)
                {
                    IField @field = fields.get_Field(i);
                    // Non-editable fields get no column, so they are never cached or written back
                    // through this table.
                    if (@field.Editable)
                    {
                        switch (@field.Type)
                        {
                            case esriFieldType.esriFieldTypeDate:
                            case esriFieldType.esriFieldTypeDouble:
                            case esriFieldType.esriFieldTypeInteger:
                            case esriFieldType.esriFieldTypeSingle:
                            case esriFieldType.esriFieldTypeSmallInteger:
                            case esriFieldType.esriFieldTypeString:
                                featureDataTable.Columns.Add(@field.Name, typeof(string));
                                break;
                            default:
                                // esriFieldTypeOID, esriFieldTypeGeometry, esriFieldTypeBlob, esriFieldTypeRaster,
                                // esriFieldTypeGUID, esriFieldTypeGlobalID, esriFieldTypeXML not supported
                                break;
                        }
                    }
                }

                // Adding the table to the DataSet makes the next call find it by name instead of
                // building it again.
                dataSet.Tables.Add(featureDataTable);

                return featureDataTable;
            }
        }

        /// <summary>
        /// Returns the cached row for the current feature, or null when none is current or the
        /// feature cannot be read. A cached row is returned unchanged until ClearCache runs or the
        /// row is removed.
        /// </summary>
        private DataRow FeatureDataRow
        {
            get
            {
                int fid = this.CurrentFeature;
                if (fid == -1) return null;

                DataTable featureDataTable = FeatureDataTable;
                if (featureDataTable.Rows.Contains(fid))
                {
                    return featureDataTable.Rows.Find(fid);
                }

                DataRow row = featureDataTable.NewRow();

                row["fid"] = fid;

                IFeature feature = null;
                try
                {
                    // Any exception from GetFeature is swallowed and null is returned, and no row
                    // is added to the table.
                    feature = this.FeatureLayer.FeatureClass.GetFeature(fid);
                }
                catch
                {
                    return null;
                }

                IFields fields = feature.Fields;
                int count = fields.FieldCount;
                for (int i = 0; i < count; i++)
                {
                    IField @field = fields.get_Field(i);

                    // Only fields that have a column are copied, as text. A DBNull value becomes
                    // an empty string through ToString.
                    if (featureDataTable.Columns.Contains(@field.Name))
                        row[@field.Name] = feature.get_Value(i).ToString();
                }

                // AcceptChanges marks the new row as unchanged, so it starts as a clean copy of
                // the stored feature.
                featureDataTable.Rows.Add(row);
                row.AcceptChanges();

                return row;
            }
        }
        
        /// <summary>
        /// Reads as false until a true value has been stored.
        /// </summary>
        internal bool ContainsEdits
        {
            get
            {
                object hasEdits = StateManager.GetProperty("hasEdits");
                return (hasEdits != null && (bool)hasEdits) ? true : false;
            }
            set
            {
                StateManager.SetProperty("hasEdits", value);
            }
        }
        #endregion

        #region protected methods
        /// <summary>
        /// Provides a default panel title based on the selected layer
        /// Can be overridden in the derived class to provide specific behavior
        /// </summary>
        protected virtual string DefaultTitle
        {
            get
            {
                // The selected layer's name is formatted into the title resource string.
                return string.Format(EditorUtilities.GetStringResource("EditAttributesPanelTitle"), this.ParentEditor.SelectedLayerName);
            }
        }

        /// <summary>
        /// This method will clear datasets and replace it with ones just obtained from the service
        /// Can be used to avoid refreshing the map
        /// </summary>
        protected internal void ClearCache()
        {
            // DataSet.Clear removes the rows of every layer's table but keeps the tables and
            // columns. The next FeatureDataRow read then fetches the values from the feature class
            // again.
            this.FeaturesDataSet.Clear();
            this.FeaturesDataSet.AcceptChanges();

            if (this.CurrentFeature != -1)
            {
                EnsureChildControls();
                IFeatureLayer layer = this.FeatureLayer;
                GDBWebEditorProvider webEdProv = new GDBWebEditorProvider();
                XmlDocument xmlDoc = webEdProv.GenerateGDBXmlDefinition(this, layer, CurrentFeature, false, this.FeatureDataRow);
                _webFormGenerator.LoadXmlDefinition(xmlDoc.OuterXml, LoadTypeXml.String);
            }
        }
        #endregion

        #region control overrides
        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The handler is attached on every load of the control.
            base.OnLoad(e);
            //Adding the event handler for the ParentTask_LayerChanged event.
            this.ParentEditor.LayerChanged += new Editor.LayerChangedHandler(ParentTask_LayerChanged);
            // Only the first GET request with a map resource seeds the maps for the selected layer
            // and builds the initial form. Postbacks and callbacks rely on the state stored by
            // then.
            if (!this.Page.IsPostBack && !this.Page.IsCallback && this.ParentEditor.MapResource != null)
            {
                EnsureChildControls();

                if (!CurrentFeatureMap.ContainsKey(ParentEditor.SelectedLayerName))
                {
                    //Adding a -1 to indicate that no feature is selected for current layer 
                    CurrentFeatureMap.Add(ParentEditor.SelectedLayerName, -1);

                    //Adding an empty FidList for the layer
                    SelectedFeaturesMap.Add(this.ParentEditor.SelectedLayerName, new List<int>());
                }

                GDBWebEditorProvider webEdProv = new GDBWebEditorProvider();
                IFeatureLayer layer = this.FeatureLayer;
                // A null row is passed here, unlike the other calls, which pass FeatureDataRow.
                XmlDocument xmlDoc = webEdProv.GenerateGDBXmlDefinition(this, layer, CurrentFeature, false, null);
                _webFormGenerator.LoadXmlDefinition(xmlDoc.OuterXml, LoadTypeXml.String);
            }
        }

        /// <summary>
        /// Runs when the editor switches layers. It updates the default title when no custom title
        /// is set, seeds the state for the new layer, and rebuilds the form when that layer already
        /// has a current feature. It then copies this panel's callback results into the parent's
        /// and highlights the layer's current feature.
        /// </summary>
        private void ParentTask_LayerChanged(ESRI.ArcGIS.Carto.IFeatureLayer featureLayer)
        {
            if (Task.EditAttributesTitle == "")
            {
                UpdateTitle(DefaultTitle);
            }

            EnsureChildControls();
            // Presence is checked in CurrentFeatureMap by featureLayer.Name, while the fid list is
            // added under ParentEditor.SelectedLayerName. The getters read both maps by
            // SelectedLayerName.
            if (!CurrentFeatureMap.ContainsKey(featureLayer.Name))
            {
                //Adding a -1 to indicate that no feature is selected for current layer 
                CurrentFeatureMap.Add(featureLayer.Name, -1);

                //Adding an empty SelectedFidsList for the layer
                SelectedFeaturesMap.Add(this.ParentEditor.SelectedLayerName, new List<int>());
            }
            if (this.CurrentFeature != -1)
            {
                GDBWebEditorProvider webEdProv = new GDBWebEditorProvider();
                XmlDocument xmlDoc = webEdProv.GenerateGDBXmlDefinition(this, featureLayer, CurrentFeature, false, this.FeatureDataRow);
                _webFormGenerator.LoadXmlDefinition(xmlDoc.OuterXml, LoadTypeXml.String);
            }

            this.Refresh();

            //Merge the callback results upwards into the parent panel's collection of results.
            this.ParentEditor.CallbackResults.CopyFrom(this.CallbackResults);

            // The current feature is passed even when it is -1, so the highlight follows the newly
            // selected layer.
            if (EditorUtilities.SetHighlightedFeature(this.ParentEditor, this.CurrentFeature))
            {
                EditorUtilities.RefreshGraphics(this.ParentEditor, this.ParentEditor.CallbackResults);
            }
        }

        /// <summary>
        /// Creates the child controls in this panel.
        /// </summary>
        protected override void CreateChildControls()
        {
            // Call the base class version of CreateChildControls. 
            base.CreateChildControls();

            // The generator gets a fixed ID and no table title, and it is the only child added
            // after the base controls.
            this._webFormGenerator = new WebFormGenerator();
            this._webFormGenerator.ID = "wfg";
            this._webFormGenerator.ShowTableTitle = false;

            this.Controls.Add(this._webFormGenerator);
        }


        /// <summary>
        /// OnPreRender
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // An empty task title means the title follows the selected layer through DefaultTitle
            // on each render.
            if (Task.EditAttributesTitle == "")
            {
                Title = DefaultTitle;
            }
        }
        #endregion

        #region Rendering
        /// <summary>
        /// RenderContents
        /// </summary>
        /// <param name="writer"></param>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            //Obtain the layer description wrt the selected ID
            LayerDescription desc = EditorUtilities.GetLayerDescription(this.ParentEditor.MapFunctionality, this.ParentEditor.SelectedLayerID);
            // Paging is driven by the selection in the server's layer description, while the
            // position inside it comes from SelectedFeatures.
            int[] features = desc.SelectionFeatures;

            //Render the paging controls between the features (if any)
            this.RenderPagingControls(writer, features);

            if (features != null && features.Length > 0)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.OverflowY, "auto");

                // More than seven columns, fid included, fixes the height at 180px, and the
                // vertical overflow scrolls. Example: fid plus seven editable fields gives eight
                // columns and a 180px box.
                if (this.FeatureDataTable.Columns.Count > 7)
                {
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "180px");
                }
                // Write the HTML for this control to the passed-in HtmlTextWriter.
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                _webFormGenerator.RenderControl(writer);
                writer.RenderEndTag();
            }
        }

        /// <summary>
        /// RenderPagingControls
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="features"></param>
        protected virtual void RenderPagingControls(HtmlTextWriter writer, int[] features)
        {
            // One centred div holds either the no-selection text or the paging controls and the
            // fid line.
            writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "center");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Margin, "6px");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);

            if (features == null || features.Length == 0)
            {
                writer.Write(EditorUtilities.GetStringResource("EditAttributesPanelNoFeaturesSelected"));
            }
            else
            {
                // Paging controls appear only for more than one feature. The label shows index + 1
                // and features.Length. Example: with SelectedFeatures {5, 9, 12} and current 9, it
                // shows 2 and 3.
                if (features.Length > 1)
                {
                    int index = this.SelectedFeatures.IndexOf(this.CurrentFeature);
                    int total = this.SelectedFeatures.Count;

                    writer.Write(string.Format(EditorUtilities.GetStringResource("EditAttributesPanelFeaturePagingLabel"), index + 1, features.Length));

                    // First and previous are clickable only past the first entry; otherwise
                    // disabled images with no onclick are written. Each onclick sets argument to
                    // an EventArg pair and runs the callback script that GetCallbackResult then
                    // parses.
                    if (index > 0)
                    {
                        string onclick = string.Format("javascript:var argument='EventArg=GoToFirst'; var context=null; {0}", this.CallbackFunctionString);
                        writer.Write("<img src=\"{0}\" style=\"cursor:pointer; margin:0 3px 0 16px\" onclick=\"{1}\" />", ResourceUtility.GetImage("first.gif", this, typeof(EditAttributesPanel)), onclick);

                        onclick = string.Format("javascript:var argument='EventArg=GoToPrevious'; var context=null; {0}", this.CallbackFunctionString);
                        writer.Write("<img src=\"{0}\" style=\"cursor:pointer; margin:0 3px 0\" onclick=\"{1}\" />", ResourceUtility.GetImage("previous.gif", this, typeof(EditAttributesPanel)), onclick);
                    }
                    else
                    {
                        writer.Write("<img src=\"{0}\" style=\"margin:0 3px 0 16px\" />", ResourceUtility.GetImage("first_d.gif", this, typeof(EditAttributesPanel)));
                        writer.Write("<img src=\"{0}\" style=\"margin:0 3px 0\" />", ResourceUtility.GetImage("previous_d.gif", this, typeof(EditAttributesPanel)));
                    }

                    // Next and last are clickable only before the last entry. Example: at index 2
                    // of 3, the disabled images are written.
                    if (index < (total - 1))
                    {
                        string onclick = string.Format("javascript:var argument='EventArg=GoToNext'; var context=null; {0}", this.CallbackFunctionString);
                        writer.Write("<img src=\"{0}\" style=\"cursor:pointer; margin:0 3px 0\" onclick=\"{1}\" />", ResourceUtility.GetImage("next.gif", this, typeof(EditAttributesPanel)), onclick);

                        onclick = string.Format("javascript:var argument='EventArg=GoToLast'; var context=null; {0}", this.CallbackFunctionString);
                        writer.Write("<img src=\"{0}\" style=\"cursor:pointer; margin:0 3px 0\" onclick=\"{1}\" />", ResourceUtility.GetImage("last.gif", this, typeof(EditAttributesPanel)), onclick);
                    }
                    else
                    {
                        writer.Write("<img src=\"{0}\" style=\"margin:0 3px 0\" />", ResourceUtility.GetImage("next_d.gif", this, typeof(EditAttributesPanel)));
                        writer.Write("<img src=\"{0}\" style=\"margin:0 3px 0\" />", ResourceUtility.GetImage("last_d.gif", this, typeof(EditAttributesPanel)));
                    }
                }
                //Render the FID information
                writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "left");
                // The layer name and current fid are written even when only one feature is
                // selected.
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.WriteBreak();
                IFeatureLayer featureLayer = FeatureLayer;
                writer.WriteLine(featureLayer.Name + " " + CurrentFeature);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
        #endregion
    }
	#endregion
}
