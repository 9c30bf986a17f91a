using System.Runtime.InteropServices;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    #region PolygonResourceControlFilter
    /// <summary>
    /// Not sealed, unlike the point and line filters, so a subclass may override the polygon rule.
    /// Annotation and dimension classes also report a polygon shape type, so the shape test alone
    /// would let them through.
    /// </summary>
    [ComVisible(false)]
	public class PolygonResourceControlFilter : BaseResourceControlFilter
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

            // Check if the feature class is a polygon feature class that is neither an annotation nor a dimension feature class
            if ((objResource is IFeatureClass) &&
                ((objResource as IFeatureClass).ShapeType == esriGeometryType.esriGeometryPolygon) &&
                ((objResource as IFeatureClass).FeatureType != esriFeatureType.esriFTAnnotation) &&
                ((objResource as IFeatureClass).FeatureType != esriFeatureType.esriFTDimension))
                return true;

			// Any other feature type with a polygon shape, such as a simple feature class, passed
			// above. Everything else, including null and plain tables, is refused here.
			return false;
		}
    }
    #endregion PolygonResourceControlFilter
}
