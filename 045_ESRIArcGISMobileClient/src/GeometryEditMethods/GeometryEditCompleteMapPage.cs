using System;
using System.Collections.Generic;
using System.Web;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Client.Properties;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client.GeometryEditMethods
{
	/// <summary>
	/// Class provides an entry and exit point for geometry edit processes
	/// </summary>
	public class GeometryEditCompleteMapPage : MapPage, IDisposable
	{
		private GeometryEditProcess _geometryEditProcess;
		private bool m_contextBuilt;
		private MenuItem _cancelMenuItem;
        private ToolWidget _editGeometryWidget;

		internal GeometryEditCompleteMapPage(GeometryEditProcess geometryEditProcess)
		{
			// The highlight is set from the feature's current geometry before any edit starts, so
			// the user keeps the area in view while collecting.
			_geometryEditProcess = geometryEditProcess;
			// always have the area of interest highlighted - so that user does not loose the context while collecting any geometry
			if (HighlightGraphicLayer != null)
			{
				HighlightGraphicLayer.HighlightedGeometry = _geometryEditProcess.Feature.Geometry;
				HighlightGraphicLayer.HighlightedSegment = null;
			}

			InstantiateMenuItems();
            _editGeometryWidget = new ESRI.ArcGIS.Mobile.Client.Controls.ToolWidget(ESRI.ArcGIS.Mobile.Client.Controls.ToolWidget.ToolWidgetType.EditGeometry);
            _editGeometryWidget.MouseUp += new EventHandler<MouseEventArgs>(_editGeometryWidget_MouseUp);
            SecondaryInfoText = string.Empty;
            Progress = 0;
		}

        void _editGeometryWidget_MouseUp(object sender, MouseEventArgs e)
        {
            _geometryEditProcess.StartGeometryEdit();
        }

		private void InstantiateMenuItems()
		{
			_cancelMenuItem = new System.Windows.Forms.MenuItem();
			_cancelMenuItem.Text = Resources.Cancel;
			_cancelMenuItem.Click += new System.EventHandler(CancelMenuItemClick);
		}

		/// <summary>
		/// See base documentation.
		/// </summary>
		public override void Show()
		{
			try
			{
				// The menu and widget context is rebuilt only after a Hide has cleared the flag;
				// the finally block shows the page even if building it throws.
				if (!m_contextBuilt)
					BuildContext();
			}
			finally
			{
				base.Show();
			}
		}

		/// <summary>
		/// See base documentation.
		/// </summary>
		public override void Hide()
		{
            SecondaryInfoText = string.Empty;
            Progress = 0;
			m_contextBuilt = false;
			base.Hide();
		}

		private void BuildContext()
		{
			RightMenuItems.Clear();
			RightMenuItems.AddRange(DefaultUpperItems);

			RightMenuItems.Add(new SeparatorMenuItem());
			RightMenuItems.Add(_cancelMenuItem);
			RightMenuItems.Add(new SeparatorMenuItem());

			RightMenuItems.AddRange(DefaultLowerItems);

            // Tool widgets can outlive a Hide/Show cycle, so the widget is added only if it is not
            // already there, avoiding a duplicate.
            if (!ToolWidgets.Contains(_editGeometryWidget))
            {
                ToolWidgets.Add(_editGeometryWidget);
            }

			LeftSoftKey.Enabled = true;
			LeftSoftKey.Text = Resources.Attributes;

			SmallIcon = Utility.GetResourceIcon("CollectWithMap", IconSize.Small);
			m_contextBuilt = true;
		}

		/// <summary>
		/// See base documentation
		/// </summary>
		protected override void LeftSoftKeyClick(object sender, System.EventArgs e)
		{
			_geometryEditProcess.RaiseGeometryEditProcessCompleted();
			RaisePageDismissed();
		}

		/// <summary>
		/// Called when cancel menu item is clicked
		/// </summary>
		private void CancelMenuItemClick(object sender, System.EventArgs e)
		{
			_geometryEditProcess.RaiseGeometryEditProcessCancelled();
			RaisePageDismissed();
		}

		private bool m_disposed;

		/// <summary>
		/// Releases the cancel menu item and the resources of the page.
		/// </summary>
		/// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Guards against a second Dispose call releasing the cancel item twice; the flag is
			// set in finally so it is set even if cleanup throws.
			if (m_disposed) return;

			try
			{
				if (disposing && _cancelMenuItem != null)
				{
					_cancelMenuItem.Dispose();
					_cancelMenuItem = null;
				}
			}
			finally
			{
				base.Dispose(disposing);
				m_disposed = true;
			}
		}

        /// <summary>
        /// Raises the PageDismissed event
        /// </summary>
        public void RaisePageDismissed()
        {
            // The widget is unhooked and disposed before the page is dismissed; after this it is
            // null, so a later call skips the block.
            if (_editGeometryWidget != null)
            {
                _editGeometryWidget.MouseUp -= _editGeometryWidget_MouseUp;
                _editGeometryWidget.Dispose();
                _editGeometryWidget = null;
            }

            base.RaisePageDismissed(System.EventArgs.Empty);
        }
    }
}
