/*
 * Implements a dialog in which the user picks a feature layer of the focus map, one of its
 * integer, single, double, date or string fields, and a unique value of that field. It then
 * selects the matching features, lets the user browse them one by one and writes the current
 * feature or all of them as Reviewer results to the active Reviewer session. ReloadLayers,
 * LoadFields and LoadValues fill the three lists in that order. btnSelect_Click builds a where
 * clause for SelectFeatures, which fills selFeatureIDS; the browse buttons, UpdateSelection and
 * CommitToReviewerTable all index that list through mFeatureIndex. mbIgnoreEvents mutes handlers
 * while lists are refilled in code, SelectNamedFeaturesCache carries the last choices between
 * showings, and the session start and stop events arrive through a COM connection point advised in
 * the constructor and unadvised in Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;

using ESRI.Reviewer;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Desktop;
using ESRI.Reviewer.Desktop.Dialogs;
using ESRI.Reviewer.Desktop.Common;
using Infragistics.Win;
using ESRI.Reviewer.Utils;


namespace ESRI.Reviewer.Desktop
{
    public partial class SelectNamedFeaturesForm : System.Windows.Forms.Form, ESRI.Production.Engine._IRevEngineExtensionEvents
    {
        /// <summary>
        /// Re-entrancy guard. While it is true, the layer and field selection handlers, the Select
        /// button and the key handlers return at once, so that clearing and refilling cmbLayer,
        /// cmbField and lstValues in code does not start cascading reloads. RefreshDialog,
        /// ReloadLayers and LoadValues set and clear it.
        /// </summary>
        private bool mbIgnoreEvents = false;
        /// <summary>
        /// Hosting application. Its Document is cast to IMxDocument for the focus map and active
        /// view, and the constructor also queries it as IExtensionManager.
        /// </summary>
        private AppRef mipApp = null;
        /// <summary>
        /// Reviewer desktop extension found by GUID. It supplies ZoomUtils for zooming and
        /// single-feature selection, and it exposes the engine extension below.
        /// </summary>
        private IRevExtension mipRevExtension = null;       
        /// <summary>
        /// Concrete engine extension. It is the source of ReviewerSession and of the connection
        /// point for session events.
        /// </summary>
        private RevEngineExtension mipRevEngineExtension = null;
        // Current feature layer selection where clause.
        private string msWhereClause = "";
        // Reference to application cache stored dialog state.
        private SelectNamedFeaturesCache mDlgCache = null;
        /// <summary>
        /// List of selected feature IDs on the current feature layer acquired on the latest selection on this layer.
        /// These IDs are used for:
        /// - sizing (displaying the selected feature count)
        /// - VCR navigation (selecting and centering on single features)
        /// </summary>

        List<Int32> selFeatureIDS = null;

        // Index into selection set (selFeatureIDS) currently centred/highlighted in this SelectNamedFeaturesForm dialog
        Int32 mFeatureIndex = 0;

        /// <summary>
        /// Guards against advising the session events a second time.
        /// </summary>
        bool m_bSessionEventsRegistered = false;
        /// <summary>
        /// Connection point found on the engine extension. It is kept so that Dispose can call
        /// Unadvise with the cookie below.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ipSessionEventConnPoint = null;
        /// <summary>
        /// Cookie returned by Advise and needed to unadvise.
        /// </summary>
        int m_iSessionEventCookie = 0;
        
        #region ctor etc.

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="ipApp"> A reference to the application.</param>
        public SelectNamedFeaturesForm(AppRef ipApp)
        {
            // Must run first, because EnableDisableUI and the radio button below touch controls
            // that it creates.
            InitializeComponent();
            mipApp = ipApp;

            // The cache stays null until the end of the constructor; nothing called before then
            // reads it.
            mDlgCache = null;

            //disable the ui at startup
            EnableDisableUI(false);

            
            // Both this cast and the later RevEngineExtension access are preconditions: the host
            // must implement IExtensionManager and must hold the Reviewer extension.
            IExtensionManager extMgr = mipApp as IExtensionManager;
            //Gets extension using GUID
            IExtension ipExt = extMgr.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
            // The extension is looked up by its class GUID, and the result is cast to the Reviewer
            // desktop interface.
            mipRevExtension = ipExt as IRevExtension;

            ////Get Reviewer engine extension from matching Reviewer Desktop extension
            IRevEngineExtension engExt = mipRevExtension.RevEngineExtension;
            // If this cast to the concrete class yields null, no session events are registered.
            mipRevEngineExtension = engExt as RevEngineExtension;



            if (mipRevEngineExtension != null)
            {
                if (!m_bSessionEventsRegistered)
                {
                    // The flag is set before the lookup, so a failed registration is not tried
                    // again.
                    m_bSessionEventsRegistered = true;
                    System.Runtime.InteropServices.ComTypes.IConnectionPointContainer connPointRootCnt = mipRevEngineExtension as System.Runtime.InteropServices.ComTypes.IConnectionPointContainer;
                    if (connPointRootCnt != null)
                    {
                        // The connection point is found by the GUID of the event interface this
                        // form implements, so OnStartSession and OnStopSession are called on this
                        // instance.
                        Guid guid = typeof(ESRI.Production.Engine._IRevEngineExtensionEvents).GUID;
                        connPointRootCnt.FindConnectionPoint(ref guid, out m_ipSessionEventConnPoint);
                        if (m_ipSessionEventConnPoint != null)
                        {
                            try
                            {
                                // Advise registers this form as the event sink and returns the
                                // cookie that Dispose passes to Unadvise. A failure is swallowed,
                                // and the form then gets no session callbacks.
                                m_ipSessionEventConnPoint.Advise(this, out m_iSessionEventCookie);
                            }
                            catch (Exception) { }
                        }
                    }
                }
            }


            // Zoom is the default navigation mode. RefreshDialog may switch to pan from the cache.
            this.radioButtonZoomTo.Checked = true;

            // A default cache is created here. Callers normally replace it through RefreshDialog.
            mDlgCache = new SelectNamedFeaturesCache(); // Initialize cache and other vars.
        }

        /// <summary>
        /// Shows the form modally, owned by the window whose native handle is given as an integer
        /// and wrapped through NativeWindow.FromHandle.
        /// </summary>
        public DialogResult ShowDialog(int hWnd)
        {
            return base.ShowDialog(NativeWindow.FromHandle((System.IntPtr)hWnd));
        }

        /// <summary>
        /// Modeless counterpart of the ShowDialog overload above, using the same owner lookup.
        /// </summary>
        public void Show(int hWnd)
        {
            base.Show(NativeWindow.FromHandle((System.IntPtr)hWnd));
        }

        /// <summary>
        /// The cache object currently in use, which RefreshDialog may have replaced with the
        /// caller's one.
        /// </summary>
        public SelectNamedFeaturesCache DialogCache
        {
            get { return mDlgCache; }
        }
        
        /// <summary>
        /// Installs the given cache, rebuilds the layer, field and value lists from its remembered
        /// choices and restores pan mode, with handlers muted while this happens.
        /// </summary>
        public void RefreshDialog(SelectNamedFeaturesCache dlgCache)
        {
            mbIgnoreEvents = true;
            try
            {
                // The dialog keeps the caller's own cache object, so later writes by
                // SaveStateToCache and ReloadLayers land in it.
                mDlgCache = dlgCache;

                // Populate the layers and fields 
                ReloadLayers(false);

                // Set pan on check button option.
                this.radioButtonPanTo.Checked = mDlgCache.PanOnlyMode;
                // Try to maintain continuity after dialog closes.             
                mDlgCache.Reset();
            }
            finally
            {
                // Cleared in finally, so an exception while reloading does not leave every handler
                // muted.
                mbIgnoreEvents = false;
            }
        }

        /// <summary>
        /// Retrieve the feature layers of the focus map that have selectable fields and load these 
        /// in the layer combobox.
        /// </summary>
        public void ReloadLayers(bool preserveSelection)
        {
            // Handlers stay muted for the whole rebuild. The finally block restores the flag, the
            // status text, the cursor and the Close button even if the enumeration throws.
            mbIgnoreEvents = true;
            this.Cursor = Cursors.WaitCursor;
            this.btnDismiss.Enabled = false;
            // Shows a progress message while layers are enumerated; finally clears it.
            Status.Text = ESRI.Reviewer.Desktop.Properties.Resources.SelNamedReloadLayers;            
            try
            {
                // Index of the layer to select after the rebuild. The value 0 means the first
                // layer and also serves as the "not matched yet" marker.
                int layerIndexToSet = 0;
                // When preserving, the current layer, field and value are written to the cache
                // first, so the rebuilt lists can reselect them by display text.
                if (preserveSelection && this.cmbLayer.SelectedIndex >= 0)
                {
                    // Layers are remembered by their display text, not by object, because the list
                    // items are recreated below.
                    mDlgCache.LastLayerSelected = ((FeatLayerListItem)this.cmbLayer.SelectedItem).ToString();
                    mDlgCache.LastFieldSelected = this.cmbField.SelectedItem.ToString();
                    mDlgCache.LastFieldValueSelected = this.lstValues.SelectedItem as SelectNamedFieldVal;
                }

                // Clear any residual values.
                this.cmbLayer.Items.Clear();
                // Field and value lists are emptied together with the layer list, since they
                // belong to the old layer.
                this.cmbField.Items.Clear();
                this.lstValues.Items.Clear();
                // This also drops the stored feature IDs and disables browsing, because those IDs
                // refer to the old lists.
                ResetSelectionSection();
                // With every list empty, this disables the three list controls and Select until
                // they are refilled.
                ResetLayerFieldValue();


                // Retrieve the document  and map => list of selected layers.
                ESRI.ArcGIS.Carto.IMap map = ((ESRI.ArcGIS.ArcMapUI.IMxDocument)mipApp.Document).FocusMap;

                // Search for all FeatureLayers and set their Guid  
                string featureLayerGUID = "{40A9E885-5533-11d0-98BE-00805F7CED21}";
                // The UID restricts get_Layers to feature layers, and the true argument makes it
                // descend into group layers.
                ESRI.ArcGIS.esriSystem.IUID uid = new ESRI.ArcGIS.esriSystem.UIDClass();
                uid.Value = featureLayerGUID;

                // Find all instance of FeatureLayers.
                ESRI.ArcGIS.Carto.IEnumLayer enumLayer = map.get_Layers((ESRI.ArcGIS.esriSystem.UID)uid, true);

                // Reset just before adding 
                enumLayer.Reset();
                // Holds each layer returned by the enumerator. A null return ends the loop.
                ILayer tempLayer = null;

                // Get the next layer feature layer class and then dump it into the combobox list.
                while ((tempLayer = enumLayer.Next()) != null)
                {
                    // The cast is taken as given, because the enumerator was filtered to feature
                    // layers.
                    ESRI.ArcGIS.Carto.IFeatureLayer flayer = tempLayer as ESRI.ArcGIS.Carto.IFeatureLayer;
                    // Layers without a feature class are skipped, since both fields and unique
                    // values are read from the class.
                    if (flayer.FeatureClass == null)
                    {
                        continue;
                    }
                    else
                    {
                        // Wraps the layer and collects the display names of its usable fields.
                        FeatLayerListItem itemList = new FeatLayerListItem(flayer);

                        int i;
                        // The field list of the feature class drives which fields can be queried.
                        IFields fieldList = flayer.FeatureClass.Fields;

                        // Populates FieldNames list.
                        for (i = 0; i < fieldList.FieldCount; i++)
                        {
                            // The type decides whether a field is offered at all.
                            esriFieldType ft = fieldList.get_Field(i).Type;

                            // Only integer, single, double, date and string fields are offered.
                            // Other types, such as small integer, OID, GUID, geometry or blob, are
                            // not listed.
                            if ((ft == esriFieldType.esriFieldTypeInteger) ||
                                (ft == esriFieldType.esriFieldTypeSingle) ||
                                (ft == esriFieldType.esriFieldTypeDouble) ||
                                (ft == esriFieldType.esriFieldTypeDate) ||
                                (ft == esriFieldType.esriFieldTypeString))
                            {
                                // Both the name and the alias are passed. GetFieldName later
                                // recovers the bare field name from the display text built here.
                                itemList.AddFieldName(fieldList.get_Field(i).Name, fieldList.get_Field(i).AliasName);
                            }
                        }

                        // Add layer only if it has any fields.
                        if (itemList.FieldNames.Count > 0)
                        {
                            // A layer is listed only when it has at least one usable field.
                            cmbLayer.Items.Add(itemList);
                            // With duplicate layer names the first match is kept. If that match is
                            // the first listed layer, the marker value 0 lets a later duplicate
                            // replace it.
                            if (mDlgCache.LastLayerSelected.Length > 0 && layerIndexToSet == 0)
                            {
                                if (itemList.ToString().CompareTo(mDlgCache.LastLayerSelected) == 0)
                                {
                                    // Item position just added, which is Count minus 1.
                                    layerIndexToSet = cmbLayer.Items.Count - 1;
                                }
                            }
                        }
                        else
                        {
                            // A layer with no usable fields is not listed, and its item is
                            // disposed at once.
                            itemList.Dispose();
                            itemList = null;
                        }
                    }
                }

                // An empty map or one without usable layers leaves every list empty, and the
                // finally block then disables them.
                if (cmbLayer.Items.Count > 0)
                {
                    // Setting the index does not reach cmbLayer_SelectedIndexChanged while
                    // handlers are muted, so LoadFields is called explicitly next.
                    cmbLayer.SelectedIndex = layerIndexToSet;
                    // Reloads the fields of the chosen layer, preferring the cached field name.
                    LoadFields((FeatLayerListItem)cmbLayer.Items[layerIndexToSet], mDlgCache.LastFieldSelected);
                }
            }
            catch (Exception err)
            {
                // On failure the error is logged and the first layer is selected if any were
                // added, which leaves a partial list instead of an exception.
                ESRI.Reviewer.Desktop.Common.PLTSLogger.LogException("Exception in ReloadLayers: ", err);

                // Select first layer in any case/
                if (cmbLayer.Items.Count > 0) cmbLayer.SelectedIndex = 0;
            }
            finally
            {
                // Recomputes whether each list and Select is enabled from what the lists now hold,
                // whether loading succeeded or not.
                ResetLayerFieldValue();
                this.Status.Text = "";
                this.btnDismiss.Enabled = true;
                // Handlers are unmuted only after all programmatic selections are done.
                mbIgnoreEvents = false;

                // The cursor is restored last.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// When a layer is selected from the cmbLayer combobox this would 
        /// load the fields for this layer in the cmField combbo.
        /// </summary>
        /// <param name="flli">Feature Layer List item</param>
        /// <param name="selectedField">Field to select, if any.</param>
        private void LoadFields(FeatLayerListItem flli, string selectedField)
        {
            // Replaces the field list with the fields of the given layer and selects selectedField
            // if it is present, otherwise the first field; it then loads that field's values.
            cmbField.Items.Clear();
            // Default selection is the first field.
            int index = 0;

            // Populate the field list.
            cmbField.Sorted = false;

            // Items are added unsorted, and sorting is then switched on, which sorts the list once
            // instead of on each insert.
            cmbField.Items.AddRange(flli.FieldNames.ToArray());
            // Because the list is sorted, the field order shown differs from the feature class
            // order.
            cmbField.Sorted = true;

            // Set the selection
            if (selectedField.Length > 0)
            {
                // Matches the whole display text. A cached field that this layer lacks returns -1.
                index = cmbField.FindStringExact(selectedField);
            }
            // Maps "not found" (-1) to the first field, so a field always ends up selected when
            // the layer has fields.
            if (index < 0) index = 0;
            // Setting the index can raise cmbField_SelectedIndexChanged. During ReloadLayers that
            // handler returns early, which is why values are loaded explicitly below.
            cmbField.SelectedIndex = index;

            // Shown while the unique values are fetched.
            Status.Text = ESRI.Reviewer.Desktop.Properties.Resources.SelNamedLoadValues;
            // Offers the cached value for reselection and passes false for refreshCache.
            LoadValues(flli, cmbField.SelectedItem.ToString(), mDlgCache.LastFieldValueSelected, false);
            Status.Text = "";
        }

        /// <summary>
        /// Fills lstValues with the unique values of one field of the layer's feature class, as
        /// returned by the dialog cache, and reselects selectedVal by its display text, or
        /// otherwise the first value.
        /// </summary>
        private void LoadValues(FeatLayerListItem flli, string selectedField, SelectNamedFieldVal selectedVal, bool refreshCache)
        {
            // Clear out list.
            this.lstValues.Items.Clear();
            // Select stays off until a value is chosen; lstValues_SelectedIndexChanged turns it
            // back on.
            this.btnSelect.Enabled = false;

            // The cache call takes a list of classes; here it always holds the single class of the
            // chosen layer.
            List<IFeatureClass> featureClassList = new List<IFeatureClass>();
            featureClassList.Add(flli.FeatureClass);

            // Get field name 
            string fieldName = this.GetFieldName(selectedField);
            // Returned values carry both the value text and the field type, which btnSelect_Click
            // uses to build the where clause.
            List<SelectNamedFieldVal> UniqueFieldValues = mDlgCache.UniqueFieldValues.GetFieldValues(featureClassList, fieldName, refreshCache);

            // Lets the form repaint its status text and cursor after the fetch.
            System.Windows.Forms.Application.DoEvents();

            // Handlers are muted only if the caller has not already done so, and bMustResetLstbox
            // records this so that only this call unmutes them. A caller such as ReloadLayers
            // keeps its own muting.
            bool bMustResetLstbox = false;
            if (!mbIgnoreEvents)
            {
                mbIgnoreEvents = true;
                bMustResetLstbox = true;
            }
            // The list is disabled while the range is added. lstValues is sorted, so values appear
            // in text order, not the order returned.
            lstValues.Enabled = false;
            lstValues.Items.AddRange(UniqueFieldValues.ToArray());
            lstValues.Enabled = true;
            System.Windows.Forms.Application.DoEvents();

            // Values are matched by ToString text. For items "A", "B" and "C" with cached value
            // "B" the index is 1; with cached "Z", or no cached value, it is 0.
            int index = 0;
            if (lstValues.Items.Count > 0 && selectedVal != null)
            {
                index = lstValues.FindStringExact(selectedVal.ToString());
                if (index < 0) index = 0;
            }
            // Selecting an item raises lstValues_SelectedIndexChanged, which ignores the mute flag
            // and enables Select. With no items, the status bar shows the zero-records message
            // with the layer name.
            if (lstValues.Items.Count > 0)
                this.lstValues.SelectedIndex = index;
            else
                Status.Text = string.Format(ESRI.Reviewer.Desktop.Properties.Resources.SelNamedZeroRecords, flli.FeatureLayer.Name);

            // Unmutes only if this call did the muting.
            if (bMustResetLstbox)
                mbIgnoreEvents = false;
        }

        /// <summary>
        /// Copies the current layer, field, value and pan mode into the cache so that a later
        /// RefreshDialog can restore them. The lists are checked in order and the method stops at
        /// the first empty one, leaving the remaining cache entries unchanged. Pan mode and the
        /// cleared error description are written only when all three lists have items.
        /// </summary>
        public void SaveStateToCache()
        {
            if (cmbLayer.Items.Count == 0) return;
            mDlgCache.LastLayerSelected = cmbLayer.Items[cmbLayer.SelectedIndex].ToString();
            if (cmbField.Items.Count == 0) return;
            mDlgCache.LastFieldSelected = cmbField.Items[cmbField.SelectedIndex].ToString();
            if (lstValues.Items.Count == 0) return;
            mDlgCache.LastFieldValueSelected = lstValues.Items[lstValues.SelectedIndex] as SelectNamedFieldVal;
            mDlgCache.PanOnlyMode = this.radioButtonPanTo.Checked;
            mDlgCache.LastErrorDescription = "";
        }

        #region IRevEngineExtensionEvents Members

        /// <summary>
        /// Session-start callback from the engine extension's connection point. It enables both
        /// commit buttons at once, even before any features are selected.
        /// </summary>
        public void OnStartSession(IRevSession ipSession)
        {
            // Logs the name of the session that started.
            PLTSLogger.Trace("Session " + ipSession.SessionName + " has started.");
            this.btnCommit.Enabled = true;
            this.btnWriteAll.Enabled = true;
            if (ipSession != null)
            {
                // Only the local reference passed to this handler is dropped; the session wrapper
                // is shared with other users, so it is not released. The form keeps no reference
                // to it and reads ReviewerSession from the extension when it needs one.
                ipSession = null;
            }
        }

        /// <summary>
        /// Session-stop callback. It disables both commit buttons, since CommitToReviewerTable
        /// needs an active session.
        /// </summary>
        public void OnStopSession()
        {
            PLTSLogger.Trace("Session has shutdown.");
            this.btnCommit.Enabled = false;
            this.btnWriteAll.Enabled = false;
        }


        #endregion
        /// <summary>
        /// Turns a field display text back into the bare field name. Text with no "(" is returned
        /// unchanged, so an empty string gives an empty string.
        /// </summary>
        private string GetFieldName(string rawName)
        {
            string fieldName = "";

            // Dictionary has both Field Name and Alias name. In case field has an
            // alias name - the field name is enclosed in brackets.
            if (rawName.Contains("("))
            {
                // Starts just after the last "(" so that parentheses inside an alias do not
                // matter.
                int index = rawName.LastIndexOf("(") + 1;
                // Drops the final character, which is taken to be ")". For "Road Name (RD_NAME)"
                // this returns "RD_NAME".
                fieldName = rawName.Substring(index, rawName.Length - index - 1);
            }
            else
            {
                fieldName = rawName;
            }

            return fieldName;
        }

        /// <summary>
        /// Runs the where clause against the layer, replaces its feature selection with the result,
        /// records the selected object IDs in selFeatureIDS in enumeration order and then zooms or
        /// pans to them. If the query fails, it logs the error and returns with the layer selection
        /// already cleared and selFeatureIDS empty.
        /// </summary>
        private void SelectFeatures(IFeatureLayer featLayer, string whereClause)
        {
            IQueryFilter qFilter = new QueryFilterClass();
            // Requests all fields.
            qFilter.SubFields = "*";
            qFilter.WhereClause = whereClause;

            // Create new feature selection list
            if (selFeatureIDS != null)
            {
                // The old ID list is replaced by a new empty one before the query, so a failed
                // query leaves no stale IDs for the browse buttons.
                selFeatureIDS.Clear();
                selFeatureIDS = null;
            }
            selFeatureIDS = new List<int>();

            Status.Text = string.Format(ESRI.Reviewer.Desktop.Properties.Resources.SelNamedSelectWith, qFilter);

            // The view is taken from the document each time rather than cached.
            IActiveView theAV = ((IMxDocument)mipApp.Document).ActiveView;
            // Invalidates the selection drawing phase so that the old highlight is redrawn away.
            theAV.PartialRefresh(esriViewDrawPhase.esriViewGeoSelection, null, null);
            // A layer that is not selectable is made selectable so that the selection can be
            // shown; this changes the layer's setting in the map.
            if (featLayer.Selectable == false ) featLayer.Selectable = true; 
            ((IFeatureSelection)featLayer).Clear();
            ((IFeatureSelection)featLayer).SelectionChanged();

            // Perform selection
            ESRI.ArcGIS.Geodatabase.ISelectionSet ipSelSet = null;
            try
            {
                // Queries through the layer as an ITable and asks for a hybrid selection set. The
                // result becomes the layer's selection below.
                ipSelSet = ((ITable)featLayer).Select(qFilter, ESRI.ArcGIS.Geodatabase.esriSelectionType.esriSelectionTypeHybrid,
                    ESRI.ArcGIS.Geodatabase.esriSelectionOption.esriSelectionOptionNormal, null);

                // These IDs are used for scrolling through selected features.
                IEnumIDs iEnumIDs = ipSelSet.IDs;
                // Next returns -1 when the IDs run out, so the loop stops at the first negative
                // value. The order collected here is the browse order.
                iEnumIDs.Reset();
                int val = (int)iEnumIDs.Next();
                while (val >= 0)
                {
                    selFeatureIDS.Add(val);
                    val = (int)iEnumIDs.Next();
                }

                ((IFeatureSelection)featLayer).SelectionSet = ipSelSet;
                ((IFeatureSelection)featLayer).SelectionChanged();
            }
            catch (Exception err)
            {
                // Logs the failing clause. The method returns without zooming or updating the
                // count text.
                ESRI.Reviewer.Desktop.Common.PLTSLogger.LogException("Exception searching on selection set. Query was '" + qFilter.WhereClause + "'", err);
                return;
            }

            // Shows the number of selected features.
            Status.Text = string.Format(ESRI.Reviewer.Desktop.Properties.Resources.SelNamedSelectedStatus, selFeatureIDS.Count);

            try
            {
                // The Checked state of the pan radio button is passed to ZoomUtils. COM failures
                // while zooming are only logged, so the selection itself is kept.
                mipRevExtension.ZoomUtils.ZoomToExtentOfSelectedFeatures(theAV, featLayer, this.radioButtonPanTo.Checked);
            }
            catch (COMException err)
            {
                PLTSLogger.LogException("Exception zooming to extent of selected features: ", err);
            }
            // Redraws the selection phase with the new selection.
            theAV.PartialRefresh(esriViewDrawPhase.esriViewGeoSelection, null, null);
        }

        /// <summary>
        /// Cancels dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDismiss_Click(object sender, EventArgs e)
        {
            // Marks the result as cancelled before closing; when the form is shown modally, this
            // is the value that ShowDialog returns.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Applies localized captions from the project resources to the title, group boxes, labels
        /// and buttons.
        /// </summary>
        private void SelectNamedFeaturesForm_Load(object sender, EventArgs e)
        {
            Text = ESRI.Reviewer.Desktop.Properties.Resources.ReviewerAttributeTitle;

            groupBox1.Text = ESRI.Reviewer.Desktop.Properties.Resources.SelNamedSelectFeaturesCaption;
            label1.Text = ESRI.Reviewer.Desktop.Properties.Resources.SelNamedLayerCaption;
            label2.Text = ESRI.Reviewer.Desktop.Properties.Resources.SelNamedFieldCaption;
            label3.Text = ESRI.Reviewer.Desktop.Properties.Resources.SelNamedUniqueValueCaption;
            btnSelect.Text = ESRI.Reviewer.Desktop.Properties.Resources.SelNamedSelectCaption;

            groupBox2.Text = ESRI.Reviewer.Desktop.Properties.Resources.SelNamedBrowseCaption;
            this.lblOf.Text = ESRI.Reviewer.Desktop.Properties.Resources.SelNamedOfText;
            btnSelAll.Text = ESRI.Reviewer.Desktop.Properties.Resources.SelNamedSelectAllCaption;
            btnClearAll.Text = ESRI.Reviewer.Desktop.Properties.Resources.SelNamedClearAllCaption;
            btnWriteAll.Text = ESRI.Reviewer.Desktop.Properties.Resources.SelNamedWriteAllCaption;

            radioButtonZoomTo.Text = ESRI.Reviewer.Desktop.Properties.Resources.SelNamedZoomCaption;
            radioButtonPanTo.Text = ESRI.Reviewer.Desktop.Properties.Resources.SelNamedPanCaption;
            btnDismiss.Text = ESRI.Reviewer.Desktop.Properties.Resources.SelNamedCloseCaption;

        }

        /// <summary>
        /// Selects features based on selection of unique value for selected
        /// field and layer.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Ignored while lists are being refilled in code.
            if (mbIgnoreEvents) return;

            FeatLayerListItem flli = null;
            // Each list must have items and a selection; otherwise nothing happens and nothing is
            // disabled.
            if (cmbLayer.Items.Count == 0 || cmbLayer.SelectedIndex < 0) return;
            flli = (FeatLayerListItem)cmbLayer.SelectedItem;

            if (cmbField.Items.Count == 0 || cmbField.SelectedIndex < 0) return;
            // The where clause uses the bare field name, not the display text.
            string field = GetFieldName(cmbField.Items[cmbField.SelectedIndex].ToString());

            if (lstValues.Items.Count == 0 || lstValues.SelectedIndex < 0) return;
            SelectNamedFieldVal fieldVal = (SelectNamedFieldVal)lstValues.SelectedItem;

            // Disabling also clears the previous IDs and the browse state before the new query
            // runs.
            this.EnableDisableUI(false);
            // Starts as the bare field name, but each branch below replaces it. Numeric values are
            // written unquoted, for example "POP = 1200".
            msWhereClause = field;
            // Special case - NULL value. 
            if (fieldVal.mVal.ToLower().CompareTo("null") == 0)
            {
                msWhereClause = string.Format("{0} is NULL", field);
            }
            else if (fieldVal.mFieldType == esriFieldType.esriFieldTypeString || fieldVal.mFieldType == esriFieldType.esriFieldTypeGUID)
            {
                // String and GUID values are quoted, and each single quote is doubled: O'Brien
                // becomes NAME = 'O''Brien'.
                msWhereClause = string.Format("{0} = '{1}'", field, fieldVal.mVal.Replace("'", "''"));
            }
            else if (fieldVal.mFieldType == esriFieldType.esriFieldTypeDate)
            {
                // Date literal syntax depends on the data source, so the workspace of the layer's
                // feature class is passed along.
                msWhereClause = GetDateWhereClause(field, fieldVal.mVal, ((ESRI.ArcGIS.Geodatabase.IDataset)flli.FeatureClass).Workspace);
            }
            else msWhereClause = string.Format("{0} = {1}", field, fieldVal.mVal);

            // Close stays disabled while the query runs.
            this.btnDismiss.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Stores IDs in selFeatureIDS and zooms or pans to the selected features.
                SelectFeatures(flli.FeatureLayer, msWhereClause);
                // Re-enables the lists before UpdateSelection sets the browse buttons.
                EnableDisableUI(true);
                // Shows "All" (or "1" for a single feature) and the total, and enables browse,
                // select-all and clear.
                UpdateSelection(true);
            }
            catch (Exception err)
            {
                // Errors are logged; the finally block always restores Close and the cursor.
                ESRI.Reviewer.Desktop.Common.PLTSLogger.LogException("Exception calling SelectFeatures: ", err);
            }
            finally
            {
                btnDismiss.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Builds "field = &lt;date literal&gt;" in the syntax of the workspace's data source. The
        /// workspace type picks the branch: local databases are told apart by the class ID of their
        /// workspace factory and remote ones by their connection DBMS. Returns an empty string when
        /// the workspace is null or the field name is blank.
        /// </summary>
        private string GetDateWhereClause(string strFieldName, string strFieldValue, IWorkspace ipWorkspace)
        {
            string strWhereClause = "";
            // Guard against a missing workspace or a blank field name; an empty clause is
            // returned.
            if (ipWorkspace == null || strFieldName.Trim() == "")
            {
                return "";
            }
            // strDBMS holds an upper-case tag. Anything not recognized stays UNKNOWN and gets the
            // default quoted form below.
            string strDBMS = "Unknown".ToUpper();

            // Test for SDE/PGDB/File workspace
            if (ipWorkspace.Type == esriWorkspaceType.esriFileSystemWorkspace)
                // Shapefile
                strDBMS = "Shape".ToUpper();

            else if (ipWorkspace.Type == esriWorkspaceType.esriLocalDatabaseWorkspace)
            { // Workspace can be a personal or file geodatabase
                // The full name of the workspace leads to its factory, whose class ID identifies
                // the kind of local workspace.
                IWorkspaceName wspcName = (IWorkspaceName)((IDataset)(object)ipWorkspace).FullName;
                IWorkspaceFactory wspcFactory = wspcName.WorkspaceFactory;
                // Three known class IDs are mapped to the MDB, FILE and SHAPE tags below; any
                // other leaves UNKNOWN.
                UID wspcClsId = wspcFactory.GetClassID();
                string guidName = "";
                // A null class ID leaves guidName empty, so no tag matches.
                if (wspcClsId != null)
                {
                    guidName = wspcClsId.Value.ToString();
                }

                if (guidName == "{DD48C96A-D92A-11D1-AA81-00C04FA33A15}")
                {
                    strDBMS = "Mdb".ToUpper();
                }
                else if (guidName == "{71FE75F0-EA0C-4406-873E-B7D53748AE7E}")
                {
                    strDBMS = "File".ToUpper();
                }
                else if (guidName == "{A06ADB96-D95C-11D1-AA81-00C04FA33A15}")
                {
                    strDBMS = "Shape".ToUpper();
                }
            }
            else if (ipWorkspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
            { // SDE

                // Remote workspaces are asked through IDatabaseConnectionInfo2 which DBMS they
                // connect to.
                IDatabaseConnectionInfo2 ipDbConInfo = (IDatabaseConnectionInfo2)(object)ipWorkspace;

                if (ipDbConInfo.ConnectionDBMS == esriConnectionDBMS.esriDBMS_Oracle)
                {
                    strDBMS = "Oracle".ToUpper();
                }
                else if (ipDbConInfo.ConnectionDBMS == esriConnectionDBMS.esriDBMS_PostgreSQL)
                {
                    strDBMS = "PostGre".ToUpper();
                }
                else if (ipDbConInfo.ConnectionDBMS == esriConnectionDBMS.esriDBMS_SQLServer)
                {
                    strDBMS = "Sql".ToUpper();
                }
                else
                {
                    // Other connection type  like sybase not yet supported.
                    strDBMS = "Unknown".ToUpper();
                }
            }

            // FILE and SHAPE use the date keyword. For field D the result is "D = date '<value>'".
            if (strDBMS.ToUpper().Trim() == "File".ToUpper() || strDBMS.ToUpper().Trim() == "Shape".ToUpper())
            {
                strWhereClause = strFieldName + " = date '" + strFieldValue + "'";
            }
            else if (strDBMS.ToUpper().Trim() == "Mdb".ToUpper())
            {
                // MDB wraps the value in "#" signs: "D = #<value>#".
                strWhereClause = strFieldName + " = #" + strFieldValue + "#";
            }
            else if (strDBMS.ToUpper().Trim() == "Sql".ToUpper() || strDBMS.ToUpper().Trim() == "PostGre".ToUpper())
            {
                // SQL and POSTGRE compare against a plain quoted string, like the default branch.
                strWhereClause = strFieldName + " = '" + strFieldValue + "'";
            }
            else if (strDBMS.ToUpper().Trim() == "Oracle".ToUpper())
            {
                // Oracle converts the text with TO_DATE, so the value text must match the
                // year-month-day 24-hour mask given here.
                strWhereClause = strFieldName + " = TO_DATE('" + strFieldValue + "','YYYY-MM-DD HH24:MI:SS')";
            }
            else
            {
                // Take default format.
                strWhereClause = strFieldName + " = '" + strFieldValue + "'";
            }

            // The value text is inserted exactly as received from the value list.
            return strWhereClause;

        }
        /// <summary>
        /// Logs each key press on the value list, with an extra log line for F5.
        /// </summary>
        private void lstValues_KeyDown(object sender, KeyEventArgs e)
        {
            if (mbIgnoreEvents) return;
            PLTSLogger.Log("lstValues_KeyDown " + e.KeyCode.ToString());
            if (e.KeyCode == Keys.F5)
            {
                PLTSLogger.Log("Refresh values");
            }
        }

        /// <summary>
        /// Form-level key handler. F5 is forwarded to lstValues_KeyDown so it is treated the same
        /// way there.
        /// </summary>
        private void SelectNamedFeaturesForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (mbIgnoreEvents) return;
            PLTSLogger.Log("SelectNamedFeaturesForm_KeyDown " + e.KeyCode.ToString());
            if (e.KeyCode == Keys.F5)
            {
                lstValues_KeyDown(sender, e);
            }
        }

        /// <summary>
        /// Runs when the user picks a layer: old selection state is dropped, the new layer's fields
        /// and values are loaded with no preferred field, and its map selection is cleared.
        /// </summary>
        private void cmbLayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mbIgnoreEvents) return;

            // Selected layer has changed
            ResetSelectionSection();
            // The selected item is cast to the layer list type that ReloadLayers adds.
            FeatLayerListItem flli = (FeatLayerListItem)cmbLayer.SelectedItem;
            // Shows the name of the chosen layer in the status bar.
            Status.Text = string.Format(ESRI.Reviewer.Desktop.Properties.Resources.SelNamedLayerSelected, flli.FeatureLayer.Name);
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // An empty preferred name selects the first field of the new layer.
                LoadFields(flli, "");
                // The combo already points at the new layer, so this clears the new layer's
                // selection, not the one used before.
                btnClearAll_Click(this, null);
            }
            finally
            {
                // The cursor is restored even if loading fails.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs when the user picks a field: it drops the old IDs, reloads the unique values for
        /// the new field and clears the layer's selection.
        /// </summary>
        private void cmbField_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mbIgnoreEvents) return;

            ResetSelectionSection();
            // Field list items are plain display strings, as added by LoadFields.
            string field = (string)cmbField.SelectedItem;

            Status.Text = string.Format(ESRI.Reviewer.Desktop.Properties.Resources.SelNamedSelField, field);
            FeatLayerListItem flli = (FeatLayerListItem)cmbLayer.SelectedItem;
            // Lets the status text paint before the value fetch.
            System.Windows.Forms.Application.DoEvents();

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Passing null means the first value is selected rather than a cached one.
                LoadValues(flli, (string)cmbField.SelectedItem, null, false);
                // Clears the current layer's selection, because the earlier selection no longer
                // matches the chosen field.
                btnClearAll_Click(this, null);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Any change in the value list enables Select. This handler does not check mbIgnoreEvents.
        /// </summary>
        private void lstValues_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnSelect.Enabled = true;
        }

        /// <summary>
        /// Clears the selection of the selected layer only, or of the whole map if no layer is selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            // The selection phase is invalidated before and after the clear, so the old highlight
            // is erased and the view redrawn.
            IActiveView theAV = ((IMxDocument)mipApp.Document).ActiveView;
            theAV.PartialRefresh(esriViewDrawPhase.esriViewGeoSelection, null, null);
            if (this.cmbLayer.SelectedIndex >= 0)
            {
                FeatLayerListItem flli = (FeatLayerListItem)cmbLayer.SelectedItem;
                // Clearing the map selection clears it from every layer that has rows selected,
                // so only the selected layer's feature selection is cleared here.
                ((IFeatureSelection)flli.FeatureLayer).Clear();
                ((IFeatureSelection)flli.FeatureLayer).SelectionChanged();
            }
            else
            {
                ((IMxDocument)mipApp.Document).FocusMap.ClearSelection();
            }

            // Browse state and stored IDs are reset in both branches, so the counter shows empty
            // and the browse, commit, select-all and clear buttons are disabled.
            ResetSelectionSection();
            theAV.PartialRefresh(esriViewDrawPhase.esriViewGeoSelection, null, null);
        }

        /// <summary>
        /// Reselects every feature from the last query by using the stored IDs rather than
        /// rerunning the where clause, restores the "All" counter and zooms or pans to them.
        /// </summary>
        private void btnSelAll_Click(object sender, EventArgs e)
        {
            IActiveView theAV = ((IMxDocument)mipApp.Document).ActiveView;
            theAV.PartialRefresh(esriViewDrawPhase.esriViewGeoSelection, null, null);

            // With no stored IDs or no chosen layer, nothing is changed beyond the initial
            // invalidation.
            if (selFeatureIDS.Count == 0) return;
            if (cmbLayer.SelectedIndex < 0) return;
            FeatLayerListItem flli = (FeatLayerListItem)cmbLayer.SelectedItem;

            ((IFeatureSelection)flli.FeatureLayer).Clear();
            ((IFeatureSelection)flli.FeatureLayer).SelectionChanged();

            // The helper adds a whole array of object IDs to a selection set in one call.
            IGeoDatabaseBridge2 geodatabaseBridge = new GeoDatabaseHelperClass();
            if (geodatabaseBridge == null)
            {
                // Logged, and the method returns with the layer selection already cleared.
                PLTSLogger.Log("Failed to get IGeoDatabaseBridge2");
                return;
            }
            // The IDs are copied into an array because AddList takes the array by ref.
            int[] theIDS = new int[selFeatureIDS.Count];
            selFeatureIDS.CopyTo(theIDS);
            // Adds the IDs to the layer's selection set, which was emptied just above.
            geodatabaseBridge.AddList(((IFeatureSelection)flli.FeatureLayer).SelectionSet, ref theIDS);
            ((IFeatureSelection)flli.FeatureLayer).SelectionChanged();
            // Resets mFeatureIndex to 0 and shows "All" again, or "1" for a single feature.
            UpdateSelection(true);

            // Call zoom utils method
            try
            {
                // Zooms or pans to the extent of the whole reselected set.
                mipRevExtension.ZoomUtils.ZoomToExtentOfSelectedFeatures(theAV, flli.FeatureLayer, this.radioButtonPanTo.Checked);
            }
            catch (COMException err)
            {
                PLTSLogger.LogException("Exception zooming to extent of selected features: ", err);
            }

            // Redraws the selection with every stored feature selected.
            theAV.PartialRefresh(esriViewDrawPhase.esriViewGeoSelection, null, null);
        }

        #region VCR Button Events

        /// <summary>
        /// Moves to the first stored ID. From the "All" view, this switches to showing only feature
        /// 1.
        /// </summary>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            // Index 0 is the first ID of the list that SelectFeatures built.
            mFeatureIndex = 0;
            SelectFeatureForVCRButton();
        }

        /// <summary>
        /// Steps back one position. At index 0 the index stays 0 and the first feature is
        /// reselected.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (mFeatureIndex > 0) mFeatureIndex--;
            SelectFeatureForVCRButton();
        }

        /// <summary>
        /// From the "All" state the index stays 0, so Next first shows feature 1 rather than
        /// jumping to feature 2. Otherwise it advances and stops at the last ID. With 3 IDs the
        /// display goes All, 1, 2, 3, 3.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (mFeatureIndex == 0 && txtCurFeat.Text.CompareTo("All") == 0)
            { // All features shown, start with the first one.
                mFeatureIndex = 0;
            }
            else if (mFeatureIndex < selFeatureIDS.Count - 1)
            {
                mFeatureIndex++;
            }

            SelectFeatureForVCRButton();
        }

        /// <summary>
        /// Jumps to the last stored ID, and does nothing when there are none.
        /// </summary>
        private void btnLast_Click(object sender, EventArgs e)
        {
            if (selFeatureIDS.Count == 0) return;
            mFeatureIndex = selFeatureIDS.Count - 1;
            SelectFeatureForVCRButton();
        }

        /// <summary>
        /// Highlight/focus on appropriate zoomed (map) feature extent based on updated mFeatureIndex. 
        /// </summary>
        private void SelectFeatureForVCRButton()
        {
            // Does nothing when no layer is chosen.
            FeatLayerListItem flli = cmbLayer.SelectedItem as FeatLayerListItem;
            if (flli == null) return;

            // Current view of the map document, taken fresh each time.
            IActiveView theAV = ((IMxDocument)mipApp.Document).ActiveView;
            theAV.PartialRefresh(esriViewDrawPhase.esriViewGeoSelection, null, null);
            // Selects the feature whose ID is at mFeatureIndex on the layer through ZoomUtils. The
            // browse buttons are enabled only when IDs exist, which keeps the index inside the
            // list.
            mipRevExtension.ZoomUtils.SafeSelectFeature_2(flli.FeatureLayer, (int)selFeatureIDS[mFeatureIndex], true);
            // Shows the 1-based position and sets the browse buttons for the new index.
            UpdateSelection(false);

            // Call zoom utils method
            try
            {
                // Zooms or pans to the now single selected feature.
                mipRevExtension.ZoomUtils.ZoomToExtentOfSelectedFeatures(theAV, flli.FeatureLayer, this.radioButtonPanTo.Checked);
            }
            catch (COMException err)
            {
                PLTSLogger.LogException("Exception zooming to extent of selected features: ", err);
            }

            theAV.PartialRefresh(esriViewDrawPhase.esriViewGeoSelection, null, null);
        }

        /// <summary>
        /// Writes only the feature at mFeatureIndex.
        /// </summary>
        private void btnCommit_Click(object sender, EventArgs e)
        {
            // The true argument limits the commit to the current feature.
            CommitToReviewerTable(true);
        }

        /// <summary>
        /// Writes every stored ID. If the session has ended, the button is disabled instead.
        /// </summary>
        private void btnWriteAll_Click(object sender, EventArgs e)
        {
            // Only commits all selected features if a reviewer session is active. 
            if (mipRevEngineExtension.ReviewerSession == null)
            {
                btnWriteAll.Enabled = false;
                return;
            }
            else
                CommitToReviewerTable(false);
        }

        /// <summary>
        /// Writes the current feature or all selected features as results to the currently active 
        /// Reviewer session.
        /// </summary>
        private void CommitToReviewerTable(bool currentFeatureOnly)
        {
            // Do not commit if there is no session or feature selected!
            if (mipRevEngineExtension.ReviewerSession == null) return;
            // Needs a chosen layer and at least one stored ID as well as a session.
            if (cmbLayer.SelectedItem == null) return;
            if (selFeatureIDS.Count == 0) return;

            // The user enters status text, notes and severity in this dialog, shown modally over
            // the application window.
            IRevCommitErrorDialog RevCommitErrorDialog = new RevCommitErrorDialog_Deprecated();
            RevCommitErrorDialog.Initialize(mipApp);
            (RevCommitErrorDialog as ESRI.Reviewer.Engine.IDialog).DoModal(mipApp.hWnd);

            // Cancel ends the commit before any feature is read.
            if (RevCommitErrorDialog.Cancelled) return;

            IRevUtils revUtils = new RevUtilsClass();
            ISpatialReference session_SpatRef = null;
            // The spatial reference of the session's Reviewer table is the target of projection.
            // Without a table it stays null.
            if (mipRevEngineExtension.ReviewerSession.RevTable != null)
                session_SpatRef = mipRevEngineExtension.ReviewerSession.RevTable.SpatialReference;

            // Focus map used to look up geographic transformations. Null-conditional access gives
            // null if any link is missing.
            IMap pMap = (mipApp?.Document as IMxDocument)?.ActiveView?.FocusMap;
            IReviewerDesktopUtils reviewerDesktopUtils = new ReViewerDesktopUtilitiesClass();

            // All written features come from the layer currently chosen.
            IFeatureLayer featLayer = (cmbLayer.SelectedItem as FeatLayerListItem).FeatureLayer;
            // The status text says whether the current feature or all selected features are being
            // written.
            Status.Text = currentFeatureOnly ? ESRI.Reviewer.Desktop.Properties.Resources.SelNamedCurrentFeatMsg : ESRI.Reviewer.Desktop.Properties.Resources.SelNamedAllSelectedMsg;
            this.Cursor = Cursors.WaitCursor;
            // Results are collected into one enumeration and written in a single call after the
            // feature loop.
            IRevResultEnum resultsEnum = new RevResultEnumClass();
            IRevResultHelper resultsHelper = new RevResultHelperClass();
            IRevResult errorResult = null;
            try
            {
                IFeature pFeature2 = null;

                IReViewerDesktopUtilities errorWriterUtils;
                // The current-feature branch builds a single result from the ID at mFeatureIndex.
                if (currentFeatureOnly)
                {
                    // Current only
                    pFeature2 = featLayer.FeatureClass.GetFeature(selFeatureIDS[mFeatureIndex]);
                    // A missing feature shows an error and ends the commit with nothing written.
                    if (pFeature2 == null)
                    {
                        MessageBox.Show(ESRI.Reviewer.Desktop.Properties.Resources.SelNamedGetFeatureError, ESRI.Reviewer.Desktop.Properties.Resources.SelNamedGetFeatureErrorTitle, 
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // ShapeCopy gives a copy, so projecting it leaves the stored feature
                    // untouched.
                    IGeometry pGeo = pFeature2.ShapeCopy;
                    ISpatialReference pGeoSpatRef = pGeo.SpatialReference;
                    // Projects only when RequireTransformation reports that the feature's and the
                    // session's spatial references differ. Failures while looking up
                    // transformations or projecting are ignored, and the geometry is then written
                    // as it stands.
                    bool requireTrans = revUtils.RequireTransformation(pGeoSpatRef, session_SpatRef);
                    if (requireTrans)
                    {
                        IArray transArray = null;
                        ILongArray transNeedInverse = null;
                        try
                        {
                            transArray = reviewerDesktopUtils.Map_GetTransformations(pMap, pGeo, pGeoSpatRef, session_SpatRef, out transNeedInverse);
                            revUtils.ProjectWithTransformation(pGeo, session_SpatRef, transArray, transNeedInverse);
                        }
                        catch (Exception) { } // do nothing
                    }

                    // Combines the dialog's status text, notes and severity with the feature and
                    // its geometry into one result.
                    errorResult = ConstructRevResult(RevCommitErrorDialog.CommitString, RevCommitErrorDialog.Notes, RevCommitErrorDialog.Severity, resultsHelper, pFeature2, pGeo);
                    resultsEnum.Append(errorResult);
                }
                else
                {
                    //Commit all
                    // Get spatref first time out on loop before entering ginormous loop..
                    bool firstTimeOut = false;
                    bool transFetched = false;
                    bool requireTrans = false;
                    IArray transArray = null;
                    ILongArray transNeedInverse = null;
                    // IDs are processed in the order SelectFeatures collected them.
                    foreach (int selFeatureID in selFeatureIDS)
                    {
                        pFeature2 = featLayer.FeatureClass.GetFeature((int)selFeatureID);
                        if (pFeature2 == null)
                        {
                            // A missing feature prompts the user. Yes skips that ID, while No or
                            // Cancel ends the commit with nothing written, because results are
                            // written only after the loop.
                            DialogResult prompt = MessageBox.Show(string.Format(ESRI.Reviewer.Desktop.Properties.Resources.SelNamedGetFeatureError2, selFeatureID), ESRI.Reviewer.Desktop.Properties.Resources.SelNamedGetFeatureErrorTitle, 
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Error);
                            if (prompt != DialogResult.Yes)
                            {
                                return;
                            }
                            continue;
                        }
                        IGeometry pGeo = pFeature2.ShapeCopy;
                        ISpatialReference pGeoSpatRef = pGeo.SpatialReference;

                        if (!firstTimeOut)
                        {
                            requireTrans = revUtils.RequireTransformation(pGeoSpatRef, session_SpatRef);
                            firstTimeOut = true;
                        }

                        if (requireTrans)
                        {
                            if (!transFetched)
                            {
                                try
                                {
                                    transArray = reviewerDesktopUtils.Map_GetTransformations(pMap, pGeo, pGeoSpatRef, session_SpatRef, out transNeedInverse);
                                    // transFetched is set even when the lookup fails, so the
                                    // lookup is not repeated for each feature and later
                                    // projections get a null transformation array.
                                    transFetched = true;
                                }
                                catch (Exception) { transFetched = true; } // do nothing
                            }

                            try
                            {
                                // Projects each feature's copy with the shared transformations.
                                // Failures are ignored per feature.
                                revUtils.ProjectWithTransformation(pGeo, session_SpatRef, transArray, transNeedInverse);

                            }                            
                            catch (Exception) { } // do nothing
                        }

                        // Each feature that can be read adds one result to the enumeration.
                        errorResult = ConstructRevResult(RevCommitErrorDialog.CommitString, RevCommitErrorDialog.Notes, RevCommitErrorDialog.Severity, resultsHelper, pFeature2, pGeo);
                        resultsEnum.Append(errorResult);

                    } // foreach - commit all
                }

                // The error writer is created and initialized with the application, then writes
                // all collected results to the active session in one call with the feature results
                // context.
                errorWriterUtils = new ReViewerDesktopUtilities_Deprecated();
                errorWriterUtils.Initialize(mipApp);
                ((errorWriterUtils as IReViewerErrorWriterHelper)).WriteErrorHelper_2(
                mipRevEngineExtension.ReviewerSession, resultsEnum, true, false, true, true,
                reviewerResultsContext.reviewerResultsContextFeature);
                                                                            
            }
            catch (Exception err)
            {
                // Any failure while building or writing results is logged and shown to the user
                // with its message.
                PLTSLogger.LogException("Error in committing feature to Reviewer Table: ", err);
                MessageBox.Show(string.Format(ESRI.Reviewer.Desktop.Properties.Resources.SelNamedSaveError, err.Message),
                    ESRI.Reviewer.Desktop.Properties.Resources.SelNamedSaveErrorTitle,MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Better cleanup from functoin level vars.
                RevCommitErrorDialog = null;
                // Drops the local references in the finally block.
                resultsHelper = null;

                // Clears the status text and restores the cursor on every exit path, including the
                // early returns.
                Status.Text = "";
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Builds one Reviewer result. It creates a specification with the user's status text,
        /// notes and severity plus a fixed error class, error type, check name and check title,
        /// wraps the feature as the result's resource and attaches the given geometry through a
        /// result helper.
        /// </summary>
        private IRevResult ConstructRevResult(string commitString, string notes, int severity, 
            IRevResultHelper resHelper, IFeature errorFeature, IGeometry errorGeometry)
        {
            IRevResultSpecification resSpec = new RevResultSpecificationClass();
            // The commit dialog's status string becomes the result's status.
            resSpec.RevStatus = commitString;
            resSpec.ErrorClass = reviewerErrorClass.reviewerErrorClassOther;
            resSpec.ErrorType = (ESRI.Production.Engine.reviewerErrorType)998;
            resSpec.Notes = notes;
            resSpec.Severity = severity;
            resSpec.CheckName = ReviewerDesktopDotNet.ReviewAttributes_OriginCheck;
            resSpec.CheckTitle = ReviewerDesktopDotNet.ReviewAttributes_CheckTitle;          

            // The feature itself is attached as the result's resource.
            IRevResource revErrorResFeature = new RevResourceFeatureClass();
            revErrorResFeature.Resource = errorFeature;
            // This level results class
            IRevResult revResult = new RevResultClass();
            // The specification must be set on the result before the feature properties are added
            // below.
            revResult.RevErrorSpecification = resSpec;

            IRevResultHelper theRevResultHelper = new RevResultHelperClass();
            // Ties the geometry and the feature resource to the result, so the written result
            // carries the possibly projected shape.
            theRevResultHelper.AddFeatureResultProperties(revResult, errorGeometry, revErrorResFeature);

            return revResult;
        }
        #endregion

        #region Utility Methods
        /// <summary>
        /// Disables controls while selecting.
        /// </summary>
        /// <param name="enable">if true enables controls.</param>
        private void EnableDisableUI(bool enable)
        {
            // Disabling also clears the selection section (IDs, counter and browse buttons).
            // Enabling only recomputes whether the lists and Select are enabled from their
            // contents.
            if (!enable)
            {
                // Reset the VCR buttons for easier viewing.
                ResetSelectionSection();

                btnSelect.Enabled = false;
                cmbLayer.Enabled = false;
                cmbField.Enabled = false;
                lstValues.Enabled = false;
            }
            else
            {
                // Similar code in reset layer field value!
                ResetLayerFieldValue();
            }
        }

        /// <summary>
        /// Resets the layer field and value comboboxes.
        /// </summary>
        private void ResetLayerFieldValue()
        {
            // Each list is enabled only if it has items.
            cmbLayer.Enabled = cmbLayer.Items.Count > 0;
            cmbField.Enabled = cmbField.Items.Count > 0;
            lstValues.Enabled = lstValues.Items.Count > 0;
            btnSelect.Enabled = false;
            // Select needs a chosen value: when values are listed but none is selected, it stays
            // disabled.
            if (lstValues.Items.Count > 0)
            {
                btnSelect.Enabled = lstValues.SelectedIndex >= 0;
            }
        }

        /// <summary>
        /// Resets the selection section, the VCR buttons and the selected feature IDs.
        /// </summary>
        private void ResetSelectionSection()
        {
            // Clears the where clause and the browse index together with the buttons, so nothing
            // points into the old ID list.
            msWhereClause = "";
            mFeatureIndex = 0;
            btnFirst.Enabled = false;
            btnLast.Enabled = false;
            btnNext.Enabled = false;
            btnPrev.Enabled = false;
            // The commit buttons are disabled here even during a session; UpdateSelection enables
            // them again once IDs exist.
            btnCommit.Enabled = false;
            btnWriteAll.Enabled = false;
            btnSelAll.Enabled = false;
            btnClearAll.Enabled = false;
            // Empties the position and total counters.
            txtCurFeat.Text = "";
            txtTotalFeat.Text = "";

            // Create new feature selection list
            if (selFeatureIDS != null)
            {
                selFeatureIDS.Clear();
                selFeatureIDS = null;
            }
            // After this call selFeatureIDS is an empty list, never null, so later Count checks
            // find zero.
            selFeatureIDS = new List<int>();
        }

        /// <summary>
        /// Called after selecting features and browsing through them.
        /// </summary>
        private void UpdateSelection(bool init)
        {
            // With no IDs, the counter and buttons are left as they are, normally as
            // ResetSelectionSection cleared them.
            if (selFeatureIDS.Count == 0) return;
            if (init)
            {
                // A new selection always starts at the first ID.
                mFeatureIndex = 0; // currently highlighted feature
                // Several features show "All" and a single one shows "1". btnNext_Click and the
                // check below compare against the text "All".
                txtCurFeat.Text = selFeatureIDS.Count > 1 ? "All" : "1";
                btnClearAll.Enabled = true;
                btnSelAll.Enabled = true;
            }
            else
            {
                // Shows the 1-based position: index 2 shows "3".
                txtCurFeat.Text = string.Format("{0}", mFeatureIndex + 1);
            }
            // The total is always the number of stored IDs.
            txtTotalFeat.Text = selFeatureIDS.Count.ToString();

            // Button states by position: a single feature disables all four browse buttons. At
            // index 0, Next and Last are on, and First is on only in the "All" state. At the last
            // index, First and Prev are on. In between, all four are on; for example, with 3 IDs
            // at index 1.
            if (selFeatureIDS.Count == 1)
            { // Single feature
                btnNext.Enabled = false;
                btnLast.Enabled = false;
                btnFirst.Enabled = false;
                btnPrev.Enabled = false;
            }
            else if (mFeatureIndex == 0)
            {
                btnNext.Enabled = true;
                btnLast.Enabled = true;
                btnFirst.Enabled = false;
                btnPrev.Enabled = false;
                if (txtCurFeat.Text.CompareTo("All") == 0) // All features shown
                    btnFirst.Enabled = true;
            }
            else if (mFeatureIndex == selFeatureIDS.Count - 1)
            {
                btnNext.Enabled = false;
                btnLast.Enabled = false;
                btnFirst.Enabled = true;
                btnPrev.Enabled = true;
            }
            else
            {
                btnNext.Enabled = true;
                btnLast.Enabled = true;
                btnFirst.Enabled = true;
                btnPrev.Enabled = true;
            }

            // The commit buttons follow whether a Reviewer session exists now.
            if (mipRevEngineExtension.ReviewerSession != null)
            {
                btnCommit.Enabled = true;
                btnWriteAll.Enabled = true;
            }
            else
            {
                btnCommit.Enabled = false;
                btnWriteAll.Enabled = false;
            }
        }
        #endregion
        #endregion
        #region UI callbacks
        /// <summary>
        /// Clean up.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Cleanup runs only when disposing and when the designer container exists.
            // InitializeComponent always creates the container, so this holds for any constructed
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
                try
                {
                    // Clean-up lists
                    if (selFeatureIDS != null)
                    {
                        // Empties and drops the stored feature IDs.
                        selFeatureIDS.Clear();
                        selFeatureIDS = null;
                    }
                    if (m_ipSessionEventConnPoint != null)
                    {
                        try
                        {
                            // Unadvise with the constructor's cookie stops session callbacks to
                            // the disposed form. Failures are ignored.
                            m_ipSessionEventConnPoint.Unadvise(m_iSessionEventCookie);
                        }
                        catch (Exception) { }
                    }

                    // References to the application and the extensions are dropped after the
                    // connection point is released.
                    mipApp = null;
                    mipRevEngineExtension = null;
                    mipRevExtension = null;
                }
                catch
                {
                }
            }

            // Base disposal runs in every case.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Status bar label used as the dialog's progress and message line.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel Status;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbLayer;
        /// <summary>
        /// Sorted list of unique values; items are SelectNamedFieldVal objects from the cache.
        /// </summary>
        private System.Windows.Forms.ListBox lstValues;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbField;
        private System.Windows.Forms.Button btnWriteAll;
        private System.Windows.Forms.Button btnCommit;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnFirst;
        private System.Windows.Forms.GroupBox grpCounter;
        private System.Windows.Forms.Label lblOf;
        /// <summary>
        /// Read-only count of the stored IDs.
        /// </summary>
        private System.Windows.Forms.TextBox txtTotalFeat;
        /// <summary>
        /// Read-only position display, holding "All" or the 1-based index.
        /// </summary>
        private System.Windows.Forms.TextBox txtCurFeat;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Button btnSelAll;
        private System.Windows.Forms.Button btnDismiss;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnSelect;
        /// <summary>
        /// Its Checked value is passed to every ZoomToExtentOfSelectedFeatures call and is saved in
        /// the cache as PanOnlyMode.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonPanTo;
        private System.Windows.Forms.RadioButton radioButtonZoomTo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer-built layout. It creates the controls, applies their sizes and texts from the
        /// form's resources, sets lstValues to sorted and the two combo boxes to drop-down lists,
        /// and wires the Click, SelectedIndexChanged, KeyDown and Load handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectNamedFeaturesForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSelect = new System.Windows.Forms.Button();
            this.lstValues = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbField = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbLayer = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonPanTo = new System.Windows.Forms.RadioButton();
            this.radioButtonZoomTo = new System.Windows.Forms.RadioButton();
            this.btnWriteAll = new System.Windows.Forms.Button();
            this.btnCommit = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.grpCounter = new System.Windows.Forms.GroupBox();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.btnSelAll = new System.Windows.Forms.Button();
            this.lblOf = new System.Windows.Forms.Label();
            this.txtTotalFeat = new System.Windows.Forms.TextBox();
            this.txtCurFeat = new System.Windows.Forms.TextBox();
            this.btnDismiss = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpCounter.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.btnSelect);
            this.groupBox1.Controls.Add(this.lstValues);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbField);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbLayer);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // btnSelect
            // 
            resources.ApplyResources(this.btnSelect, "btnSelect");
            this.btnSelect.Name = "btnSelect";
            this.toolTip1.SetToolTip(this.btnSelect, resources.GetString("btnSelect.ToolTip"));
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // lstValues
            // 
            resources.ApplyResources(this.lstValues, "lstValues");
            this.lstValues.FormattingEnabled = true;
            this.lstValues.Name = "lstValues";
            this.lstValues.Sorted = true;
            this.toolTip1.SetToolTip(this.lstValues, resources.GetString("lstValues.ToolTip"));
            this.lstValues.SelectedIndexChanged += new System.EventHandler(this.lstValues_SelectedIndexChanged);
            this.lstValues.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstValues_KeyDown);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cmbField
            // 
            resources.ApplyResources(this.cmbField, "cmbField");
            this.cmbField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbField.FormattingEnabled = true;
            this.cmbField.Name = "cmbField";
            this.toolTip1.SetToolTip(this.cmbField, resources.GetString("cmbField.ToolTip"));
            this.cmbField.SelectedIndexChanged += new System.EventHandler(this.cmbField_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbLayer
            // 
            resources.ApplyResources(this.cmbLayer, "cmbLayer");
            this.cmbLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLayer.FormattingEnabled = true;
            this.cmbLayer.Name = "cmbLayer";
            this.toolTip1.SetToolTip(this.cmbLayer, resources.GetString("cmbLayer.ToolTip"));
            this.cmbLayer.SelectedIndexChanged += new System.EventHandler(this.cmbLayer_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.radioButtonPanTo);
            this.groupBox2.Controls.Add(this.radioButtonZoomTo);
            this.groupBox2.Controls.Add(this.btnWriteAll);
            this.groupBox2.Controls.Add(this.btnCommit);
            this.groupBox2.Controls.Add(this.btnLast);
            this.groupBox2.Controls.Add(this.btnNext);
            this.groupBox2.Controls.Add(this.btnPrev);
            this.groupBox2.Controls.Add(this.btnFirst);
            this.groupBox2.Controls.Add(this.grpCounter);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // radioButtonPanTo
            // 
            resources.ApplyResources(this.radioButtonPanTo, "radioButtonPanTo");
            this.radioButtonPanTo.Name = "radioButtonPanTo";
            this.radioButtonPanTo.TabStop = true;
            this.radioButtonPanTo.UseVisualStyleBackColor = true;
            // 
            // radioButtonZoomTo
            // 
            resources.ApplyResources(this.radioButtonZoomTo, "radioButtonZoomTo");
            this.radioButtonZoomTo.Name = "radioButtonZoomTo";
            this.radioButtonZoomTo.TabStop = true;
            this.radioButtonZoomTo.UseVisualStyleBackColor = true;
            // 
            // btnWriteAll
            // 
            resources.ApplyResources(this.btnWriteAll, "btnWriteAll");
            this.btnWriteAll.Name = "btnWriteAll";
            this.toolTip1.SetToolTip(this.btnWriteAll, resources.GetString("btnWriteAll.ToolTip"));
            this.btnWriteAll.Click += new System.EventHandler(this.btnWriteAll_Click);
            // 
            // btnCommit
            // 
            resources.ApplyResources(this.btnCommit, "btnCommit");
            this.btnCommit.Name = "btnCommit";
            this.toolTip1.SetToolTip(this.btnCommit, resources.GetString("btnCommit.ToolTip"));
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // btnLast
            // 
            resources.ApplyResources(this.btnLast, "btnLast");
            this.btnLast.Name = "btnLast";
            this.toolTip1.SetToolTip(this.btnLast, resources.GetString("btnLast.ToolTip"));
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.toolTip1.SetToolTip(this.btnNext, resources.GetString("btnNext.ToolTip"));
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            resources.ApplyResources(this.btnPrev, "btnPrev");
            this.btnPrev.Name = "btnPrev";
            this.toolTip1.SetToolTip(this.btnPrev, resources.GetString("btnPrev.ToolTip"));
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnFirst
            // 
            resources.ApplyResources(this.btnFirst, "btnFirst");
            this.btnFirst.Name = "btnFirst";
            this.toolTip1.SetToolTip(this.btnFirst, resources.GetString("btnFirst.ToolTip"));
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // grpCounter
            // 
            resources.ApplyResources(this.grpCounter, "grpCounter");
            this.grpCounter.Controls.Add(this.btnClearAll);
            this.grpCounter.Controls.Add(this.btnSelAll);
            this.grpCounter.Controls.Add(this.lblOf);
            this.grpCounter.Controls.Add(this.txtTotalFeat);
            this.grpCounter.Controls.Add(this.txtCurFeat);
            this.grpCounter.Name = "grpCounter";
            this.grpCounter.TabStop = false;
            // 
            // btnClearAll
            // 
            resources.ApplyResources(this.btnClearAll, "btnClearAll");
            this.btnClearAll.Name = "btnClearAll";
            this.toolTip1.SetToolTip(this.btnClearAll, resources.GetString("btnClearAll.ToolTip"));
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnSelAll
            // 
            resources.ApplyResources(this.btnSelAll, "btnSelAll");
            this.btnSelAll.Name = "btnSelAll";
            this.toolTip1.SetToolTip(this.btnSelAll, resources.GetString("btnSelAll.ToolTip"));
            this.btnSelAll.UseVisualStyleBackColor = true;
            this.btnSelAll.Click += new System.EventHandler(this.btnSelAll_Click);
            // 
            // lblOf
            // 
            resources.ApplyResources(this.lblOf, "lblOf");
            this.lblOf.Name = "lblOf";
            // 
            // txtTotalFeat
            // 
            resources.ApplyResources(this.txtTotalFeat, "txtTotalFeat");
            this.txtTotalFeat.Name = "txtTotalFeat";
            this.txtTotalFeat.ReadOnly = true;
            // 
            // txtCurFeat
            // 
            resources.ApplyResources(this.txtCurFeat, "txtCurFeat");
            this.txtCurFeat.Name = "txtCurFeat";
            this.txtCurFeat.ReadOnly = true;
            // 
            // btnDismiss
            // 
            resources.ApplyResources(this.btnDismiss, "btnDismiss");
            this.btnDismiss.Name = "btnDismiss";
            this.toolTip1.SetToolTip(this.btnDismiss, resources.GetString("btnDismiss.ToolTip"));
            this.btnDismiss.UseVisualStyleBackColor = true;
            this.btnDismiss.Click += new System.EventHandler(this.btnDismiss_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Status,
            this.toolStripStatusLabel2});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // Status
            // 
            resources.ApplyResources(this.Status, "Status");
            this.Status.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.Status.Name = "Status";
            this.Status.Spring = true;
            // 
            // toolStripStatusLabel2
            // 
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            // 
            // SelectNamedFeaturesForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnDismiss);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "SelectNamedFeaturesForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Load += new System.EventHandler(this.SelectNamedFeaturesForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectNamedFeaturesForm_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpCounter.ResumeLayout(false);
            this.grpCounter.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


    }
}
