// Stands in for the toolkit's heat map layer (the maker's toolkit data sources assembly is not here): the layer
// type the Office add-in's map contents (043) recognises; it draws no image (its renderer is not here).
using System.Windows.Media;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Toolkit.DataSources
{
    /// <summary>
    /// A heat map of a set of points.
    /// </summary>
    public class HeatMapLayer : DynamicLayer
    {
        public HeatMapLayer()
        {
            HeatMapPoints = new ESRI.ArcGIS.Client.Geometry.PointCollection();
            Intensity = 10;
        }

        /// <summary>Gets or sets the points of the heat map.</summary>
        public ESRI.ArcGIS.Client.Geometry.PointCollection HeatMapPoints { get; set; }

        /// <summary>Gets or sets the radius of each point's kernel, in pixels.</summary>
        public double Intensity { get; set; }

        /// <summary>Gets or sets the colour ramp.</summary>
        public GradientStopCollection Gradient { get; set; }

        protected override void GetSource(ImageParameters properties, OnImageComplete onComplete)
        {
            onComplete(null, new ImageResult(properties.Extent));
        }
    }
}
