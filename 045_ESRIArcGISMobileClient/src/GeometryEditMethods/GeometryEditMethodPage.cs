using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client.Properties;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client.GeometryEditMethods
{
    /// <summary>
    /// Represents a page for presenting geometry edit methods
    /// </summary>
    public class GeometryEditMethodPage : ListViewActionItemPage
	{
		private GeometryEditProcess _geometryEditProcess;
		private Feature _feature;
		private ExtendedListViewItem _replacePortionLvi;
		private ExtendedListViewItem _deletePortionLvi;
		private ExtendedListViewItem _extendFromEndLvi;
		private ExtendedListViewItem _extendToEndLvi;
		private ExtendedListViewItem _reCollectLvi;
		private ListViewActionItem _replacePortionActionItem;
		private ListViewActionItem _deletePortionActionItem;
		private ListViewActionItem _extendFromEndActionItem;
		private ListViewActionItem _extendToEndActionItem;
		private ListViewActionItem _reCollectActionItem;
		private System.ComponentModel.IContainer components;
		private Dictionary<FeatureType, ExtendedListViewItem> _lastActivatedItems = new Dictionary<FeatureType, ExtendedListViewItem>();

        /// <summary>
        /// Occurs when constructing the default geometry edit method items
        /// </summary>
        public static event ActionItemEventHandler<ListViewActionItem> CreatingGeometryEditMethods;

		internal GeometryEditMethodPage(GeometryEditProcess geometryEditProcess)
		{
			InitializeComponent();

			_geometryEditProcess = geometryEditProcess;
			_feature = _geometryEditProcess.Feature;
			SmallIcon = Utility.GetResourceIcon("CollectFeatures", IconSize.Small);

			_replacePortionLvi = new ExtendedListViewItem(Resources.ReplaceAPortion);
			_replacePortionLvi.Image = Utility.GetResourceIcon("CollectFeatures", IconSize.Large);
			_deletePortionLvi = new ExtendedListViewItem(Resources.DeleteAPortion);
			_deletePortionLvi.Image = Utility.GetResourceIcon("CollectFeatures", IconSize.Large);
			_extendFromEndLvi = new ExtendedListViewItem(Resources.ExtendFromEnd);
			_extendFromEndLvi.Image = Utility.GetResourceIcon("CollectFeatures", IconSize.Large);
			_extendToEndLvi = new ExtendedListViewItem(Resources.ExtendToEnd);
			_extendToEndLvi.Image = Utility.GetResourceIcon("CollectFeatures", IconSize.Large);
			_reCollectLvi = new ExtendedListViewItem(Resources.RecollectGeometry);
			_reCollectLvi.Image = Utility.GetResourceIcon("CollectFeatures", IconSize.Large);

			_replacePortionActionItem = new ListViewActionItem("ReplacePortion", _replacePortionLvi, new SimpleActionDelegate(ReplacePortion));
			_deletePortionActionItem = new ListViewActionItem("DeletePortion", _deletePortionLvi, new SimpleActionDelegate(DeletePortion));
			_extendFromEndActionItem = new ListViewActionItem("ExtendFromEnd", _extendFromEndLvi, new SimpleActionDelegate(ExtendFromEnd));
			_extendToEndActionItem = new ListViewActionItem("ExtendToEnd", _extendToEndLvi, new SimpleActionDelegate(ExtendToEnd));
			_reCollectActionItem = new ListViewActionItem("ReCollect", _reCollectLvi, new SimpleActionDelegate(ReCollect));

			LeftSoftKey.Enabled = true;
		}

		/// <summary>
		/// Builds the off-line feature geometry edit method items
		/// </summary>
		/// <returns>An IList of ListViewActionItem</returns>
		protected override IList<ListViewActionItem> GetKnownActionItems()
		{
			// Re-collect is always offered, while the portion and extend methods are offered only
			// for single-part polygons and polylines.
			List<ListViewActionItem> retval = new List<ListViewActionItem>();
			GeometryType geometryType = _feature.FeatureSource.GeometryType;

			// Only single-part geometries get the portion and extend methods; multipart lines and
			// polygons, and points, fall through to re-collect alone.
			if (_feature.Geometry.Parts.Count == 1)
			{
                // Does not support multipart line or polygon feature geometries
				if (geometryType == GeometryType.Polygon)
				{
					retval.Add(_replacePortionActionItem);
					retval.Add(_deletePortionActionItem);
				}

				if (geometryType == GeometryType.Polyline)
				{
					retval.Add(_replacePortionActionItem);
					retval.Add(_deletePortionActionItem);
					retval.Add(_extendFromEndActionItem);
					retval.Add(_extendToEndActionItem);
				}
			}

			retval.Add(_reCollectActionItem);

			return retval;
		}

		/// <summary>
		/// Gets the default selected item based on the last selected default item.
		/// </summary>
		protected override ExtendedListViewItem GetDefaultSelectedItem()
		{
			// The remembered choice is keyed by feature type, so features of the same type reopen
			// with the item last used for that type, and an unseen type gets no default.
			FeatureType featureType = _feature.FeatureType;
			if (_lastActivatedItems.ContainsKey(featureType))
				return _lastActivatedItems[featureType];
			return null;
		}

		/// <summary>
		/// Do nothing.
		/// </summary>
		protected internal override void DoDefaultAction()
		{
			//nothing to do
		}

		/// <summary>
		/// Cancels or completes the geometry edit process and dismisses the page.
		/// </summary>
		/// <param name="sender">The sender</param>
		/// <param name="e">The event args.</param>
		protected override void LeftSoftKeyClick(object sender, EventArgs e)
		{
			// Coming back from the attributes page counts as cancelling the shape edit; from any
			// other page, leaving finishes the edit.
			if (BackPage is EditAttributesPage)
				_geometryEditProcess.RaiseGeometryEditProcessCancelled();
			else
				_geometryEditProcess.RaiseGeometryEditProcessCompleted();

			RaisePageDismissed(EventArgs.Empty);
		}

		/// <summary>
		/// Overridden to track the last activated item for a feature type.
		/// </summary>
		/// <param name="activatedLvi"></param>
		protected override void OnItemActivated(ExtendedListViewItem activatedLvi)
		{
			base.OnItemActivated(activatedLvi);
			FeatureType featureType = _feature.FeatureType;
			// The indexer overwrites any earlier entry, so only the most recent activation per
			// feature type is kept.
			_lastActivatedItems[featureType] = activatedLvi;
		}

		/// <summary>
		/// See base documentation
		/// </summary>
		protected override void OnCreatingActionItems()
		{
			base.OnCreatingActionItems();
			// The base list is built first, so handlers of this static event can add to or change
			// the default methods on every page instance.
			if (CreatingGeometryEditMethods != null)
				CreatingGeometryEditMethods(this, new ActionItemEventArgs<ListViewActionItem>(ActionItems, this));
		}

		#region Operations
		/// <summary>
		/// Activates the replace a portion geometry edit method
		/// </summary>
		private void ReplacePortion()
		{
			_geometryEditProcess.Replace();
		}
		/// <summary>
		/// Activates the delete a portion geometry edit method
		/// </summary>
		private void DeletePortion()
		{
			_geometryEditProcess.Delete();
		}

		/// <summary>
		/// Activates the extend from end geometry edit method
		/// </summary>
		private void ExtendFromEnd()
		{
			_geometryEditProcess.ExtendFrom();
		}

		/// <summary>
		/// Activates the extend from beginning geometry edit method
		/// </summary>
		private void ExtendToEnd()
		{
			_geometryEditProcess.ExtendTo();
		}

		/// <summary>
		/// Activates the re-collect feature geometry edit method
		/// </summary>
		private void ReCollect()
		{
			_geometryEditProcess.Recollect();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeometryEditMethodPage));
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // GeometryEditMethodPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Name = "GeometryEditMethodPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
