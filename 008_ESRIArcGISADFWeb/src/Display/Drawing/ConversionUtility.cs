/*
 * Maps this library's line, join, fill, gradient and font style values to their System.Drawing and
 * Drawing2D counterparts, and converts geometry in doubles to integer GDI+ points and rectangles.
 * Each method is a static, stateless conversion, and every style mapping returns a fixed default
 * for values it does not match. The unit helpers turn pixels, meters and feet into inches.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using ESRI.ArcGIS.ADF.Web.Geometry;

using Point = System.Drawing.Point;

namespace ESRI.ArcGIS.ADF.Web.Display.Drawing
{
    
	internal class ConversionUtility
	{
		/// <summary>
		/// Any value other than the five matched line types yields Solid.
		/// </summary>
		public static DashStyle LineTypeToDashStyle(LineType lineType)
		{
			DashStyle dashStyle = DashStyle.Solid;
			if (lineType == LineType.Dash)
			{
				dashStyle = DashStyle.Dash;
			}
			else if (lineType == LineType.Dash_Dot)
			{
				dashStyle = DashStyle.DashDot;
			}
			else if (lineType == LineType.Dash_Dot_Dot)
			{
				dashStyle = DashStyle.DashDotDot;
			}
			else if (lineType == LineType.Dot)
			{
				dashStyle = DashStyle.Dot;
			}
			else if (lineType == LineType.Solid)
			{
				dashStyle = DashStyle.Solid;
			}
			return dashStyle;
		}

		public static LineJoin JoinTypeToLineJoin(JoinType jointype)
		{
			// Every join value other than Round and Bevel, including unknown ones, yields Miter.
			switch(jointype)	
			{
			case JoinType.Round:
				return LineJoin.Round;
			case JoinType.Bevel:
				return LineJoin.Bevel;
			default:
				return LineJoin.Miter;
			}
		}

		public static PenAlignment LineAlignmentToPenAlignment(LineAlignment lineAlignment)	
		{
			LineAlignment lo = lineAlignment;
			// Only Inset maps to PenAlignment.Inset; every other alignment is drawn centered.
			if (lo == LineAlignment.Inset)	
			{
				return PenAlignment.Inset;
			}
			return PenAlignment.Center;
		}

		public static HatchStyle PolygonFillTypeToHatchStyle(PolygonFillType fillType)
		{
			// The diagonal names cross over: FDiagonal gives BackwardDiagonal and BDiagonal gives
			// ForwardDiagonal. The gray fills become percent hatches: DarkGray 80, Gray 40,
			// LightGray 10. Unmatched values give Horizontal.
			if (fillType == PolygonFillType.FDiagonal)
			{
				return HatchStyle.BackwardDiagonal;
			}
			else if (fillType == PolygonFillType.BDiagonal)
			{
				return HatchStyle.ForwardDiagonal;
			}
			else if (fillType == PolygonFillType.Cross)
			{
				return HatchStyle.Cross;
			}
			else if (fillType == PolygonFillType.DarkGray)
			{
				return HatchStyle.Percent80;
			}
			else if (fillType == PolygonFillType.DiagCross)
			{
				return HatchStyle.DiagonalCross;
			}
			else if (fillType == PolygonFillType.Gray)
			{
				return HatchStyle.Percent40;
			}
			else if (fillType == PolygonFillType.Horizontal)
			{
				return HatchStyle.Horizontal;
			}
			else if (fillType == PolygonFillType.LightGray)
			{
				return HatchStyle.Percent10;
			}
			else if (fillType == PolygonFillType.Vertical)
			{
				return HatchStyle.Vertical;
			}
			else
			{
				return HatchStyle.Horizontal;
			}
		}

		public static LinearGradientMode GradientFillTypeToLinearGradientMode(GradientFillType fillType) 
		{
			// As with hatches, BDiagonal gives ForwardDiagonal and FDiagonal gives
			// BackwardDiagonal; unmatched values give Horizontal.
			if (fillType == GradientFillType.BDiagonal)
			{
				return LinearGradientMode.ForwardDiagonal;
			}
			else if (fillType == GradientFillType.FDiagonal)
			{
				return LinearGradientMode.BackwardDiagonal;
			}
			else if (fillType == GradientFillType.Horizontal)
			{
				return LinearGradientMode.Horizontal;
			}
			else if (fillType == GradientFillType.Vertical)
			{
				return LinearGradientMode.Vertical;
			}
			else
			{
				return LinearGradientMode.Horizontal;
			}
		}

		//convert envelope object to GDI+ rectangle object
		public static Rectangle EnvelopeToRectangle(Envelope env) 
		{
			// Convert.ToInt32 rounds to the nearest integer with halves going to even (2.5 gives
			// 2, 3.5 gives 4) and throws OverflowException outside the int range. Width and height
			// are rounded separately from XMin and YMin, so the right edge need not equal the
			// rounded XMax.
			return new Rectangle(
				Convert.ToInt32(env.XMin), 
				Convert.ToInt32(env.YMin), 
				Convert.ToInt32(env.Width), 
				Convert.ToInt32(env.Height));
		}

		//convert point collection to point array
		public static Point[] PointCollectionToPointArray(PointCollection pointColl) 
		{
			// Each input point yields one output point, rounded as in EnvelopeToRectangle; an
			// empty collection gives an empty array.
			Point[] pointArray = new Point[pointColl.Count];
			for (int i=0; i<pointArray.Length; i++)
			{
				pointArray[i] = 
					new Point(
					Convert.ToInt32(pointColl[i].X),
					Convert.ToInt32(pointColl[i].Y));
			} 
			return pointArray;
		}

		internal static Point[] PointCollectionToPointArray(PointCollection pointColl, bool filter) 
		{
			if (!filter)
				return PointCollectionToPointArray(pointColl);
			else
			{
				// With filtering, a point is dropped when it rounds to the same pixel as the last
				// kept point: (1.2,1.4), (0.8,1.0), (3,3) gives (1,1), (3,3). Only repeats next to
				// each other are removed, and the i == 0 test keeps the first point even when it
				// is (0,0) and equals Point.Empty.
				System.Collections.Generic.List<Point> ret = new System.Collections.Generic.List<Point>(pointColl.Count);
				Point prev = Point.Empty;
				for (int i=0; i<pointColl.Count; i++)
				{
					int cx = Convert.ToInt32(pointColl[i].X);
					int cy = Convert.ToInt32(pointColl[i].Y);
					if (i == 0 || prev.X != cx || prev.Y != cy)
					{
						Point pt = new Point(cx, cy);
						ret.Add(pt);
						prev = pt;
					}
				}
				return ret.ToArray();
			}
		}

		public static Point[] RectangleToPointArray(Rectangle rect) 
		{
			// The corners are ordered top-left, top-right, bottom-right, bottom-left, where Right
			// and Bottom are X + Width and Y + Height.
			Point[] pointArray = new Point[4];
			pointArray[0].X = rect.Left;
			pointArray[0].Y = rect.Top;

			pointArray[1].X = rect.Right;
			pointArray[1].Y = rect.Top;

			pointArray[2].X = rect.Right;
			pointArray[2].Y = rect.Bottom;

			pointArray[3].X = rect.Left;
			pointArray[3].Y = rect.Bottom;

			return pointArray;
		}

		//convert pixels to inches
		public static double PixelsToInches(int pixels, int dpi)
		{
			// Example: 300 pixels at 96 dpi gives 3.125 inches; a dpi of zero gives infinity or
			// NaN rather than an exception, because the division is in doubles.
			return Convert.ToDouble(pixels) / Convert.ToDouble(dpi);
		}

		//convert meters to inches
		public static double MetersToInches(double meters)
		{
			// because 100 cm = 1 m
			// and 2.54 cm = 1 inch
			return (meters * 100.00) / 2.54;
		}

		//convert feet to inches
		public static double FeetToInches(double feet)
		{
			// because 1 ft = 12 inches
			return feet * 12.00;
		}

		/// <summary>
		/// Outline has no System.Drawing flag, so it is reported only through outlined while the
		/// returned style stays Regular. Other values give a single matching style, BoldItalic
		/// combines two flags, and unmatched values give Regular.
		/// </summary>
		public static System.Drawing.FontStyle ToSystemFontStyle(FontStyle fontStyle, out bool outlined)
		{
			outlined = false;
			System.Drawing.FontStyle sysFontStyle = System.Drawing.FontStyle.Regular;
			if (fontStyle == FontStyle.Bold) 
			{
				sysFontStyle = System.Drawing.FontStyle.Bold;
			}
			else if (fontStyle == FontStyle.BoldItalic) 
			{
				sysFontStyle = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic;
			}
			else if (fontStyle == FontStyle.Italic) 
			{
				sysFontStyle = System.Drawing.FontStyle.Italic;
			}
			else if (fontStyle == FontStyle.Outline)
			{
				outlined = true;
			}
			else if (fontStyle == FontStyle.Underline) 
			{
				sysFontStyle = System.Drawing.FontStyle.Underline;
			}
			return sysFontStyle;			
		}
	}
}
