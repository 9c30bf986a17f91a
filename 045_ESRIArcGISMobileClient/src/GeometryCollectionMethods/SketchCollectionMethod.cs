using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods;
using ESRI.ArcGIS.Mobile.Client.Pages;
namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
	/// <summary>
	/// Collect a geometry interactively with sketch and fixed geometry commands.
	/// </summary>
	public class SketchCollectionMethod : GeometryCollectionMethod
	{
		/// <summary>
		/// Called when the geometry collection is started.
		/// </summary>
		protected override void OnStartGeometryCollection()
		{
		}

		/// <summary>
		/// called when the geometry collection is stopped (completed or canceled).
		/// </summary>
		protected override void OnGeometryCollectionCompleted ()
		{
			// Keep the base call so the inherited completion handling still runs, whether the
			// collection was completed or canceled.
			base.OnGeometryCollectionCompleted ();
		}
	}
}
