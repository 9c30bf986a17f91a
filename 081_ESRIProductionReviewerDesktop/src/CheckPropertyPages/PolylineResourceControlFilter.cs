using System.Runtime.InteropServices;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
	#region PolylineResourceControlFilter
	/// <summary>
	/// Accepts only feature classes whose shape type is polyline. Sealed like the point filter, so
	/// no subclass can change which line sources are accepted.
	/// </summary>
	[ComVisible(false)]
	public sealed class PolylineResourceControlFilter : BaseResourceControlFilter
	{
		/// <summary>
		/// Returns whether the specified resource can be added or not
		/// </summary>
		/// <param name="objResource">The resource to check</param>
		/// <returns>true if the resource can be added, false otherwise</returns>
		protected override bool CanAddImpl(object objResource)
		{
            // Check if the resource is a dataset
            if (!(objResource is IDataset))
                return false;

            // Check if the feature class is a polyline feature class
            if ((objResource is IFeatureClass) &&
                ((objResource as IFeatureClass).ShapeType == esriGeometryType.esriGeometryPolyline))
                return true;

			// Tables, null and any non-polyline feature class fall through to here and are
			// refused.
			return false;
		}
    }
	#endregion PolylineResourceControlFilter
}
