using System.Linq;
using System.Windows;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Tasks.Imagery
{
    /// <summary>
    /// Represents the base for all mensuration type.
    /// </summary>
    abstract public class MensurationParametersBase
    {
        /// <summary>
        /// Internal constructor limits the parameter kinds to those declared in this assembly.
        /// </summary>
        internal MensurationParametersBase() { }
        
        /// <summary>
        /// Size (in pixels) of the rectangle that provides context for the mensuration. Typically corresponds to the shape of the map view area on the screen.
        /// </summary>
        public Size? PixelSize { get; set; }

        /// <summary>
        /// The <see cref="Esri.ArcGISRuntime.Layers.MosaicRule"/> to use when mensurating across overlapping imagery layers.
        /// </summary>
        public MosaicRule MosaicRule { get; set; }
    }

    /// <summary>
    /// This is the parameter that will be used for mensurationing.
    /// </summary>
    internal class MensurationParameters
    {
        internal MensurationParameters() { }

        /// <summary>
        /// Each constructor copies only the fields its kind of parameter has; the other unit fields
        /// stay null, and MensurationOperation is never set here, so the caller has to set it.
        /// </summary>
        internal MensurationParameters(MensurationPointParameters pointParam)
        {
            // A null argument leaves every field at its default instead of throwing.
            if (pointParam == null)
                return;

            // Use3D on the point parameters is not copied, so it does not reach this combined
            // object.
            PixelSize = pointParam.PixelSize;
            MosaicRule = pointParam.MosaicRule;
        }

        internal MensurationParameters(MensurationHeightParameters heightParam)
        {
            if (heightParam == null)
                return;

            PixelSize = heightParam.PixelSize;
            MosaicRule = heightParam.MosaicRule;
            LinearUnit = heightParam.LinearUnit;
        }

        internal MensurationParameters(MensurationLengthParameters lengthParam)
        {
            if (lengthParam == null)
                return;

            // Use3D on the length parameters is not copied either; only pixel size, mosaic rule
            // and the two units carry over.
            PixelSize = lengthParam.PixelSize;
            MosaicRule = lengthParam.MosaicRule;
            LinearUnit = lengthParam.LinearUnit;
            AngularUnit = lengthParam.AngularUnit;
        }

        internal MensurationParameters(MensurationAreaParameters areaParam)
        {
            if (areaParam == null)
                return;

            // Area parameters carry both a linear unit, for the perimeter, and an area unit; Use3D
            // is not copied.
            PixelSize = areaParam.PixelSize;
            MosaicRule = areaParam.MosaicRule;
            LinearUnit = areaParam.LinearUnit;
            AreaUnit = areaParam.AreaUnit;
        }

        /// <summary>
        /// The mensuration type
        /// </summary>
        public MensurationOperation MensurationOperation { get; set; }

        /// <summary>
        /// Size (in pixels) of the rectangle that provides context for the mensuration. Typically corresponds to the shape of the map view area on the screen.
        /// </summary>
        public Size? PixelSize { get; set; }

        /// <summary>
        /// The <see cref="Esri.ArcGISRuntime.Layers.MosaicRule"/> to use when mensurating across overlapping imagery layers. 
        /// </summary>
        public MosaicRule MosaicRule { get; set; }

        /// <summary>
        /// The <see cref="Esri.ArcGISRuntime.Geometry.LinearUnit"/> to use when reporting surface distance from mensuration.
        /// </summary>
        public LinearUnit LinearUnit { get; set; }

        /// <summary>
        /// The <see cref="Esri.ArcGISRuntime.Geometry.AngularUnit"/> to use when reporting mensuration angles.
        /// </summary>
        public AngularUnit AngularUnit { get; set; }

        /// <summary>
        /// The <see cref="Esri.ArcGISRuntime.Geometry.AreaUnit"/> to use when reporting surface area from mensuration.
        /// </summary>
        public AreaUnit AreaUnit { get; set; }        
    }
}
