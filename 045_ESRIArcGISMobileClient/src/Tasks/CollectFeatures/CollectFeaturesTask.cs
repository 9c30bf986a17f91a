/*
 * Runs the collection of one new map feature from start to finish. Execute filters the collectable
 * feature types by the geometry type of an optional geometry to copy. It then starts collecting at
 * once when exactly one type matches, or shows a lazily built type selection page whose activation
 * handler does the same. StartCollection creates the Feature, starts editing and shows an
 * attribute editing page. That page's completion handler either cancels or saves; saving caches
 * the row values in a static per-type dictionary that all instances share. Both paths raise
 * CollectionCompleted. Both read m_feature, so a collection must have been started first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
	/// <summary>
	/// Task for collecting features.
	/// </summary>
	[Caption(typeof(Properties.Resources), "CollectFeaturesTask")]
	public class CollectFeaturesTask : Task, IDisposable
	{
		/// <summary>
		/// The event that is raised when finish options for a completed collection are created. This allows the page to be customized.
		/// </summary>
		public event ActionItemEventHandler<ListViewActionItem> CreatingFinishCollectionOptions;

		/// <summary>
		/// Event raised when a collection has started.
		/// </summary>
		public event EventHandler CollectionStarted;

		/// <summary>
		/// Event raised when a collection is completed (or cancelled) by the user.
		/// </summary>
		public event EventHandler<FeatureCollectionCompletedEventArgs> CollectionCompleted;

		#region Overrides

		/// <summary>
		/// Default constructor.
		/// </summary>
		public CollectFeaturesTask()
		{
			this.Name = Properties.Resources.CollectFeatures;
			this.Description = Properties.Resources.CreateNewMapFeatures;

			this.LargeIcon = Utility.GetResourceIcon("CollectFeatures", IconSize.Large);
		}

		/// <summary>
		/// Only delegates to the base implementation; the Obsolete attribute makes every caller get
		/// a compiler warning naming ReadJson.
		/// </summary>
		[Obsolete("Use ReadJson method")]
		public override void ReadXml(XmlReader reader)
		{
			base.ReadXml(reader);
		}

		[Obsolete("Use WriteJson method")]
		public override void WriteXml(XmlWriter writer)
		{
			base.WriteXml(writer);
		}

		#endregion

		#region Member Vars
		/// <summary>
		/// Replaced on each StartCollection and never reset to null. After completion it still
		/// refers to the last collected feature, which the Feature property and the completion
		/// event args expose.
		/// </summary>
		private Feature m_feature = null;
		private FeatureTypePage m_featureTypePage = null;
		private FinishCollectionPage m_finishCollectionPage = null;
		private EditAttributesPage _editAttributesPage = null;
		private MenuItem m_viewCollectedFeatures = null;
		private bool m_initialized = false;
		/// <summary>
		/// Geometry to copy into the new feature, also used to narrow the feature type list to its
		/// geometry type; it is cleared and set to null when attribute editing completes.
		/// </summary>
		private Geometry _copyGeometry;
		#endregion

		#region Properties

		/// <summary>
		/// The collected feature. Valid only while collecting. Setting the map feature of this feature has no effect as this property is readonly.
		/// </summary>
		public Feature Feature
		{
			get { return m_feature; }
		}

		#endregion

		#region Pages

		/// <summary>
		/// Created on first access and kept until Dispose.
		/// </summary>
		private FinishCollectionPage FinishCollectionPage
		{
			get
			{
				if (m_finishCollectionPage == null)
				{
					m_finishCollectionPage = new FinishCollectionPage(this);
				}

				return m_finishCollectionPage;
			}
		}

		/// <summary>
		/// Built once on first access, so the menu items and the FeatureTypeActivated handler are
		/// added only one time. Its back page is the project's select-task page.
		/// </summary>
		private FeatureTypePage FeatureTypePage
		{
			get
			{
				if (m_featureTypePage == null)
				{
					m_featureTypePage = new FeatureTypePage(FeatureTypeFilter.Collectable);

					m_featureTypePage.BackPage = MobileApplication.Current.Project.SelectTaskPage;

					m_featureTypePage.RightMenuItem.MenuItems.Add(new SeparatorMenuItem());

					m_viewCollectedFeatures = new MenuItem();
					m_viewCollectedFeatures.Text = Properties.Resources.ViewCollectedFeatures;
					m_viewCollectedFeatures.Click += new EventHandler(ViewCollectedFeaturesMenuItemClick);
					m_featureTypePage.RightMenuItem.MenuItems.Add(m_viewCollectedFeatures);

					m_featureTypePage.FeatureTypeActivated += new EventHandler<FeatureTypeActivatedArgs>(FeatureTypeActivated);

					m_featureTypePage.SmallIcon = Utility.GetResourceIcon("CollectFeatures", IconSize.Small);
				}
				return m_featureTypePage;
			}
		}

		/// <summary>
		/// Opens the collected features list with the type page as its back page, showing a wait
		/// cursor during the transition.
		/// </summary>
		private void ViewCollectedFeaturesMenuItemClick(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			CollectedListPage page = new CollectedListPage();
			page.BackPage = this.FeatureTypePage;
			MobileApplication.Current.Transition(page, true);

			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Returns the list produced by the type page's last RefreshFeatureTypes call; reading it
		/// creates the page if needed.
		/// </summary>
		internal IList<FeatureType> FeatureTypes
		{
			get { return this.FeatureTypePage.FeatureTypes; }
		}

		internal void RaiseCollectionStarted()
		{
			if (CollectionStarted != null)
			{
				CollectionStarted(this, EventArgs.Empty);
			}
		}

		internal void RaiseCollectionCompleted(FeatureCollectionCompletedEventArgs e)
		{
			// Undoes the title bar display that StartCollection turned on; this runs on both the
			// cancel and the save path before listeners are notified.
			MobileApplication.Current.ShowGpsQualityFilterOnTitleBar = false;

			if (CollectionCompleted != null)
			{
				CollectionCompleted(this, e);
			}
		}

		internal void RaiseCreatingFinishCollectionOptions(ActionItemEventArgs<ListViewActionItem> e)
		{
			if (CreatingFinishCollectionOptions != null)
			{
				CreatingFinishCollectionOptions(this, e);
			}
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Initalizes the task by hooking events and so forth.
		/// </summary>
		protected internal override void Initialize()
		{
			// Subscribing here keeps the feature type list current when the project's map layers
			// change.
			MobileApplication.Current.Project.MapLayerInfosChanged += new EventHandler(CurrentProject_MapLayerInfosChanged);

			base.Initialize();

			m_initialized = true;
		}

		/// <summary>
		/// Uninitalizes the task by removing event hooks and so forth.
		/// </summary>
		protected internal override void Uninitialize()
		{
			if (m_initialized)
			{
				m_initialized = false;
			}

			base.Uninitialize();
		}

		/// <summary>
		/// Rebuilds the collectable type list, keeping the geometry type filter of a pending copy
		/// geometry, or passing GeometryType.Unknown when there is none.
		/// </summary>
		private void CurrentProject_MapLayerInfosChanged(object sender, EventArgs e)
		{
			if (_copyGeometry != null)
			{
				this.FeatureTypePage.RefreshFeatureTypes(FeatureTypeFilter.Collectable, _copyGeometry.GeometryType);
			}
			else
			{
				this.FeatureTypePage.RefreshFeatureTypes(FeatureTypeFilter.Collectable, GeometryType.Unknown);	
			}
		}

		/// <summary>
		/// Activates the task (e.g. starts the collecting process for this task).
		/// </summary>
		public override void Execute()
		{
			// Starts with no geometry to copy.
			Execute(null);
		}

		/// <summary>
		/// Activates the task (e.g. starts the collecting process for this task), 
		/// using a geometry to select feature type.
		/// </summary>
		public void Execute(Geometry copyGeometry)
		{
			// Stored first so the type filter, the activation handler and any later layer refresh
			// all see the same geometry.
			_copyGeometry = copyGeometry;
			if (_copyGeometry != null)
			{
				this.FeatureTypePage.RefreshFeatureTypes(FeatureTypeFilter.Collectable, copyGeometry.GeometryType);
			}
			else
			{
				this.FeatureTypePage.RefreshFeatureTypes(FeatureTypeFilter.Collectable, GeometryType.Unknown);
			}

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// With exactly one matching type the selection page is skipped. For example,
				// copying a polyline when one polyline layer is collectable goes straight to
				// attribute editing. With zero or several types, the selection page is shown.
				if (FeatureTypePage.FeatureTypes.Count == 1)
				{
					FeatureTypeActivated(
                        this, 
                        new FeatureTypeActivatedArgs(
                            FeatureTypePage.FeatureTypes[0].FeatureSource, 
                            FeatureTypePage.FeatureTypes[0]));
				}
				else
				{
					Cursor.Current = Cursors.WaitCursor;

					MobileApplication.Current.Transition(FeatureTypePage);

					Cursor.Current = Cursors.Default;
				}

			}
			finally
			{
				// Restores the cursor even if starting the collection or the transition throws.
				Cursor.Current = Cursors.Default;
			}
		}

		#endregion

		#region Methods

		private void FeatureTypeActivated(
            object sender, 
            FeatureTypeActivatedArgs e)
		{
		    // An activation with no feature type is ignored.
		    if (e.FeatureType == null)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            StartCollection(e.FeatureType, false, _copyGeometry);

            Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Static, so it is shared by every instance of this task. It holds the row values of the
		/// last saved feature for each feature type, reused when StartCollection is called with
		/// copyAttributes true.
		/// </summary>
		private static Dictionary<FeatureType, object[]> m_savedAttributes =
            new Dictionary<FeatureType, object[]>();

		internal void StartCollection(FeatureType featureType, bool copyAttributes, Geometry copyGeometry)
		{
			// Stops editing the previous feature, if any, before m_feature is replaced.
			ResetCollectionVars();

			_copyGeometry = copyGeometry;

			// If copying is requested but nothing was saved for this type, this falls back to a
			// new feature with default values.
			if (copyAttributes && m_savedAttributes.ContainsKey(featureType))
			{
				object[] attributes = m_savedAttributes[featureType];
				m_feature = new Feature(featureType, attributes);
			}
			else
			{
				m_feature = new Feature(featureType);
			}

			// Copies the project's PDOP limit and fix status into the application's current GPS
			// filter before showing it in the title bar.
			MobileApplication.Current.CurrentGpsQualityFilter.MaximumPdop = MobileApplication.Current.Project.CurrentGpsQualityFilter.MaximumPdop;
			MobileApplication.Current.CurrentGpsQualityFilter.FixStatus = MobileApplication.Current.Project.CurrentGpsQualityFilter.FixStatus;
			MobileApplication.Current.ShowGpsQualityFilterOnTitleBar = true;

			if (_copyGeometry != null)
			{
				// The feature receives a clone; the source geometry itself is cleared later in the
				// editing completed handler.
				m_feature.Geometry = _copyGeometry.Clone() as Geometry;
			}
			else
			{
				// Without a copy geometry the feature gets a new geometry of its layer's geometry
				// type.
				m_feature.Geometry = Geometry.Create(featureType.FeatureSource.GeometryType);
			}

			// Create feature editing page
			_editAttributesPage = new EditAttributesPage(m_feature);
			// A new page is created for every collection, and the handler removes itself when
			// editing completes.
			_editAttributesPage.FeatureEditingCompleted +=
				new EventHandler<ESRI.ArcGIS.Mobile.Client.Pages.FeatureEditingCompletedEventArgs>(_editAttributesPage_FeatureEditingCompleted);

			if (m_feature == null)
			{
				throw new Exception("Not currently collecting.");
			}

			if (!m_feature.IsEditing)
			{
				m_feature.StartEditing();
			}

			Cursor.Current = Cursors.WaitCursor;

			MobileApplication.Current.Transition(_editAttributesPage, true);

			Cursor.Current = Cursors.Default;

			// Must come after transition above for event listeners to get correct current task
			RaiseCollectionStarted();
		}

		private void ResetCollectionVars()
		{
			if (m_feature != null)
				m_feature.StopEditing();
		}

		/// <summary>
		/// Unsubscribes, discards the copy geometry so later refreshes and collections do not reuse
		/// it, and resets the type list to the unfiltered form. Then it cancels or saves depending
		/// on e.Cancelled.
		/// </summary>
		void _editAttributesPage_FeatureEditingCompleted(object sender, ESRI.ArcGIS.Mobile.Client.Pages.FeatureEditingCompletedEventArgs e)
		{
			_editAttributesPage.FeatureEditingCompleted -= new EventHandler<ESRI.ArcGIS.Mobile.Client.Pages.FeatureEditingCompletedEventArgs>(_editAttributesPage_FeatureEditingCompleted);

			if (_copyGeometry != null)
			{
				_copyGeometry.Clear();
				_copyGeometry = null;
			}

			this.FeatureTypePage.RefreshFeatureTypes(FeatureTypeFilter.Collectable, GeometryType.Unknown);
	
			if (e.Cancelled)
			{
				CancelTask();
			}
			else
			{
				SaveAndFinish();
			}
		}

		/// <summary>
		/// Returns to the select-task page when there is a single type, since the type page was
		/// skipped, and otherwise to the type page. It then stops editing and reports the
		/// collection as cancelled.
		/// </summary>
		internal void CancelTask()
		{
			Cursor.Current = Cursors.WaitCursor;

			if (FeatureTypePage.FeatureTypes.Count == 1)
			{
				MobileApplication.Current.Transition(MobileApplication.Current.Project.SelectTaskPage);
			}
			else
			{
				MobileApplication.Current.Transition(FeatureTypePage);
			}

			Cursor.Current = Cursors.Default;

			if (m_feature != null)
			{
				m_feature.StopEditing();
			}

			RaiseCollectionCompleted(new FeatureCollectionCompletedEventArgs(m_feature, true));
		}

		/// <summary>
		/// Caches attributes, stops editing, reports completion as not cancelled and shows the
		/// finish page. An exception is logged and not rethrown, so any later steps are skipped.
		/// </summary>
		internal void SaveAndFinish()
		{
			try
			{
				// Runs before StopEditing, because CacheAttributes starts editing itself if the
				// feature is not being edited.
				CacheAttributes();

				m_feature.StopEditing();

				RaiseCollectionCompleted(new FeatureCollectionCompletedEventArgs(m_feature, false));

				Cursor.Current = Cursors.WaitCursor;

				ListViewActionItemPage.TransitionToListViewActionItemPage(this.FinishCollectionPage);

				Cursor.Current = Cursors.Default;
			}
			catch (Exception ex)
			{
				MobileApplication.Current.LogUnhandledException(ex);
			}
		}

		/// <summary>
		/// Replaces the saved values for the feature's type with its current row values. Before
		/// that, it disposes any Bitmap found in the previously saved array, indexing that array by
		/// the current table's column count.
		/// </summary>
		private void CacheAttributes()
		{
			if (!this.Feature.IsEditing)
                this.Feature.StartEditing();

			if (m_savedAttributes.ContainsKey(this.Feature.FeatureType))
			{
				//clean up any cached images we have
				object[] att = m_savedAttributes[this.Feature.FeatureType];
				for (int i = 0; i < this.Feature.FeatureDataRow.Table.Columns.Count; i++)
				{
					Bitmap bmp = att[i] as Bitmap;
					if (bmp != null)
					{
						bmp.Dispose();
					}
				}
			}
			m_savedAttributes[this.Feature.FeatureType] = this.Feature.FeatureDataRow.ItemArray;
		}

	
	#endregion

		#region IDisposable Members

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or 
		/// resetting unmanaged resources.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
		}

		/// <summary>
		/// Disposes the lazily created pages and sets them to null. m_disposed is set in finally
		/// even if a page's Dispose throws, so a second call does nothing.
		/// </summary>
		protected void Dispose(bool disposing)
		{
			if (m_disposed)
				return;

			try
			{

				if (disposing)
				{
					// dispose all disposable members
					if (m_featureTypePage != null)
					{
						m_featureTypePage.Dispose();
						m_featureTypePage = null;
					}
					if (m_finishCollectionPage != null)
					{
						m_finishCollectionPage.Dispose();
						m_finishCollectionPage = null;
					}

				}
			}

			finally
			{
				m_disposed = true;
			}
		}

		bool m_disposed;

		#endregion

	}
}
