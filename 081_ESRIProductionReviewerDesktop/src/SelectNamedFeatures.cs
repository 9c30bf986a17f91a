using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Reviewer.Desktop
{
	#region SelectNamedFeatures class definition

	[Guid("0C008210-2C73-4fa9-A468-1AA94D13F28E"),	ClassInterface(ClassInterfaceType.None)]
	public class SelectNamedFeatures : ISelectNamedFeatures, IDisposable
	{
		#region Private Members
		
		private AppRef																		mipApp;
		private SelectNamedFeaturesForm								m_frmSelect;			
		private SelectNamedFeaturesCache							mDlgCache;
		private bool																	mbIsDisposed;
		private bool																	mbIsClosing;
		private bool																	mMxdHasChanged;
		private IDocumentEvents_OpenDocumentEventHandler				mOpenDocEvent;
		private IDocumentEvents_NewDocumentEventHandler		mNewDocEvent;
		private IDocumentEvents_BeforeCloseDocumentEventHandler			mBeforeCloseDocEvent;
		private IDocumentEvents_ActiveViewChangedEventHandler mViewChangedEvent;

		private IActiveViewEvents_ItemAddedEventHandler mItemAddedEvent;
		private IActiveViewEvents_ItemDeletedEventHandler mItemDeletedEvent;
		#endregion //Private Members

		#region Constructor

		public SelectNamedFeatures()
		{

		}

		#endregion //Constructor

		#region ISelectNamedFeatures Members

		// may call show multiple times, in that case re-activate the dialog
		public void ShowDialog()
		{
			if (m_frmSelect == null)
			{
				m_frmSelect = new SelectNamedFeaturesForm(mipApp);
				m_frmSelect.FormClosing += new FormClosingEventHandler(m_frmSelect_FormClosing);
			}
			// Showing the hidden dialog
			if (m_frmSelect.WindowState == FormWindowState.Minimized)
			{
				// Restore a minimized form, since IsVisible counts only the Normal window state.
				m_frmSelect.WindowState = FormWindowState.Normal;
			}
			// Refresh only after Show, because RefreshQueryDialog does nothing while the form is
			// hidden.
			if (!m_frmSelect.Visible)
			{
				m_frmSelect.Show(((IApplication)mipApp).hWnd);
				// Update the dialog,in case the document was changed while the dialog was turned off
				RefreshQueryDialog();
			}
		}

		// only called when the form is being closed externally, saving the state is desired
		void m_frmSelect_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Save the user's choices before dropping the form, so they can be restored next time.
			// Nulling it makes the next ShowDialog build a new form.
			m_frmSelect.SaveStateToCache();
			m_frmSelect = null;
		}

		// is visible only if is enabled and is opened in its normal state
		public bool IsVisible()
		{
			// A disabled tool never reports visible, even if its form is still open.
			if (!IsEnabled())
				return false;

			return (m_frmSelect != null && m_frmSelect.WindowState == System.Windows.Forms.FormWindowState.Normal && m_frmSelect.Visible);
		}

		// is enabled if map exist (in this application the map always exist) and there is a feature layer in the document
		public bool IsEnabled()
		{
			if (mipApp == null)
				return false;

			// Determine whether there is a feature layer (map assumed to exist in this app)
			IMap pMap = ((IMxDocument)((IApplication)mipApp).Document).FocusMap;

			// Fields are available only when there are feature layers
			string str1 = "{40A9E885-5533-11d0-98BE-00805F7CED21}";
			IUID uidFeatureLayer = new UIDClass();
			uidFeatureLayer.Value = str1;

			// The true argument also enumerates layers nested inside group layers.
			IEnumLayer pEnumLayer = pMap.get_Layers((UID)uidFeatureLayer, true);
			pEnumLayer.Reset();
			bool sqcapBool = false;
			ILayer pLayerExisting = null;
			// Stops at the first layer with at least one string, integer, date, GUID or GlobalID
			// field. An empty map, or one with no such field, leaves the tool disabled.
			while ((pLayerExisting = pEnumLayer.Next()) != null)
			{
				IFeatureLayer pFeatureLayer = pLayerExisting as IFeatureLayer;
				if (pFeatureLayer.FeatureClass == null)
					continue;
				IFields pFields = pFeatureLayer.FeatureClass.Fields;

				for (int j = 0; j < pFields.FieldCount; j++)
				{
					esriFieldType fieldtyp = pFields.get_Field(j).Type;
					if (fieldtyp == esriFieldType.esriFieldTypeString || fieldtyp == esriFieldType.esriFieldTypeInteger || fieldtyp == esriFieldType.esriFieldTypeSmallInteger || fieldtyp == esriFieldType.esriFieldTypeDate || fieldtyp == esriFieldType.esriFieldTypeGUID || fieldtyp == esriFieldType.esriFieldTypeGlobalID)
					{
						sqcapBool = true;
						break;
					}
				}
				if (sqcapBool)
					break;
			}
			return (sqcapBool);
		}

		#endregion //ISelectNamedFeatures Members

		#region Document Events

		private void OnOpenDocEvent()
		{
			PLTSLogger.Log("OnOpenDocEvent");
			DataFramesUpdate();
			mbIsClosing = false;
			// Forces the next refresh to re-read unique field values for the newly opened
			// document.
			mMxdHasChanged = true;
		}

		private void OnNewDocEvent()
		{
			PLTSLogger.Log("OnNewDocEvent");
			DataFramesUpdate();
			mbIsClosing = false;
			// Forces the next refresh to re-read unique field values for the new document.
			mMxdHasChanged = true;
		}

		private bool OnBeforeCloseDocEvent()
		{
			PLTSLogger.Log("OnBeforeCloseDocEvent");

			mbIsClosing = true;

			if (m_frmSelect != null)
				m_frmSelect.Close();

			return false;
		}

		private void OnViewChangedEvent()
		{
			PLTSLogger.Log("OnViewChangedEvent");

			// Closing the document has already closed the form. Refreshes stay off until an open
			// or new document clears this flag.
			if (mbIsClosing)
				return;

			RefreshQueryDialog();
		}

		private void OnItemAddedEvent(object Item)
		{
			// Some items have been add (or deleted from) the view. reload layers to the form.
			if (m_frmSelect != null)
				m_frmSelect.ReloadLayers(true); // a flag to use in from!!
		}

		private void OnItemDeletedEvent(object Item)
		{
			// Some items have been add (or deleted from) the view. reload layers to the form.
			if (m_frmSelect != null)
				m_frmSelect.ReloadLayers(true); // a flag to use in from!!
		}
		#endregion

		#region private Functions

		// if the dialog is visible - refresh with current mxd
		private void RefreshQueryDialog()
		{
			if (m_frmSelect == null || !m_frmSelect.Visible)
				return;
			
			// make sure we have an initialized cache
			if (mDlgCache == null)
			{
				mDlgCache = new SelectNamedFeaturesCache();
				// A fresh cache has no values yet, so it is treated like a changed document.
				mMxdHasChanged = true;		
			}

			if (mMxdHasChanged) // only re-read unique values if a new mxd is opened or created
			{
				mDlgCache.UniqueFieldValues.InitWithTheMxd(((IApplication)mipApp).Document as IMxDocument);
				mMxdHasChanged = false;
			}

			m_frmSelect.RefreshDialog(mDlgCache);
		}

		/*
		In order to be able to handle added or deleted layers in the the current document ArcMap, we create event targets
		for each IActiveView in the document and queue for events: ItemAdded/ItemDeleted
		*/
		private void DataFramesUpdate()
		{
			try
			{
				IMaps mapsFound = (((IApplication)mipApp).Document as IMxDocument).Maps;
				
				for (int i = 0; i < mapsFound.Count; i++)
				{
					IMap pRasterMap = mapsFound[i];
					// Failures are caught per map, so one map that cannot be hooked does not stop
					// the rest.
					try
					{
						((IActiveViewEvents_Event)pRasterMap).ItemAdded += mItemAddedEvent;
						((IActiveViewEvents_Event)pRasterMap).ItemDeleted += mItemDeletedEvent;
					}
					catch (COMException) // in case the map is already added
					{
						pRasterMap = null;
					}
				}
			}

			catch (Exception ex)
			{
				PLTSLogger.LogException("Exception handling Dataframes update", ex);
				ExceptionHandler.HandleException("Data Reviewer", ex);
			}
		}

		#endregion

		#region Dispose

		private void Dispose(bool disposing)
		{
			if (!mbIsDisposed)
			{
				if (disposing)
				{
					mipApp = null;
					m_frmSelect = null;

					if (mDlgCache != null)
					{
						mDlgCache.Dispose();
						mDlgCache = null;
					}

					// Only an explicit Dispose suppresses finalization. The finalizer path just
					// marks the object disposed.
					GC.SuppressFinalize(this);
				}
			}
			// Set on every path, so later calls do nothing.
			mbIsDisposed = true;
		}

		void IDisposable.Dispose()
		{
			Dispose(true);
		}

		~SelectNamedFeatures()
		{
			Dispose(false);
		}

		#endregion //Dispose
	}
	#endregion

	#region SelectNamedFeaturesCache Class

	[ComVisible(false)]
	public class SelectNamedFeaturesCache : IDisposable
	{
		private bool								mbIsDisposed;
		public SelectNamedUniqueFieldValues			UniqueFieldValues; // an empty list to be initiated with values when the Mxd is ready
		/// <summary>
		/// Empty strings and null mean nothing has been selected yet.
		/// </summary>
		public string								LastLayerSelected = "";
		public string								LastFieldSelected = "";
		public SelectNamedFieldVal					LastFieldValueSelected = null;
		public bool									PanOnlyMode = false;
		public string								LastErrorDescription = "";

		public SelectNamedFeaturesCache()
		{
			UniqueFieldValues = new SelectNamedUniqueFieldValues();
		}

		/// <summary>
		/// this() creates an empty value list first. CopyCache replaces it only when the source has
		/// one.
		/// </summary>
		public SelectNamedFeaturesCache(SelectNamedFeaturesCache cache):this()
		{
			CopyCache(cache);
		}

		public void CopyCache(SelectNamedFeaturesCache cache)
		{
			// simple and elegant way of copying - use the cache as one util for both states functions
			if (cache == null)
				return;

			// When the source has no value list, this cache keeps its own.
			if (cache.UniqueFieldValues != null)
				UniqueFieldValues = cache.UniqueFieldValues;

			LastLayerSelected = cache.LastLayerSelected;
			LastFieldSelected = cache.LastFieldSelected;
			LastFieldValueSelected = cache.LastFieldValueSelected;
			PanOnlyMode = cache.PanOnlyMode;
			LastErrorDescription = cache.LastErrorDescription;
		}

		/// <summary>
		/// Clears only the user's selections. The unique field values are kept.
		/// </summary>
		public void Reset() // in need to reset state, for example - when loading a saved state of the to find more features
		{
			LastLayerSelected = "";
			LastFieldSelected = "";
			LastFieldValueSelected = null;
			PanOnlyMode = false;
			LastErrorDescription = "";
		}

		private void Dispose(bool disposing)
		{
			if (!mbIsDisposed)
			{
				if (disposing)
				{
					UniqueFieldValues = null;	
					GC.SuppressFinalize(this);
				}
			}
			mbIsDisposed = true;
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

	#endregion
}
