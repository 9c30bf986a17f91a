using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using ESRI.ArcGIS.ADF.IMS.Display.Symbol;
using ESRI.ArcGIS.ADF.IMS.Geometry;
namespace ESRI.ArcGIS.ADF.IMS.Display.Drawing
{
	/// <summary>Static utility functions for converting between ADF objects and canvas objects.</summary>
	/// <remarks>Prior to 9.2, there was no FontInfo class. IMSFonts were hardcoded in an enum. These methods are retained to support legacy use-cases.</remarks>
	internal class ConversionUtility
	{
		/// <summary>Converts a FontInfo instance to a corresponding .NET Font instance.</summary>
		/// <remarks>The original mapping of IMSFont’s, Serif and SerifThin were both mapped to Times New Roman, Mono was mapped to Courier New, and the remaining were mapped to Arial.</remarks>
		/// <param name="fontInfo">The FontInfo instance to be converted to a .NET System.Drawing.Font instance.</param>
		public static Font FontInfoToFont(FontInfo fontInfo)
		{
			System.Drawing.FontStyle fStyle = System.Drawing.FontStyle.Regular;
			// FontStyle values are compared one at a time; any value not listed, including
			// combinations, falls back to Regular.
			if (fontInfo.Style == FontStyle.Bold)
			{
				fStyle = System.Drawing.FontStyle.Bold;
			}
			else if (fontInfo.Style == FontStyle.BoldItalic)
			{
				fStyle = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic;
			}
			else if (fontInfo.Style == FontStyle.Italic)
			{
				fStyle = System.Drawing.FontStyle.Italic;
			}
			else if (fontInfo.Style == FontStyle.Underline)
			{
				fStyle = System.Drawing.FontStyle.Underline;
			}

			// Size is in pixels, so a FontInfo size of 12 gives a 12-pixel font whatever the
			// screen dpi.
			GraphicsUnit gUnit = System.Drawing.GraphicsUnit.Pixel;
			Font convertedFont = new Font(fontInfo.Name, fontInfo.Size, fStyle, gUnit);
			return convertedFont;
		}

		/// <summary>Converts a LineType enum element to the corresponding .NET DashStyle element.</summary>
		/// <remarks>Prior to 9.2, line types were defined in an enum. This method is retained to support legacy use-cases.</remarks>
		/// <param name="lineType">The ADF IMS LineType instance to be converted to the corresponding .NET Drawing2D DashStyle value.</param>
		/// <returns>A corresponding .NET Dash style object, or DashStyle.Solid if there is no correspondence.</returns>
		public static DashStyle LineTypeToDashStyle(ESRI.ArcGIS.ADF.IMS.Display.Symbol.LineType lineType)
		{
			// Solid is the fallback for any LineType not matched below.
			DashStyle _style = DashStyle.Solid;
			if (lineType == ESRI.ArcGIS.ADF.IMS.Display.Symbol.LineType.Dash)
			{
				_style = DashStyle.Dash;
			}
			else if (lineType == ESRI.ArcGIS.ADF.IMS.Display.Symbol.LineType.Dash_Dot)
			{
				_style = DashStyle.DashDot;
			}
			else if (lineType == ESRI.ArcGIS.ADF.IMS.Display.Symbol.LineType.Dash_Dot_Dot)
			{
				_style = DashStyle.DashDotDot;
			}
			else if (lineType == ESRI.ArcGIS.ADF.IMS.Display.Symbol.LineType.Dot)
			{
				_style = DashStyle.Dot;
			}
			else if (lineType == ESRI.ArcGIS.ADF.IMS.Display.Symbol.LineType.Solid)
			{
				_style = DashStyle.Solid;
			}

			return _style;
		}

		/// <summary>Converts a PolyfillType enum element to the corresponding .NET HatchStyle element.</summary>
		/// <remarks>Prior to 9.2, fill types were defined in an enum. This method is retained to support legacy use-cases.</remarks>
		/// <param name="fillType">The ADF IMS PolygonFillType instance to be converted to the corresponding .NET HatchStyle value.</param>
		/// <returns>A .NET HatchStyle value, or the value HatchStyle.Horizonal if no corresponding value exists.</returns>
		public static HatchStyle PolygonFillTypeToHatchStyle(ESRI.ArcGIS.ADF.IMS.Display.Symbol.PolygonFillType fillType)
		{
			if (fillType == ESRI.ArcGIS.ADF.IMS.Display.Symbol.PolygonFillType.FDiagonal)
			{
				// FDiagonal maps to BackwardDiagonal and BDiagonal to ForwardDiagonal; swapping
				// them would change the hatch direction on the map.
				return HatchStyle.BackwardDiagonal;
			}
			if (fillType == ESRI.ArcGIS.ADF.IMS.Display.Symbol.PolygonFillType.BDiagonal)
			{
				return HatchStyle.ForwardDiagonal;
			}
			if (fillType == ESRI.ArcGIS.ADF.IMS.Display.Symbol.PolygonFillType.Cross)
			{
				return HatchStyle.Cross;
			}
			if (fillType == ESRI.ArcGIS.ADF.IMS.Display.Symbol.PolygonFillType.DarkGray)
			{
				// Gray levels map to dot densities: DarkGray to 80 percent, Gray to 40 percent and
				// LightGray to 10 percent.
				return HatchStyle.Percent80;
			}
			if (fillType == ESRI.ArcGIS.ADF.IMS.Display.Symbol.PolygonFillType.DiagCross)
			{
				return HatchStyle.DiagonalCross;
			}
			if (fillType == ESRI.ArcGIS.ADF.IMS.Display.Symbol.PolygonFillType.Gray)
			{
				return HatchStyle.Percent40;
			}
			if (fillType == ESRI.ArcGIS.ADF.IMS.Display.Symbol.PolygonFillType.Horizontal)
			{
				return HatchStyle.Horizontal;
			}
			if (fillType == ESRI.ArcGIS.ADF.IMS.Display.Symbol.PolygonFillType.LightGray)
			{
				return HatchStyle.Percent10;
			}
			if (fillType == ESRI.ArcGIS.ADF.IMS.Display.Symbol.PolygonFillType.Vertical)
			{
				return HatchStyle.Vertical;
			}
			// Unmatched fill types, such as a solid fill, fall back to a horizontal hatch.
			return HatchStyle.Horizontal;
		}

		/// <summary>Converts a GradientFillType enum element to the corresponding .NET LinearGradientMode element.</summary>
		/// <remarks>Prior to 9.2, gradient fill types were defined in an enum. This method is retained to support legacy use-cases.</remarks>
		/// <param name="fillType">The ADF IMS GradientFillType instance to be converted to the corresponding .NET LinearGradientMode value.</param>
		/// <returns>A .NET LinearGradientMode value, or the value LinearGradientMode.Horizontal if no corresponding value exists.</returns>
		public static LinearGradientMode GradientFillTypeToLinearGradientMode(ESRI.ArcGIS.ADF.IMS.Display.Symbol.GradientFillType fillType)
		{
			if (fillType == ESRI.ArcGIS.ADF.IMS.Display.Symbol.GradientFillType.BDiagonal)
			{
				// As with hatches, BDiagonal maps to ForwardDiagonal and FDiagonal to
				// BackwardDiagonal.
				return LinearGradientMode.ForwardDiagonal;
			}
			if (fillType == ESRI.ArcGIS.ADF.IMS.Display.Symbol.GradientFillType.FDiagonal)
			{
				return LinearGradientMode.BackwardDiagonal;
			}
			if (fillType == ESRI.ArcGIS.ADF.IMS.Display.Symbol.GradientFillType.Horizontal)
			{
				return LinearGradientMode.Horizontal;
			}
			if (fillType == ESRI.ArcGIS.ADF.IMS.Display.Symbol.GradientFillType.Vertical)
			{
				return LinearGradientMode.Vertical;
			}
			return LinearGradientMode.Horizontal;
		}

		/// <summary>Converts an Envelope object into a Rectangle object.</summary>
		/// <param name="env">The Envelope instance to be converted into a Rectangle instance.</param>
		/// <returns>The System.Drawing.Rectangle instance.</returns>
		public static Rectangle EnvelopeToRectangle(Envelope env)
		{
			// Convert.ToInt32 rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4; values
			// beyond the int range throw OverflowException.
			return new Rectangle(System.Convert.ToInt32(env.XMin), System.Convert.ToInt32(env.YMin), System.Convert.ToInt32(env.Width), System.Convert.ToInt32(env.Height));
		}

		/// <summary>Converts a PointCollection object into an array of point objects.</summary>
		/// <param name="pointColl">The PointCollection instance to be converted into a Point array instance.</param>
		/// <returns>An array of System.Drawing.Point objects.</returns>
		public static System.Drawing.Point[] PointCollectionToPointArray(PointCollection pointColl)
		{
			// An empty collection yields an empty array.
			System.Drawing.Point[] _arrayPoints = new System.Drawing.Point[pointColl.Count];
			for (int i = 0; i < _arrayPoints.Length; i++)
			{
				// Set the individual point of the point array
				_arrayPoints[i] = new System.Drawing.Point(System.Convert.ToInt32(pointColl[i].X), System.Convert.ToInt32(pointColl[i].Y));
			}
			return _arrayPoints;
		}

		/// <summary>Converts a PointCollection object into an array of point objects.</summary>
		/// <param name="ring">The _ring instance to be converted into a Point array instance.</param>
		/// <returns>An array of System.Drawing.Point objects.</returns>
		public static System.Drawing.Point[] RingToPointArray(Ring ring)
		{
			System.Drawing.Point[] ringPoints = PointCollectionToPointArray(ring.Points);
			// Array size is the outer points plus every hole's points; for a 5-point ring with one
			// 4-point hole that is 9.
			int newPointCount = ring.Points.Count;
			for (int holeIndex = 0; holeIndex < ring.Holes.Count; holeIndex++)
			{
				newPointCount += ring.Holes[holeIndex].Points.Count;
			}

			// From MSDN: To fill the interior of a path that intersects itself (a figure eight), 
			// use PolygonBool.Winding. To complete the figure eight, you would have to draw the 
			// outer circle twice.  
			System.Drawing.Point[] newOuterPointAr = new System.Drawing.Point[newPointCount];
			// The outer ring comes first, followed by each hole in order, all in one array so a
			// single polygon fill can cut the holes out.
			ringPoints.CopyTo(newOuterPointAr, 0);
			int currentIndex = ringPoints.Length;
			for (int holeIndex = 0; holeIndex < ring.Holes.Count; holeIndex++)
			{
				System.Drawing.Point[] currentHolePointAr = PointCollectionToPointArray(ring.Holes[holeIndex].Points);
				currentHolePointAr.CopyTo(newOuterPointAr, currentIndex);
				currentIndex += currentHolePointAr.Length;
			}
			return newOuterPointAr;
		}

		/// <summary>Converts a Rectangle object into an array of Point objects.</summary>
		/// <param name="rect">The rectangle instance to be converted into a Point array instance.</param>
		/// <returns>An array of System.Drawing.Point objects.</returns>
		public static System.Drawing.Point[] RectangleToPointArray(Rectangle rect)
		{
			// Corners run clockwise from top-left; Right and Bottom lie one pixel beyond the last
			// column and row.
			System.Drawing.Point[] point = new System.Drawing.Point[4];
			point[0].X = rect.Left;
			point[0].Y = rect.Top;
			point[1].X = rect.Right;
			point[1].Y = rect.Top;
			point[2].X = rect.Right;
			point[2].Y = rect.Bottom;
			point[3].X = rect.Left;
			point[3].Y = rect.Bottom;
			return point;
		}

		/// <summary>
		/// Example: 192 pixels at 96 dpi gives 2 inches; a dpi of 0 gives infinity, or NaN when
		/// pixels is also 0, rather than throwing.
		/// </summary>
		public static double PixelsToInches(int pixels, int dpi)
		{
			//number of inches = (number of pixels) / (number of pixels per inch)
			double inches = (double)pixels / (double)dpi;
			return inches;
		}

		public static double MetersToInches(double meters)
		{
			// Meters become centimeters by multiplying by 100, then divide by 2.54 cm per inch; 1
			// meter is about 39.37 inches.
			double inches = meters * 100 / 2.54;
			return inches;
		}

		public static double FeetToInches(double feet)
		{
			double inches = feet * 12;
			return inches;
		}
	}
}
