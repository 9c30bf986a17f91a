/*
 * Keeps one modeless dialog for selecting features by a field value, plus a cache of its state
 * that outlives each dialog instance. ShowDialog builds the form on demand, shows it owned by the
 * application window and refreshes it; closing the form saves its state into the form's cache and
 * drops the form, so the next call builds a new one. The document open and new handlers
 * re-subscribe to each data frame's item added and deleted events and mark the document as
 * changed, so the next refresh rebuilds the cached unique field values. The before-close handler
 * closes the form while its layers still exist. IsEnabled allows use only when the focus map has a
 * feature layer with a field of a selectable type.
 */
namespace ESRI.Reviewer.Desktop
{
    using ESRI.ArcGIS.ArcMapUI;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Framework;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.Reviewer.Desktop.Common;
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [ClassInterface(ClassInterfaceType.None), Guid("0C008210-2C73-4fa9-A468-1AA94D13F28E")]
    public class SelectNamedFeatures: ISelectNamedFeatures, IDisposable
    {
        /// <summary>
        /// While null, IsEnabled and IsVisible both report false.
        /// </summary>
        private AppRef mipApp = null;
        private SelectNamedFeaturesForm m_frmSelect = null;
        /// <summary>
        /// Holds selection state and unique field values across dialog instances; created lazily by
        /// RefreshQueryDialog and disposed with this object.
        /// </summary>
        private SelectNamedFeaturesCache mDlgCache = null;
        private bool mbIsDisposed = false;
        /// <summary>
        /// Set by the before-close handler and cleared on open or new, so view changes during
        /// document teardown do not refresh the dialog.
        /// </summary>
        private bool mbIsClosing = false;
        /// <summary>
        /// When true, the next visible refresh rebuilds UniqueFieldValues from the document and
        /// then clears the flag.
        /// </summary>
        private bool mMxdHasChanged = false;

        private IDocumentEvents_OpenDocumentEventHandler mOpenDocEvent = null;   //void delegate
        private IDocumentEvents_NewDocumentEventHandler mNewDocEvent = null;     //void delegate
        private IDocumentEvents_BeforeCloseDocumentEventHandler mBeforeCloseDocEvent = null;  //bool delegate
        private IDocumentEvents_ActiveViewChangedEventHandler mViewChangedEvent = null;  //void delegate
        private IActiveViewEvents_ItemAddedEventHandler mItemAddedEvent = null;  //void delegate
        private IActiveViewEvents_ItemDeletedEventHandler mItemDeletedEvent = null;  //void delegate

        public SelectNamedFeatures()
        {
        }

        //-----------------------------------------------------------------------------
        // ISelectNamedFeatures Interface
        /// <summary>
        /// Displays the dialog.
        /// </summary>
        public void ShowDialog()
        {
            // The form is null before first use and again after each close, so a fresh form is
            // built and its closing handler hooked each time.
            if (m_frmSelect == null)
            {
                m_frmSelect = new SelectNamedFeaturesForm(mipApp);
                m_frmSelect.FormClosing += new FormClosingEventHandler(m_frmSelect_FormClosing);
            }
            // A minimized form counts as not visible in IsVisible, so it is restored here.
            if (m_frmSelect.WindowState == FormWindowState.Minimized)
                m_frmSelect.WindowState = FormWindowState.Normal;
            // Show must come before RefreshQueryDialog, which does nothing for a hidden form; an
            // already visible form is only restored.
            if (m_frmSelect.Visible == false)
            {
                m_frmSelect.Show(((IApplication)mipApp).hWnd);
                RefreshQueryDialog();
            }
        }

        void m_frmSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            // State is saved before the reference is cleared; afterwards the item events skip
            // reloading and ShowDialog builds a new form.
            m_frmSelect.SaveStateToCache();
            m_frmSelect = null;
        }

        /// <summary>
        /// Indicates whether the dialog is visible.
        /// </summary>
        /// <returns></returns>
        public bool IsVisible()
        {
            if (this.IsEnabled() == false)
                return false;
            if (m_frmSelect == null)
                return false;
            // A minimized form is reported as not visible.
            return (m_frmSelect.WindowState == FormWindowState.Normal) && m_frmSelect.Visible;
        }

        /// <summary>
        /// Indicates whether the user can use the dialog.
        /// </summary>
        /// <returns></returns>
        public bool IsEnabled()
        {
            // Is Reviewer loaded?
            if (mipApp == null)
                return false;

            // Only the focus map is checked, not the other data frames.
            IMap currMap = ((IMxDocument)mipApp.Document).FocusMap;

            string feature = "{40A9E885-5533-11d0-98BE-00805F7CED21}"; //feature layer clsid
            IUID uid = new UID();
            uid.Value = feature;

            // The second argument asks for a recursive walk, so layers nested in group layers are
            // included.
            IEnumLayer enumLayer = currMap.get_Layers((UID)uid, true);
            enumLayer.Reset();
            // Check if there is at least one layer with one field of valid type
            bool bValidLayer = false;
            ILayer layer;
            while ((layer = enumLayer.Next()) != null)
            {
                ESRI.ArcGIS.Carto.IFeatureLayer featLyr = layer as ESRI.ArcGIS.Carto.IFeatureLayer;
                // A layer whose data source is broken has no feature class and is skipped.
                if (featLyr.FeatureClass == null)
                    continue;
                ESRI.ArcGIS.Geodatabase.IFields allFlds = featLyr.FeatureClass.Fields;

                for (int i = 0; i < allFlds.FieldCount; i++)
                {
                    ESRI.ArcGIS.Geodatabase.esriFieldType type = allFlds.get_Field(i).Type;                    
                    // Only these five field types qualify; a layer with just a date field and a
                    // geometry field, for example, does not enable the dialog.
                    if (type == ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger
                        || type == esriFieldType.esriFieldTypeSmallInteger
                        || type == esriFieldType.esriFieldTypeString
                        || type == esriFieldType.esriFieldTypeOID 
                        || type == esriFieldType.esriFieldTypeDouble)
                    {
                        bValidLayer = true;
                        // Stops at the first qualifying field; the outer check then ends the layer
                        // walk.
                        break;
                    }
                }
                //found one valid layer
                if (bValidLayer)
                    break;
            }
            return bValidLayer;
        }

#region ** private events handling methods **
        private void OnOpenDocEvent()
        {
            PLTSLogger.Log("OnOpenDocEvent");
            DataFramesUpdate();

            // Clearing the closing flag lets view changes refresh the dialog again, and the
            // changed flag forces the value cache to be rebuilt.
            mbIsClosing = false;
            mMxdHasChanged = true;
        }

        private void OnNewDocEvent()
        {
            PLTSLogger.Log("OnNewDocEvent");
            DataFramesUpdate();

            mbIsClosing = false;
            mMxdHasChanged = true;
        }

        private bool OnBeforeCloseDocEvent()
        {
            PLTSLogger.Log("OnBeforeCloseDocEvent");
            // Set before the form closes, so the view change that follows layer removal does not
            // refresh the dialog.
            mbIsClosing = true;
            // saving the current state and querying is before any layers get removed
            if (m_frmSelect != null)
            {
                m_frmSelect.Close();
            }
            return false;
        }

        private void OnViewChangedEvent()
        {
            PLTSLogger.Log("OnViewChangedEvent");
            // View changes are ignored while the document is closing.
            if (mbIsClosing) 
                return;
            RefreshQueryDialog();
        }

        //IActiveViewEvents
        private void OnItemAddedEvent(object Item)
        {
            if (m_frmSelect != null)
            {
                // Without an open form there is nothing to reload; the next ShowDialog refreshes
                // instead.
                m_frmSelect.ReloadLayers(true);
            }
        }
        private void OnItemDeletedEvent(object Item)
        {
            if (m_frmSelect != null)
            {
                m_frmSelect.ReloadLayers(true);
            }
        }
#endregion //private events handling methods

        //Refresh the dialog in case the mxd has changed or simply the dialog
        private void RefreshQueryDialog()
        {
            // Nothing is refreshed while the form is absent or hidden, and the changed flag stays
            // set until a visible refresh consumes it.
            if (m_frmSelect == null || m_frmSelect.Visible == false)
                return;

            // A new cache is empty, so forcing the changed flag makes it load values from the
            // document right away.
            if (mDlgCache == null)
            {
                mDlgCache = new SelectNamedFeaturesCache();
                mMxdHasChanged = true;
            }
            if (mMxdHasChanged)
            {
                //Read all layers in the mxd and test their fields for valid types
                mDlgCache.UniqueFieldValues.InitWithTheMxd(((IApplication)mipApp).Document as IMxDocument);
                mMxdHasChanged = false;
            }
            // The form receives the shared cache itself, not a copy.
            m_frmSelect.RefreshDialog(mDlgCache);
        }

        //Handle the items added and deleted events
        private void DataFramesUpdate()
        {
            try
            {
                IMaps maps = (((IApplication)mipApp).Document as IMxDocument).Maps;
                IMap dataFrame = null;
                int numMaps = maps.Count;
                // Every data frame is subscribed, not just the focus map, so layer changes in any
                // frame reload the form's layer list.
                for (int iMap = 0; iMap < numMaps; iMap++)
                {
                    dataFrame = maps[iMap];
                    try
                    {
                        ((IActiveViewEvents_Event)dataFrame).ItemAdded += mItemAddedEvent;
                        ((IActiveViewEvents_Event)dataFrame).ItemDeleted += mItemDeletedEvent;
                    }
                    catch (System.Runtime.InteropServices.COMException)
                    {
                        // A data frame that rejects the subscription is skipped, and the loop goes
                        // on with the next one.
                        dataFrame = null;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any other failure is logged and swallowed, so the document event handler does
                // not throw.
                PLTSLogger.LogException("Exception handling Dataframes update", ex);
            }
        }

        private void Dispose(bool disposing)
        {
            // Managed cleanup runs only on the first explicit Dispose; the finalizer path only
            // sets the flag.
            if (!this.mbIsDisposed & disposing)
            {
                mipApp = null;
                // Drops the form reference without closing the form.
                m_frmSelect = null;
                if (mDlgCache != null)
                {
                    mDlgCache.Dispose();
                    mDlgCache = null;
                }
                GC.SuppressFinalize(this);
            }
            this.mbIsDisposed = true;
        }

        void IDisposable.Dispose()
        {
            Dispose(true);
        }

        ~SelectNamedFeatures()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Plain state holder shared with the form: the last chosen layer, field and value, the
    /// pan-only flag and the last error, plus the unique value lists. It is hidden from COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class SelectNamedFeaturesCache : System.IDisposable
    {
        private bool mbIsDisposed = false;
        public SelectNamedUniqueFieldValues UniqueFieldValues = null;
        public string LastLayerSelected = "";
        public string LastFieldSelected = "";
        public SelectNamedFieldVal LastFieldValueSelected = null;

        public bool PanOnlyMode = false;
        public string LastErrorDescription = "";

        public SelectNamedFeaturesCache()
        {
            UniqueFieldValues = new SelectNamedUniqueFieldValues();
        }

        public SelectNamedFeaturesCache(SelectNamedFeaturesCache cache)
            : this()
        {
            // this() first builds its own empty UniqueFieldValues, which CopyCache may then
            // replace.
            CopyCache(cache);
        }

        public void CopyCache(SelectNamedFeaturesCache cache)
        {
            if (cache == null)
                return;
            // UniqueFieldValues is taken by reference, so both caches share one value list; a null
            // source keeps this cache's own list.
            if (cache.UniqueFieldValues != null)
                UniqueFieldValues = cache.UniqueFieldValues;
            LastLayerSelected = cache.LastLayerSelected;
            LastFieldSelected = cache.LastFieldSelected;
            LastFieldValueSelected = cache.LastFieldValueSelected;
            PanOnlyMode = cache.PanOnlyMode;
            LastErrorDescription = cache.LastErrorDescription;
        }

        /// <summary>
        /// Clears the selection state but keeps UniqueFieldValues, so loaded values survive a
        /// reset.
        /// </summary>
        public void Reset()
        {
            LastLayerSelected = "";
            LastFieldSelected = "";
            LastFieldValueSelected = null;
            PanOnlyMode = false;
            LastErrorDescription = "";
        }

        private void Dispose(bool disposing)
        {
            if (!this.mbIsDisposed & disposing)
            {
                // Only drops the reference; the value list itself is not disposed here.
                UniqueFieldValues = null;
                GC.SuppressFinalize(this);
            }
            this.mbIsDisposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        ~SelectNamedFeaturesCache()
        {
            Dispose(false);
        }
    }
}
