#region Using Statements

using System;
using System.Drawing;
using System.Web;
using ESRI.ArcGIS.ADF.Web.Geometry;

#endregion

namespace ESRI.ArcGIS.ADF.Web
{
    /// <summary>
    /// Utility class containing map navigation methods
    /// </summary>
	[Serializable()]
	public class NavigationUtility
	{
		/// <summary>
		/// Adjusts the current view extent so it can fit in the screen aspect ratio
		/// </summary>
		/// <param name="extent">current extent</param>
		/// <param name="imageWidth">image width (in pixels)</param>
		/// <param name="imageHeight">image height (in pixels)</param>
		/// <returns>adjusted extent</returns>
		public static Geometry.Envelope AdjustExtent(
			Geometry.Envelope extent, int imageWidth, int imageHeight)
		{
			double mapUnitsPerPixel;
			double dy=0;
			double dx=0;
			double imageHeightDbl = imageHeight;
			double imageWidthDbl = imageWidth;
			
			// Widens the extent along one axis so it has the image's aspect ratio without
			// cropping. Example: a 100×50 extent in a 200×200 image has ratio 1 < 2, giving 0.5
			// units per pixel, a map height of 100 pixels, and dy = 50 pixels, so Y grows by 25
			// units on each side.
			if( (double) imageWidth / (double)imageHeight < extent.Width/extent.Height)
			{
				mapUnitsPerPixel = extent.Width/imageWidthDbl;
				imageHeightDbl = extent.Height/mapUnitsPerPixel;
				dy=(imageHeight-imageHeightDbl)/2;
			}
			else if((double) imageWidth / (double)imageHeight > extent.Width/extent.Height)
			{
				mapUnitsPerPixel = extent.Height/imageHeightDbl;
				imageWidthDbl = extent.Width/mapUnitsPerPixel;
				dx  = (imageWidth-imageWidthDbl)/2;
			}
			else
			{
				// The aspect ratios already match, so dx and dy stay 0 and the extent is
				// unchanged.
				mapUnitsPerPixel = extent.Height/imageHeightDbl;
			}

			// dx and dy are in pixels and are turned back into map units here.
			double xMin = extent.XMin - dx*mapUnitsPerPixel;
			double xMax = extent.XMax + dx*mapUnitsPerPixel;
			double yMin = extent.YMin - dy*mapUnitsPerPixel;
			double yMax = extent.YMax + dy*mapUnitsPerPixel;
			
			Geometry.Envelope newExtent = new Geometry.Envelope(xMin, yMin, xMax, yMax);
            if (extent.SpatialReference != null)
            {
                // The spatial reference is cloned so the new envelope does not share it with the
                // input.
                newExtent.SpatialReference = extent.SpatialReference.Clone() as ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference;
            }
			return newExtent;
		}

        /// <summary>
        /// Zooms map to area defined by the screenrectangle
        /// </summary>
        /// <param name="currentExtent">current map extent</param>
        /// <param name="screenRect">screen rectangle defining new extent</param>
        /// <param name="imageWidth">image width (in pixels)</param>
        /// <param name="imageHeight">image height (in pixels)</param>
        /// <returns>new map extent</returns>
		public static Envelope ZoomIn(Envelope currentExtent, 
			Rectangle screenRect, int imageWidth, int imageHeight)
		{
			// Screen Y grows downward and map Y grows upward, so Y is measured from YMax. Example:
			// an image 100 pixels high on a 0–50 extent with Top = 10 gives YMax = 50 − 10×0.5 =
			// 45.
			Envelope envelope = new Envelope();
			double mapUnitsPerPixelX = currentExtent.Width / imageWidth;
			double mapUnitsPerPixelY = currentExtent.Height / imageHeight;
			envelope.XMin = (screenRect.Left)*mapUnitsPerPixelX + currentExtent.XMin;
			envelope.XMax = (screenRect.Right)*mapUnitsPerPixelX + currentExtent.XMin;

            envelope.YMin = currentExtent.YMax - (screenRect.Bottom) * mapUnitsPerPixelY;
            envelope.YMax = currentExtent.YMax - (screenRect.Top) * mapUnitsPerPixelY;

            if (currentExtent.SpatialReference != null)
            {
                envelope.SpatialReference = currentExtent.SpatialReference.Clone() as ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference;
            }
			return envelope;
        }

        /// <summary>
        /// Zooms out from the current extent based on the zoomed box extent
        /// </summary>
        /// <param name="currentExtent">current map extent</param>
        /// <param name="zoomBoxExtent">Extent of the zoomed box</param>
        public static void ZoomOut(Geometry.Envelope currentExtent,
            Geometry.Envelope zoomBoxExtent)
        {
            // A zero-sized box would divide by zero, so the extent is then left as it is.
            if (zoomBoxExtent.Width > 0 && zoomBoxExtent.Height > 0)
            {
                // Each axis grows by the ratio of current size to box size: a box half as wide
                // gives double the width.
                double newWidth = currentExtent.Width * (currentExtent.Width / zoomBoxExtent.Width);
                double newHeight = currentExtent.Height * (currentExtent.Height / zoomBoxExtent.Height); 
                // The box's offset from the corner is scaled and mirrored so the old extent ends
                // up where the box was.
                currentExtent.XMin = currentExtent.XMin - (zoomBoxExtent.XMin - currentExtent.XMin) *
                    (currentExtent.Width / zoomBoxExtent.Width);
                currentExtent.YMin = currentExtent.YMin - (zoomBoxExtent.YMin - currentExtent.YMin) *
                    (currentExtent.Height / zoomBoxExtent.Height);
                currentExtent.XMax = currentExtent.XMin + newWidth;
                currentExtent.YMax = currentExtent.YMin + newHeight;
            }
        }

		/// <summary>
		/// Pans from the current map extent to a new map extent
		/// in the given direction
		/// </summary>
		/// <param name="currentExtent">current map extent</param>
		/// <param name="direction">direction to be panned to</param>
		/// <param name="screenPercentage">pan percentage of screen</param>
		public static void Pan(ref Geometry.Envelope currentExtent,
			DisplayDirection direction, double screenPercentage)
		{
			// Example: screenPercentage 25 gives a divisor of 4, a move of a quarter of the width
			// or height. A value of 0 makes the divisor infinite, so there is no move.
			double screenDivision = 100/screenPercentage;
			double yMovement=0;
			double xMovement=0;

			// Up and Right add to map coordinates because map Y grows upward. Directions not
			// listed do not move the extent.
			switch(direction)
			{
				case DisplayDirection.Up:
					yMovement = currentExtent.Height / screenDivision;
					break;
				case DisplayDirection.UpperRight:
					xMovement = currentExtent.Width / screenDivision;
					yMovement = currentExtent.Height / screenDivision;
					break;
				case DisplayDirection.UpperLeft:
					xMovement = -1*currentExtent.Width / screenDivision;
					yMovement = currentExtent.Height / screenDivision;
					break;
				case DisplayDirection.Down:
					yMovement = -1*currentExtent.Height / screenDivision;
					break;
				case DisplayDirection.LowerRight:
					xMovement = currentExtent.Width / screenDivision;
					yMovement = -1*currentExtent.Height / screenDivision;
					break;
				case DisplayDirection.LowerLeft:
					xMovement = -1*currentExtent.Width / screenDivision;
					yMovement = -1*currentExtent.Height / screenDivision;
					break;
				case DisplayDirection.Left:
					xMovement = -1*currentExtent.Width / screenDivision;
					break;
				case DisplayDirection.Right:
					xMovement = currentExtent.Width / screenDivision;
					break;
			}

			// The extent is changed in place, so every reference to this Envelope sees the move.
			currentExtent.XMin += xMovement;
			currentExtent.XMax += xMovement;
			currentExtent.YMax += yMovement;
			currentExtent.YMin += yMovement;
		}

		/// <summary>
		/// Centers the map extent at a defined point
		/// </summary>
		/// <param name="currentExtent">current map extent</param>
		/// <param name="point">point to center map at</param>
		public static void CenterAt(ref Envelope currentExtent,
			Geometry.Point point)
		{
			double x=0;
			double y=0;
			x=point.X;
			y=point.Y;

			// Width and height are kept and only the extent moves, so the scale does not change.
			double currentCenterX = currentExtent.XMin + currentExtent.Width / 2;
			double currentCenterY = currentExtent.YMin + currentExtent.Height / 2;
			double xMov = x - currentCenterX;
			double yMov = y - currentCenterY;
			currentExtent.XMin += xMov;
			currentExtent.YMin += yMov;
			currentExtent.XMax += xMov;
			currentExtent.YMax += yMov;
		}
	}
}
