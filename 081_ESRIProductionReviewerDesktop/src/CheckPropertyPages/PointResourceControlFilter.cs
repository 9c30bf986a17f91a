using System.Runtime.InteropServices;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    #region PointResourceControlFilter
	/// <summary>
	/// Accepts only feature classes whose shape type is point. Multipoint classes have a different
	/// shape type and are rejected. Sealed, so this rule cannot be widened by a subclass.
	/// </summary>
	[ComVisible(false)]
	public sealed class PointResourceControlFilter : BaseResourceControlFilter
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

            // Check if the feature class is a point feature class 
            if ((objResource is IFeatureClass) &&
                ((objResource as IFeatureClass).ShapeType == esriGeometryType.esriGeometryPoint))
                return true;

			// Reached by datasets that are not feature classes, such as tables, and by feature
			// classes of any other shape type. Null also fails the dataset test above and ends up
			// false.
			return false;
		}
    }
    #endregion PointResourceControlFilter
}
