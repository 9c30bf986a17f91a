using System;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// An abstract class that defines properties for feature symbols.
	/// </summary>
	[Serializable()]
	public abstract class FeatureSymbol : Symbol
	{
        /// <summary>
        /// Defaults to true, so symbols built by Create allow overlap unless told otherwise.
        /// </summary>
        bool allowLabelOverlap = true;

		/// <summary>
		/// Indicates whether this <see cref="FeatureSymbol"/> is transparent, semi-transparent, or opaque when placed on top of another feature. The default is true.
		/// </summary>
        public bool AllowLabelOverlap
        {
            get { return allowLabelOverlap; }
            set { isChanged = true; allowLabelOverlap = value; }
        }

        /// <summary>
        /// Creates a new instance of a FeatureSymbol based upon the specified FeatureType.
        /// </summary>
        /// <param name="type">The FeatureType.</param>
        /// <param name="color">The color of the FeatureSymbol.</param>
        /// <param name="transparency">Transparency from 0-100, with 100 being full transparency.</param>
        /// <param name="antialiasing">True for antialiasing.</param>
        /// <returns>A new instance of FeatureSymbol.</returns>
        public static FeatureSymbol Create(FeatureType type, Color color, double transparency, bool antialiasing)
        {
            // Only Point, Line and Polygon are handled; any other FeatureType returns null, so
            // callers must check the result.
            if (type == FeatureType.Point)
            {
                SimpleMarkerSymbol point = new SimpleMarkerSymbol();
                // Points get a fixed width of 5 and a circle marker; lines get width 1; fills keep
                // their own defaults.
                point.Width = 5;
                // Transparency goes through the Symbol setter, so values outside 0 to 100 throw
                // here.
                point.Transparency = transparency;
                point.Antialiasing = antialiasing;
                point.Color = color;
                point.Type = MarkerSymbolType.Circle;

                return point;
            }
            else if (type == FeatureType.Line)
            {
                SimpleLineSymbol line = new SimpleLineSymbol();
                line.Width = 1;
                line.Transparency = transparency;
                line.Antialiasing = antialiasing;
                line.Color = color;

                return line;
            }
            else if (type == FeatureType.Polygon)
            {
                SimpleFillSymbol polygon = new SimpleFillSymbol();
                polygon.Transparency = transparency;
                polygon.Antialiasing = antialiasing;
                polygon.Color = color;

                return polygon;
            }
            return null;
        }

        /// <summary>
        /// Creates a new instance of a FeatureSymbol based upon the specified FeatureType.
        /// </summary>
        /// <param name="type">The FeatureType.</param>
        /// <param name="color">The color of the FeatureSymbol.</param>
        /// <param name="transparency">Transparency from 0-100, with 100 being full transparency.</param>
        /// <returns>A new instance of FeatureSymbol.</returns>
        public static FeatureSymbol Create(FeatureType type, Color color, double transparency)
        {
            // Antialiasing defaults to false.
            return Create(type, color, transparency, false);
        }

        /// <summary>
        /// Creates a new instance of a FeatureSymbol based upon the specified FeatureType.
        /// </summary>
        /// <param name="type">The FeatureType.</param>
        /// <param name="color">The color of the FeatureSymbol.</param>
        /// <returns>A new instance of FeatureSymbol.</returns>
        public static FeatureSymbol Create(FeatureType type, Color color)
        {
            // Transparency defaults to 1.0, not 0, so symbols from this overload are not fully
            // opaque.
            return Create(type, color, 1.0, false);
        }
    }
}
