/*
 * Replaces the selected feature's geometry by collecting a new one. Starting creates an empty
 * temporary geometry, shows a collection map page and hooks its left soft key; that click
 * dismisses the page, writes the collected geometry to the feature and reports completion.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.GeometryEditMethods
{
	/// <summary>
	/// Edit the geometry of the selected feature with the sketch editing inteface.
	/// </summary>
	public class ReCollectGeometryEditMethod : GeometryEditMethod
	{
		private GeometryCollectionMapPage _geometryCollectionMapPage;

		protected override void OnStartGeometryEditMethod()
		{
			// Begins from an empty geometry of the source's type, so the old shape is replaced
			// rather than edited.
			TempGeometryPortion = Geometry.Create(Feature.FeatureSource.GeometryType);
			_geometryCollectionMapPage = new GeometryCollectionMapPage(this);
			_geometryCollectionMapPage.LeftSoftKey.Click += new EventHandler(GeometryCollectionMapPageLeftSoftKey_Click);    
			Cursor.Current = Cursors.WaitCursor;
			MobileApplication.Current.Transition(_geometryCollectionMapPage, true);
			Cursor.Current = Cursors.Default;			
		}

		protected override void OnGeometryEditMethodCompleted ()
		{
			base.OnGeometryEditMethodCompleted ();
		}

		    private void GeometryCollectionMapPageLeftSoftKey_Click(object sender, EventArgs e)
		{
			// Unhooking first means a later click on this page cannot assign or notify a second
			// time.
			_geometryCollectionMapPage.LeftSoftKey.Click -= new EventHandler(GeometryCollectionMapPageLeftSoftKey_Click);    
			_geometryCollectionMapPage.RaisePageDismissed();
			Feature.Geometry = TempGeometryPortion;
			NotifyGeometryEditCompleted();
		}
	}
}
