/*
 * Draws ADF map symbols onto a System.Drawing Graphics with GDI+ and provides the colour and
 * geometry helpers those drawing routines depend on. DrawGraphic is the main entry point: it
 * normalises the geometry, then dispatches on the symbol type to a matching Draw*Symbol method.
 * Most symbol families have overloads that accept ADF geometry, GDI points or rectangles, and
 * finally a GraphicsPath. The geometry overloads convert their input and forward it until one
 * overload does the actual drawing. ADF transparency percentages are turned into GDI alpha values
 * along the way, and the raster symbols also rebuild their images through GdiUtility before
 * painting them.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.Display;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using Point = System.Drawing.Point;

namespace ESRI.ArcGIS.ADF.Web.Display.Drawing
{
	using Graphics = System.Drawing.Graphics;
	/// <summary>
	/// Performs drawing operations with ADF symbols and GDI
	/// </summary>
	public class DrawingUtility
	{
		/// <summary>
		/// Turns an ADF transparency percentage into a GDI alpha value, where 0% is opaque. For
		/// example, 25 becomes 100-25 = 75, then 0.75 × 255 = 191.25, which truncates to 191. An
		/// input of 0 gives 255 and an input of 100 gives 0. Inputs outside 0..100 produce alpha
		/// values outside 0..255.
		/// </summary>
		internal static int ToTransparency(double percentage)
		{
			// The zero initial value is always overwritten before it is used.
			double transparency = 0;

			//Transparences are inverted.
			transparency = 100.0 - percentage; 

			//Normalize.
			transparency /= 100;
			transparency *= 255;
			return (int)transparency;			
		}

		/// <summary>
		/// Reverses ToTransparency: an alpha of 255 gives 0% transparency, 0 gives 100%, and 191
		/// gives about 25.1%. The result is not rounded, so a value converted to alpha and back can
		/// differ slightly from the starting percentage.
		/// </summary>
		public static double FromAlpha(byte alpha)
		{
			double percentage = 0;

			percentage = alpha / 255.0;
			percentage *=  100.0;

			//Transparences are inverted in the ADF
			percentage = 100.0 - percentage; 

			return percentage;			
		}

		/// <summary>
		/// Finds the center point of a rectangle
		/// </summary>
		/// <param name="rect"></param>
		/// <returns></returns>
		public static Point GetCenterPoint(Rectangle rect)
		{
			// Integer division truncates, so a rectangle at (10,20) that is 7 wide and 5 high
			// gives the centre (13,22).
			int yHalf = rect.Height/2;
			int xHalf = rect.Width/2;
			return new Point(rect.X + xHalf,rect.Y + yHalf);
		}

		/// <summary>
		/// Returns the largest square that fits centred inside rect. The square's position is
		/// relative to rect's own top-left corner, because rect.X and rect.Y are not added. For a
		/// 100×60 rectangle: xHalf=50, yHalf=30, lenHalf=30 and offset=20, so the result is
		/// (20,0,60,60). An odd size loses one pixel from the integer halving.
		/// </summary>
		public static Rectangle GetMaxCenteredSquare(Rectangle rect)
		{
			int yHalf = rect.Height/2;
			int xHalf = rect.Width/2;
			int lenHalf = Math.Min(xHalf,yHalf);
			int offset = Math.Max(xHalf,yHalf) - lenHalf;
			Rectangle ret; 
			// The offset moves the square along the longer side only. A rectangle that is exactly
			// square gets no offset.
			if (xHalf > yHalf)
			{
				
				ret = new Rectangle(offset,0,lenHalf*2,lenHalf*2);
			}
			else
			{
				ret = new Rectangle(0,offset,lenHalf*2,lenHalf*2);
			}

			return ret;
		}

		/// <summary>
		/// Computes the polygon's extent. The first ring's own envelope is used as the seed, and
		/// every later ring and every hole is then merged in through Envelope.Union. A polygon with
		/// no rings returns the Envelope(0,0,0,0) created here.
		/// </summary>
		public static Geometry.Envelope GetBoundingEnvelope(Geometry.Polygon polygon)
		{
			Envelope env = new Envelope(0,0,0,0);
			for (int pointsCnt=0;pointsCnt<polygon.Rings.Count;pointsCnt++)
			{
				if (pointsCnt == 0)
					env = GetBoundingEnvelope(polygon.Rings[pointsCnt].Points);
				else
					env.Union(GetBoundingEnvelope(polygon.Rings[pointsCnt].Points));

				for (int holesCnt=0 ; holesCnt < polygon.Rings[pointsCnt].Holes.Count;holesCnt++)
				{
					env.Union(GetBoundingEnvelope(polygon.Rings[pointsCnt].Holes[holesCnt].Points));
				}
			}

			return env;
		}

		/// <summary>
		/// Computes a simple min/max extent. The first point seeds all four bounds, and each later
		/// point widens them. For the points (3,5), (1,8) and (4,2), the result is min (1,2) and
		/// max (4,8). An empty collection returns an all-zero envelope.
		/// </summary>
		public static Geometry.Envelope GetBoundingEnvelope(Geometry.PointCollection points)
		{
			double minX=0,minY=0,maxX=0,maxY=0;
			for (int pointsCnt=0;pointsCnt < points.Count;pointsCnt++)
			{
				if (pointsCnt == 0)
				{
					minX = points[pointsCnt].X;
					minY = points[pointsCnt].Y;
					maxX = points[pointsCnt].X;
					maxY = points[pointsCnt].Y;
				}
				else
				{
					minX = Math.Min(minX,points[pointsCnt].X);
					minY = Math.Min(minY,points[pointsCnt].Y);
					maxX = Math.Max(maxX,points[pointsCnt].X);
					maxY = Math.Max(maxY,points[pointsCnt].Y);
				}
			}

			return new Geometry.Envelope(minX,minY,maxX,maxY);
		}

		/// <summary>
		/// Builds four points that run from the rectangle's lower-left corner to its upper-right
		/// corner. The two inner points sit a quarter of the half-size on either side of the
		/// centre. For a 40×20 rectangle at the origin, the centre is (20,10) and the points are
		/// (0,20), (15,8), (25,12) and (40,0). The end points are fixed at 0 and at Width/Height
		/// and do not include envelope.X or envelope.Y.
		/// </summary>
		public static System.Drawing.Point[] CreateSquigglyPoints(System.Drawing.Rectangle envelope)
		{
			System.Drawing.Point centerPoint = GetCenterPoint(envelope);
			int width = envelope.Width/2;
			int height = envelope.Height/2;
			System.Drawing.Point point1 = new System.Drawing.Point(centerPoint.X - width/4,centerPoint.Y - height/4);
			System.Drawing.Point point2 = new System.Drawing.Point(centerPoint.X + width/4, centerPoint.Y + height/4);

			return new System.Drawing.Point[4] {new System.Drawing.Point(0,envelope.Height),point1,point2,new System.Drawing.Point(envelope.Width,0)};
		}

		/// <summary>
		/// Builds the same four-point shape around a given centre from a single width. The
		/// half-height is used only for the inner points, and both end points use the half-width on
		/// both axes. With width 40 and centre (50,50), the points are (30,70), (45,45), (55,55)
		/// and (70,30).
		/// </summary>
		public static System.Drawing.Point[] CreateSquigglyPoints(int width,System.Drawing.Point centerPoint)
		{
			int height = width/2;
			width = width/2;
			System.Drawing.Point point1 = new System.Drawing.Point(centerPoint.X - width/4,centerPoint.Y - height/4);
			System.Drawing.Point point2 = new System.Drawing.Point(centerPoint.X + width/4, centerPoint.Y + height/4);

			return new System.Drawing.Point[4] {new System.Drawing.Point(centerPoint.X - width,centerPoint.Y + width),point1,point2,new System.Drawing.Point(centerPoint.X + width,centerPoint.Y - width)};
		}

		/// <summary>
		/// Picks one drawing routine by testing the symbol and geometry types in a fixed order; the
		/// first match wins. A combination with no matching branch draws nothing. The geometry is
		/// normalised first so that fewer branches are needed.
		/// </summary>
		public static void DrawGraphic(Geometry.Geometry geometry,Symbol.Symbol symbol,Graphics g)
		{
			// A single Point is wrapped in a one-point Multipoint, so the marker branches only
			// have to handle Multipoint.
			if (geometry is Geometry.Point)
			{
				Geometry.Multipoint mp = new Multipoint();
				mp.Points.Add(geometry as Geometry.Point);
				geometry = mp;
			}

			// An Envelope becomes a Polygon with one Ring built from that envelope, so fill
			// symbols can draw rectangles.
			if (geometry is Geometry.Envelope)
			{
				Geometry.Polygon polygon = new Polygon();
				polygon.Rings.Add(new Ring(geometry as Envelope));
				geometry = polygon;
			}

			if (symbol is Symbol.SimpleFillSymbol && geometry is Geometry.Polygon)
			{
				DrawingUtility.DrawSimpleFillSymbol(symbol as Symbol.SimpleFillSymbol,g,geometry as Geometry.Polygon);
			}
			else if (symbol is Symbol.SimpleLineSymbol && geometry is Polyline)
			{
				DrawingUtility.DrawSimpleLineSymbol(symbol as Symbol.SimpleLineSymbol,g,geometry as Geometry.Polyline);
			}
			else if (symbol is Symbol.SimpleMarkerSymbol && geometry is Multipoint)
			{
				DrawingUtility.DrawSimpleMarkerSymbol(symbol as Symbol.SimpleMarkerSymbol,g,geometry as Geometry.Multipoint);
			}
			else if (symbol is Symbol.GradientFillSymbol && geometry is Polygon)
			{
				DrawingUtility.DrawGradientFillSymbol(symbol as Symbol.GradientFillSymbol,g,geometry as Geometry.Polygon);
			}
			else if (symbol is Symbol.HashLineSymbol && geometry is Polyline)
			{
				DrawingUtility.DrawHashLineSymbol(symbol as Symbol.HashLineSymbol,g,geometry as Geometry.Polyline);
			}
			else if (symbol is Symbol.TrueTypeMarkerSymbol && geometry is Multipoint)
			{
				DrawingUtility.DrawTrueTypeMarkerSymbol(symbol as Symbol.TrueTypeMarkerSymbol,g,geometry as Geometry.Multipoint);
			}
			else if (symbol is Symbol.TextMarkerSymbol && geometry is Multipoint)
			{
				DrawingUtility.DrawTextMarkerSymbol(symbol as Symbol.TextMarkerSymbol,g,geometry as Geometry.Multipoint);
			}
			else if (symbol is Symbol.RasterMarkerSymbol && geometry is Multipoint)
			{
				// Markers drawn here get a transparent background and keep their X/Y offsets,
				// because ignoreOffset is false.
				DrawingUtility.DrawRasterMarkerSymbol(symbol as Symbol.RasterMarkerSymbol,g,geometry as Geometry.Multipoint,Color.Transparent,false);
			}
			else if (symbol is Symbol.RasterFillSymbol)
			{	
				// This branch tests only the symbol type. The geometry is passed on cast as a
				// Polygon, with a transparent background.
				DrawingUtility.DrawRasterFillSymbol(symbol as Symbol.RasterFillSymbol,g,geometry as Geometry.Polygon,Color.Transparent);
			}
		}

		/// <summary>
		/// Draws a line in a hatched pattern
		/// </summary>
		/// <param name="pen">Pen to use</param>
		/// <param name="graphics"></param>
		/// <param name="point1"></param>
		/// <param name="point2"></param>
		/// <param name="tickWidth"></param>
		/// <param name="tickInterval"></param>
		/// <param name="tickLength"></param>
		public static void DrawHashLine(Pen pen,Graphics graphics,Point point1,Point point2, int tickWidth,int tickInterval,int tickLength)
		{
			// The default starting offset is half the tick length. Integer division happens before
			// the cast, so a tickLength of 7 starts ticks at 3.0. The leftover offset returned by
			// the other overload is discarded here.
			DrawHashLine(pen,graphics,point1,point2,tickWidth,tickInterval,tickLength,(float)(tickLength/2));
		}	

		/// <summary>
		/// Draws a line in a hatched pattern
		/// </summary>
		/// <param name="pen">Pen to use</param>
		/// <param name="graphics"></param>
		/// <param name="point1"></param>
		/// <param name="point2"></param>
		/// <param name="tickWidth"></param>
		/// <param name="tickInterval"></param>
		/// <param name="tickLength"></param>
		/// <param name="initialOffset">Tick start interval</param>
		/// <returns></returns>
		public static float DrawHashLine(Pen pen, Graphics graphics, System.Drawing.Point point1, System.Drawing.Point point2,int tickWidth,int tickInterval,int tickLength,float initialOffset)
		{
			// Draws the base segment, then draws ticks perpendicular to it every tickInterval
			// pixels, starting initialOffset pixels from point1. Each tick is centred on the line
			// and spans tickLength/2 (integer division) to each side. The return value is how far
			// the next tick falls past the segment's end. A caller can pass that value back as the
			// next segment's initialOffset so the spacing carries on across vertices.
			System.Drawing.Color curColor = pen.Color;
			System.Drawing.Point[] pnts = new System.Drawing.Point[2];
			pnts[0] = point1;
			pnts[1] = point2;
			pen.Color = curColor;
			graphics.DrawLine(pen,pnts[0],pnts[1]);
			// The segment length is rounded to a whole number. Ticks are placed only while the
			// distance stays below that rounded length.
			double length = System.Math.Sqrt(System.Math.Pow((point1.X - point2.X),2) + System.Math.Pow((point1.Y-point2.Y),2));
			int len = System.Convert.ToInt32(length);
			double ydif = point1.Y - point2.Y;
			double xdif = point1.X - point2.X;
			// The differences are taken as point1 minus point2, so adding π turns the angle to
			// point from point1 toward point2. Adding another π/2 gives the perpendicular
			// direction used for the tick ends.
			double angle = System.Math.Atan2(ydif,xdif) + System.Math.PI;
			double angleOffset = angle + (System.Math.PI/2);

			float currDist = initialOffset;
			// A tick width of zero or less draws only the base line and skips the tick loop. In
			// that case the return value is initialOffset minus the length.
			if (tickWidth > 0)
			{
				// A copy of the pen is used so that setting the tick width does not change the
				// caller's pen.
				System.Drawing.Pen tickPen = pen.Clone() as System.Drawing.Pen;
				while (currDist < len)
				{
					float cpX = point1.X + currDist * (float)System.Math.Cos(angle);
					float cpY = point1.Y + currDist * (float)System.Math.Sin(angle);
					
					//normalize 
					float tickX = (tickLength /2 ) * (float)System.Math.Cos(angleOffset);
					float tickY = (tickLength/2) * (float)System.Math.Sin(angleOffset);
					System.Drawing.PointF[] fpnts = new System.Drawing.PointF[2];
					fpnts[0] = new System.Drawing.PointF(cpX + tickX,cpY + tickY);
					fpnts[1] = new System.Drawing.PointF(cpX - tickX,cpY - tickY);
					tickPen.Width = (float)tickWidth;
					tickPen.Color = curColor;
					graphics.DrawLine(tickPen,fpnts[0],fpnts[1]);
					currDist += tickInterval;
				}
			}

			// Example: a length of 25, initialOffset 5 and interval 10 put ticks at 5 and 15. The
			// loop stops at 25, so 0 is returned and the next segment starts with a tick right at
			// the shared vertex.
			return currDist - len;
		}

		/// <summary>
		/// Draws lines connecting all of the points
		/// </summary>
		/// <param name="points"></param>
		/// <param name="pen"></param>
		/// <param name="graphics"></param>
		public static void DrawLines(Point[] points,Pen pen,Graphics graphics)
		{
			// With fewer than two points there is no segment to draw, so nothing is drawn.
			if (points.Length < 2)
				return;

			Color curColor = pen.Color;
			pen.Color = curColor;
			graphics.DrawLines(pen,points);
		}

		/// <summary>
		/// Fills the circle first and then outlines it, so the 1-pixel inset outline sits on top of
		/// the fill. The radius comes from integer division, so a diameter of 9 draws an 8×8
		/// circle.
		/// </summary>
		public static void DrawCircle (int diameter,Color outlineColor,Color fillColor,Point centerPoint,Graphics graphics)
		{
			Pen outlinePen = new Pen(outlineColor);
			outlinePen.Alignment = PenAlignment.Inset;
			outlinePen.Width = 1;
			float rad = diameter/2;
			RectangleF ext = new RectangleF(centerPoint.X-rad,centerPoint.Y-rad,rad*2,rad*2);
			SolidBrush brush = new SolidBrush(fillColor);
			//Draw the circle
			graphics.FillEllipse(brush,ext);
			graphics.DrawEllipse(outlinePen,ext);
		}

		/// <summary>
		/// Draws a plus-shaped marker as two overlaid strokes. The vertical and horizontal lines
		/// across the marker box are first drawn 4 pixels wide in the outline colour. They are then
		/// drawn again 2 pixels wide in the fill colour, which leaves a 1-pixel outline band on
		/// each side.
		/// </summary>
		public static void DrawCross (int width,Color outlineColor,Color fillColor,Point centerPoint,Graphics graphics)
		{
			Pen pen = new Pen(outlineColor);
			pen.Width = 2;
			pen.Alignment = PenAlignment.Center;
			int radius = width/2;
			Rectangle ext = new Rectangle(centerPoint.X-radius,centerPoint.Y-radius,radius*2,radius*2);

			//Draw the start and end line points
			System.Drawing.Point[] points = new Point[4];
			points[0] = new Point(ext.X + ext.Width/2, ext.Y);
			points[1] = new Point(ext.X + ext.Width/2, ext.Y + ext.Height);
			points[2] = new Point(ext.X, ext.Y + ext.Height/2);
			points[3] = new Point(ext.X + ext.Width, ext.Y + ext.Height/2);

			pen.Width = pen.Width*2;
			graphics.DrawLine(pen,points[0],points[1]);
			graphics.DrawLine(pen,points[2],points[3]);
			pen.Color = fillColor;
			pen.Width = pen.Width/2;
			graphics.DrawLine(pen,points[0],points[1]);
			graphics.DrawLine(pen,points[2],points[3]);
		}

		/// <summary>
		/// Fills the square and then draws a 1-pixel inset outline over it. The side is width
		/// rounded down to an even number.
		/// </summary>
		public static void DrawSquare (int width,Color outlineColor,Color fillColor,Point centerPoint,Graphics graphics)
		{
			Pen outlinePen = new Pen(outlineColor);
			outlinePen.Alignment = PenAlignment.Inset;
			outlinePen.Width = 1;
			int radius = width/2;
			Rectangle ext = new Rectangle(centerPoint.X-radius,centerPoint.Y-radius,radius*2,radius*2);
			SolidBrush brush = new SolidBrush(fillColor);
			graphics.FillRectangle(brush,ext);
			graphics.DrawRectangle(outlinePen,ext);
		}

		/// <summary>
		/// The apex sits one fifth of the way down the box rather than at its top edge. For width
		/// 20 and centre (50,50), the box is (40,40,20,20) and the points are (50,44), (40,60) and
		/// (60,60).
		/// </summary>
		public static void DrawTriangle (int width,Color outlineColor,Color fillColor,Point centerPoint,Graphics graphics)
		{
			Pen outlinePen = new Pen(outlineColor);
			outlinePen.Alignment = PenAlignment.Inset;
			outlinePen.Width = 1;
			int radius = width/2;
			Rectangle ext = new Rectangle(centerPoint.X-radius,centerPoint.Y-radius,radius*2,radius*2);
			Point[] points = new Point[3];
			//Top center point
			points[0] = new Point(ext.X + ext.Width/2, ext.Y + ext.Height/5);
			//Left corner
			points[1] = new Point(ext.X, ext.Y + ext.Height);
			//right corner
			points[2] = new Point(ext.X + ext.Width, ext.Y + ext.Height);

			SolidBrush brush = new SolidBrush(fillColor);
			graphics.FillPolygon(brush,points);
			graphics.DrawPolygon(outlinePen,points);
		}

		/// <summary>
		/// The five points are listed in pentagram order: bottom-left, top, bottom-right, far left
		/// and far right. Drawing them in that order traces a star whose lines cross. For width 20
		/// and centre (50,50), the points are (42,60), (50,40), (58,60), (40,48) and (60,48).
		/// </summary>
		public static void DrawStar (int width,Color outlineColor,Color fillColor,Point centerPoint,Graphics graphics)
		{
			Pen outlinePen = new Pen(outlineColor);
			outlinePen.Width = 2;
			outlinePen.Alignment = PenAlignment.Outset;
			int radius = width/2;
			Rectangle ext = new Rectangle(centerPoint.X-radius,centerPoint.Y-radius,radius*2,radius*2);
			Point[] points = new Point[5];
			points[0] = new Point(ext.X + ext.Width/8, ext.Height+ext.Y);
			points[1] = new Point(((ext.Width/2) + ext.X),ext.Y);
			points[2] = new Point(ext.X + ext.Width - ext.Width / 8, ext.Height+ext.Y);
			points[3] = new Point(ext.X, ext.Y + ext.Height/4 + ext.Height/6);
			points[4] = new Point(ext.Width + ext.X, ext.Y + ext.Height/4 + ext.Height/6);
			// The outline is drawn before the fill, so where the two overlap the fill is painted
			// over the outline.
			graphics.DrawPolygon(outlinePen,points);

			SolidBrush brush = new SolidBrush(fillColor);
			// Winding fill mode also fills the inner pentagon that the self-crossing outline
			// encloses. Alternate mode would leave that pentagon empty.
			graphics.FillPolygon(brush,points,FillMode.Winding);
		}

		/// <summary>
		/// Wraps the rectangle in a path so that rectangles and polygons share one drawing routine.
		/// </summary>
		public static void DrawSimpleFillSymbol(Symbol.SimpleFillSymbol sym,System.Drawing.Graphics g,System.Drawing.Rectangle rect)
		{
			System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
			path.AddRectangle(rect);
			DrawingUtility.DrawSimpleFillSymbol(sym,g,path);
		}

		/// <summary>
		/// The path holds every ring and hole of the polygon, added by AddPolygonToPath.
		/// </summary>
		public static void DrawSimpleFillSymbol(Symbol.SimpleFillSymbol sym,System.Drawing.Graphics g,Geometry.Polygon polygon)
		{
			System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
			AddPolygonToPath(polygon,path);
			DrawingUtility.DrawSimpleFillSymbol(sym,g,path);
		}

		/// <summary>
		/// Fills and then outlines the path. A path with fewer than three points is skipped. The
		/// fill is drawn only when the symbol colour is not Color.Empty. The boundary is drawn only
		/// when its colour is set and its width is positive, and it comes last so it sits on top of
		/// the fill.
		/// </summary>
		public static void DrawSimpleFillSymbol(Symbol.SimpleFillSymbol sym,System.Drawing.Graphics g,System.Drawing.Drawing2D.GraphicsPath path)
		{
			if (path.PointCount < 3)
				return;

			int fillTransValue;
			System.Drawing.Brush brush = null;

			if (sym.Color != System.Drawing.Color.Empty)
			{
				fillTransValue = DrawingUtility.ToTransparency(sym.Transparency);
				Color c = Color.FromArgb(fillTransValue,sym.Color);
				// A solid fill type uses a plain brush. Every other fill type becomes a hatch
				// pattern in the symbol colour over a transparent background.
				if (sym.FillType == Symbol.PolygonFillType.Solid)
				{
					brush = new System.Drawing.SolidBrush(c);
				}
				else
				{
					brush = new System.Drawing.Drawing2D.HatchBrush(ConversionUtility.PolygonFillTypeToHatchStyle(sym.FillType),
						c,Color.Transparent);
				}

				g.FillPath(brush,path);
			}

			if (sym.BoundaryColor != System.Drawing.Color.Empty && sym.BoundaryWidth > 0)
			{
				fillTransValue = DrawingUtility.ToTransparency(sym.BoundaryTransparency);
				Color c = Color.FromArgb(fillTransValue,sym.BoundaryColor);
				System.Drawing.Pen pen = new System.Drawing.Pen(c);
				pen.Alignment = ConversionUtility.LineAlignmentToPenAlignment(sym.LineAlignment);
				pen.Width = (float)sym.BoundaryWidth;
				pen.LineJoin = ConversionUtility.JoinTypeToLineJoin(sym.BoundaryJoinType);
				pen.DashStyle = ConversionUtility.LineTypeToDashStyle(sym.BoundaryType);
				pen.Color = c;
				g.DrawPath(pen,path);
			}
		}


		/// <summary>
		/// Each path of the polyline is drawn on its own, so separate paths are never joined into
		/// one line.
		/// </summary>
		public static void DrawSimpleLineSymbol(Symbol.SimpleLineSymbol sym,System.Drawing.Graphics g,Geometry.Polyline geometry)
		{
            for (int i = 0; i < geometry.Paths.Count;i++)
				DrawSimpleLineSymbol(sym,g,ConversionUtility.PointCollectionToPointArray(geometry.Paths[i].Points,true));
		}

		/// <summary>
		/// Draws a simple line symbol
		/// </summary>
		/// <param name="sym"></param>
		/// <param name="g"></param>
		/// <param name="points">Points in graphics units</param>
		public static void DrawSimpleLineSymbol(Symbol.SimpleLineSymbol sym,System.Drawing.Graphics g,System.Drawing.Point[] points)
		{
			// Draws the points as one connected polyline with round joins and the symbol's dash
			// style. The symbol's transparency is applied as the pen's alpha.
			if (points.Length < 2)
				return;

			int fillTransValue = DrawingUtility.ToTransparency(sym.Transparency);
			System.Drawing.Color initialColor = System.Drawing.Color.FromArgb(fillTransValue,sym.Color);
			System.Drawing.Pen pen = new System.Drawing.Pen(initialColor);
			pen.Alignment = PenAlignment.Inset;
			pen.EndCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
			pen.Width = (float)sym.Width;
			pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
			pen.DashStyle = ConversionUtility.LineTypeToDashStyle(sym.Type);
			
			DrawingUtility.DrawLines(points,pen,g);
		}

		/// <summary>
		/// Draws one marker at each point of the multipoint.
		/// </summary>
		public static void DrawSimpleMarkerSymbol(Symbol.SimpleMarkerSymbol sym,System.Drawing.Graphics g,Geometry.Multipoint geometry)
		{
			System.Drawing.Point[] arr = ConversionUtility.PointCollectionToPointArray(geometry.Points);
			for (int i = 0; i < arr.Length;i++)
				DrawSimpleMarkerSymbol(sym,g,arr[i]);
		}

		/// <summary>
		/// Offsets are added to the point, so in GDI coordinates a positive XOffset moves the
		/// marker right and a positive YOffset moves it down. Only the fill colour takes the
		/// symbol's transparency; the outline colour is used as it is. A marker type with no
		/// matching branch draws nothing.
		/// </summary>
		public static void DrawSimpleMarkerSymbol(Symbol.SimpleMarkerSymbol sym,System.Drawing.Graphics g,System.Drawing.Point centerPoint)
		{
			int fillTransValue = DrawingUtility.ToTransparency(sym.Transparency);
			System.Drawing.Color fillColor = System.Drawing.Color.FromArgb(fillTransValue,sym.Color);

			System.Drawing.Point applyPoint = centerPoint;
			//Calculate the offset
			if (sym.XOffset != 0 ||sym.YOffset != 0)
			{
				applyPoint = new System.Drawing.Point(centerPoint.X + sym.XOffset,centerPoint.Y + sym.YOffset);
			}

			if (sym.Type == Symbol.MarkerSymbolType.Circle)
			{
				DrawingUtility.DrawCircle(sym.Width,sym.OutlineColor,fillColor,applyPoint,g);
			}
			else if (sym.Type == Symbol.MarkerSymbolType.Square)
			{
				DrawingUtility.DrawSquare(sym.Width,sym.OutlineColor,fillColor,applyPoint,g);
			}
			else if (sym.Type == Symbol.MarkerSymbolType.Triangle)
			{
				DrawingUtility.DrawTriangle(sym.Width,sym.OutlineColor,fillColor,applyPoint,g);
			}
			else if (sym.Type == Symbol.MarkerSymbolType.Star)
			{
				DrawingUtility.DrawStar(sym.Width,sym.OutlineColor,fillColor,applyPoint,g);
			}
			else if (sym.Type == Symbol.MarkerSymbolType.Cross)
			{
				DrawingUtility.DrawCross(sym.Width,sym.OutlineColor,fillColor,applyPoint,g);
			}
		}

		/// <summary>
		/// Here the rectangle serves both as the shape and as the bounds that the gradient spans.
		/// </summary>
		public static void DrawGradientFillSymbol(Symbol.GradientFillSymbol sym,System.Drawing.Graphics g,System.Drawing.Rectangle rect)
		{
			System.Drawing.Drawing2D.GraphicsPath gPath =  new System.Drawing.Drawing2D.GraphicsPath();
			gPath.AddRectangle(rect);
			DrawGradientFillSymbol(sym,g,gPath,rect);
		}

		/// <summary>
		/// The gradient is stretched over the bounding rectangle of the whole polygon, so every
		/// ring shares one continuous gradient instead of each getting its own.
		/// </summary>
		public static void DrawGradientFillSymbol(Symbol.GradientFillSymbol sym,System.Drawing.Graphics g,Geometry.Polygon polygon)
		{
			System.Drawing.Rectangle boundsRect = ConversionUtility.EnvelopeToRectangle(DrawingUtility.GetBoundingEnvelope(polygon));
			System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
			AddPolygonToPath(polygon,path);
			DrawGradientFillSymbol(sym,g,path,boundsRect);
		}
		
		/// <summary>
		/// Skips a zero-width or zero-height brush rectangle and any path with fewer than three
		/// points. Both the start and finish colours get the same alpha. The symbol's gradient type
		/// chooses the LinearGradientMode.
		/// </summary>
		public static void DrawGradientFillSymbol(Symbol.GradientFillSymbol sym,System.Drawing.Graphics g,System.Drawing.Drawing2D.GraphicsPath path,System.Drawing.Rectangle brushBounds)
		{
			if (brushBounds.Width == 0 || brushBounds.Height == 0 || path.PointCount < 3)
				return;
			
			int transVal = DrawingUtility.ToTransparency(sym.Transparency);
			System.Drawing.Color startColor = System.Drawing.Color.FromArgb(transVal,sym.StartColor);
			System.Drawing.Color finishColor = System.Drawing.Color.FromArgb(transVal,sym.FinishColor);
			System.Drawing.Brush gradBrush = null;
			
			gradBrush = 
				new System.Drawing.Drawing2D.LinearGradientBrush(brushBounds,startColor,finishColor,ConversionUtility.GradientFillTypeToLinearGradientMode(sym.Type));

			g.FillPath(gradBrush,path);
		}

		/// <summary>
		/// The tick offset restarts for each path, because every call to the point overload begins
		/// from scratch.
		/// </summary>
		public static void DrawHashLineSymbol(Symbol.HashLineSymbol sym,System.Drawing.Graphics g,Geometry.Polyline geometry)
		{
            for (int i = 0; i < geometry.Paths.Count;i++)
				DrawHashLineSymbol(sym,g,ConversionUtility.PointCollectionToPointArray(geometry.Paths[i].Points,true));
		}

		/// <summary>
		/// Draws the polyline one segment at a time with a centred pen and square end caps. With
		/// fewer than two points the loop does not run and nothing is drawn.
		/// </summary>
		public static void DrawHashLineSymbol(Symbol.HashLineSymbol sym,System.Drawing.Graphics g,System.Drawing.Point[] points)
		{
			System.Drawing.Pen drwPen = new System.Drawing.Pen(sym.Color);
			//Changed this to center... ensures exact match, does not clip lines
			drwPen.Alignment = PenAlignment.Center;
			drwPen.EndCap = System.Drawing.Drawing2D.LineCap.Square;
			drwPen.Width = (float)sym.Width;
			float currentOffset = 0;

			for (int i=0;i < points.Length - 1;i++)
			{
				//The first point should be ticked at the bottom.
				if (i == 0)
				{
					// TickInterval/2 uses integer division, so an interval of 15 puts the first
					// tick 7 pixels along the line.
					currentOffset = sym.TickInterval/2;
				}
				
				if (sym.CrossHashVisible)
				{
					// Feeding the returned overshoot back in as the next offset keeps the tick
					// spacing even across vertices.
					currentOffset = DrawHashLine(drwPen,g,points[i],points[i+1],sym.TickWidth,sym.TickInterval,sym.TickLength,currentOffset);
				}
				else
				{
					// With cross hashes hidden, the tick width is passed as 0, so only the base
					// segment is drawn.
					DrawHashLine(drwPen,g,points[i],points[i+1],0,sym.TickInterval,sym.TickLength);
				}
			}
		}

		/// <summary>
		/// Draws one character marker at each point of the multipoint.
		/// </summary>
		public static void DrawTrueTypeMarkerSymbol(Symbol.TrueTypeMarkerSymbol sym,System.Drawing.Graphics g,Geometry.Multipoint geometry)
		{
			System.Drawing.Point[] arr = ConversionUtility.PointCollectionToPointArray(geometry.Points);
			for (int i = 0; i < arr.Length;i++)
				DrawTrueTypeMarkerSymbol(sym,g,arr[i]);
		}
		/// <summary>
		/// Turns the symbol's single character into a glyph path centred on the offset point. It
		/// then rotates the path and optionally shadows it, fills it unless the font is a symbol
		/// font, and always outlines it with a 1-pixel pen.
		/// </summary>
		public static void DrawTrueTypeMarkerSymbol(Symbol.TrueTypeMarkerSymbol sym,System.Drawing.Graphics g,System.Drawing.Point centerPoint)
		{
			System.Drawing.Point applyPoint = centerPoint;
			//Calculate the offset
			if (sym.XOffset != 0 ||sym.YOffset != 0)
			{
				applyPoint = new System.Drawing.Point(centerPoint.X + sym.XOffset,centerPoint.Y + sym.YOffset);
			}

			
			// This sets the text rendering hint on the caller's Graphics, and the setting stays in
			// place after the method returns.
			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			int fillTransValue = DrawingUtility.ToTransparency(sym.Transparency);
			System.Drawing.Brush backgroundBrush = new SolidBrush(Color.FromArgb(fillTransValue,sym.Font.Color));
			//outline symbols need to "outset" to match the ArcGIS client 
			System.Drawing.Pen outlinePen = new System.Drawing.Pen(sym.OutlineColor,1);
			outlinePen.Alignment = System.Drawing.Drawing2D.PenAlignment.Outset;

			System.Drawing.StringFormat format = new System.Drawing.StringFormat();
			//Note these are not linked to the alignment properties of the symbols... truetypes always center
			format.Alignment = System.Drawing.StringAlignment.Center;
			format.LineAlignment = System.Drawing.StringAlignment.Center;
			System.Drawing.Drawing2D.GraphicsPath strPath = new System.Drawing.Drawing2D.GraphicsPath();
			//String format is really what alignment should be used
			bool symbolFont;
			// Besides returning the GDI font style, this call reports through symbolFont whether
			// the font is a symbol font. That flag decides later whether the glyph is filled.
			System.Drawing.FontStyle style = ConversionUtility.ToSystemFontStyle(sym.Font.Style,out symbolFont);
			strPath.AddString(sym.Character.ToString(),
				new FontFamily(sym.Font.Name),(int)style,(float)sym.Font.Size,
				applyPoint,format);
			if (sym.Angle != 0.0)
			{
				System.Drawing.Drawing2D.Matrix rotateMat = new System.Drawing.Drawing2D.Matrix();
				float rotateAngle = (float)sym.Angle;
				// Arithmetic angles are measured counter-clockwise from east, while GDI+ rotates
				// clockwise from the x-axis in screen space. So 30° becomes 90−30 = 60.
				// Mod_Arithmetic only flips the sign, and any other method uses the angle as it
				// is.
				if (sym.RotateMethod == RotateMethod.Arithmetic)
				{
					rotateAngle = (float)((rotateAngle * -1) + 90);
				}
				else if (sym.RotateMethod == RotateMethod.Mod_Arithmetic)
				{
					rotateAngle = rotateAngle * -1;
				}
				// The rotation is about the anchor point, so the glyph turns in place rather than
				// swinging around the Graphics origin.
				rotateMat.RotateAt(rotateAngle,new PointF(applyPoint.X,applyPoint.Y),System.Drawing.Drawing2D.MatrixOrder.Append);
				strPath.Transform(rotateMat);
			}

			// The path is moved up-left by 2 pixels and filled with the shadow colour. The
			// inverted matrix then moves it back, so the main fill and outline are drawn at the
			// original position over the shadow.
			if (sym.ShadowColor !=Color.Empty)
			{
				System.Drawing.Drawing2D.Matrix transPath = new System.Drawing.Drawing2D.Matrix();
				transPath.Translate(-2,-2,System.Drawing.Drawing2D.MatrixOrder.Append);
				strPath.Transform(transPath);
				SolidBrush brush = new SolidBrush(Color.FromArgb(fillTransValue,sym.ShadowColor));
				g.FillPath(brush,strPath);
				transPath.Invert();
				strPath.Transform(transPath);
			}

			//Only fill if not a symbol font
			//Seems a little odd but that is what it does
			if (!symbolFont)
			{
				g.FillPath(backgroundBrush,strPath);
			}

			g.DrawPath(outlinePen,strPath);
		}

		/// <summary>
		/// Draws the same text at each point of the multipoint.
		/// </summary>
		public static void DrawTextMarkerSymbol(Symbol.TextMarkerSymbol sym,System.Drawing.Graphics g,Geometry.Multipoint geometry)
		{
			System.Drawing.Point[] arr = ConversionUtility.PointCollectionToPointArray(geometry.Points);
			for (int i = 0; i < arr.Length;i++)
				DrawTextMarkerSymbol(sym,g,arr[i]);
		}

		/// <summary>
		/// Works like the character marker, with two differences: it draws the whole Text string,
		/// and it uses Near alignment. Near alignment makes the offset point the top-left corner of
		/// the text layout rather than its centre.
		/// </summary>
		public static void DrawTextMarkerSymbol(Symbol.TextMarkerSymbol sym,System.Drawing.Graphics g,System.Drawing.Point origin)
		{	
			System.Drawing.Point applyPoint = origin;
			//Calculate the offset
			if (sym.XOffset != 0 ||sym.YOffset != 0)
			{
				applyPoint = new System.Drawing.Point(origin.X + sym.XOffset,origin.Y + sym.YOffset);
			}

			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			int fillTransValue = DrawingUtility.ToTransparency(sym.Transparency);
			System.Drawing.Brush backgroundBrush = new SolidBrush(Color.FromArgb(fillTransValue,sym.Font.Color));
			//outline symbols need to "outset" to match the ArcGIS client 
			System.Drawing.Pen outlinePen = new System.Drawing.Pen(sym.OutlineColor,1);
			outlinePen.Alignment = System.Drawing.Drawing2D.PenAlignment.Outset;

			System.Drawing.StringFormat format = new System.Drawing.StringFormat();
			format.Alignment = System.Drawing.StringAlignment.Near;
			format.LineAlignment = System.Drawing.StringAlignment.Near;
			System.Drawing.Drawing2D.GraphicsPath strPath = new System.Drawing.Drawing2D.GraphicsPath();
			//String format is really what alignment should be used
			bool symbolFont;
			System.Drawing.FontStyle style = ConversionUtility.ToSystemFontStyle(sym.Font.Style,out symbolFont);
			strPath.AddString(sym.Text,
				new FontFamily(sym.Font.Name),(int)style,(float)sym.Font.Size,
				applyPoint,format);
			// The rotation is converted the same way as for the character marker, so 30° in
			// Arithmetic mode becomes 60°.
			if (sym.Angle != 0.0)
			{
				System.Drawing.Drawing2D.Matrix rotateMat = new System.Drawing.Drawing2D.Matrix();
				float rotateAngle = (float)sym.Angle;
				if (sym.RotateMethod == RotateMethod.Arithmetic)
				{
					rotateAngle = (float)((rotateAngle * -1) + 90);
				}
				else if (sym.RotateMethod == RotateMethod.Mod_Arithmetic)
				{
					rotateAngle = rotateAngle * -1;
				}
				rotateMat.RotateAt(rotateAngle,new PointF(applyPoint.X,applyPoint.Y),System.Drawing.Drawing2D.MatrixOrder.Append);
				strPath.Transform(rotateMat);
			}

			// The shadow uses the same alpha as the text fill. The path is shifted 2 pixels up and
			// left for the shadow and is shifted back before the main fill.
			if (sym.ShadowColor !=Color.Empty)
			{
				System.Drawing.Drawing2D.Matrix transPath = new System.Drawing.Drawing2D.Matrix();
				transPath.Translate(-2,-2,System.Drawing.Drawing2D.MatrixOrder.Append);
				strPath.Transform(transPath);
				SolidBrush brush = new SolidBrush(Color.FromArgb(fillTransValue,sym.ShadowColor));
				g.FillPath(brush,strPath);
				transPath.Invert();
				strPath.Transform(transPath);
			}

			//Only fill if not a symbol font
			//Seems a little odd but that is what it does
			if (!symbolFont)
			{
				g.FillPath(backgroundBrush,strPath);
			}

			g.DrawPath(outlinePen,strPath);
		}

		/// <summary>
		/// Draws the image marker at each point, passing on the background colour and the offset
		/// flag unchanged.
		/// </summary>
		public static void DrawRasterMarkerSymbol(Symbol.RasterMarkerSymbol sym,System.Drawing.Graphics g,Geometry.Multipoint geometry,System.Drawing.Color backColor,bool ignoreOffset)
		{
			System.Drawing.Point[] arr = ConversionUtility.PointCollectionToPointArray(geometry.Points);
			for (int i = 0; i < arr.Length;i++)
				DrawRasterMarkerSymbol(sym,g,arr[i],backColor,ignoreOffset);
		}

		/// <summary>
		/// Copies the symbol's image onto a fresh bitmap with a background colour, applies the
		/// symbol transparency, and draws the result unscaled and centred on the point. A missing
		/// image or a null bitmap draws nothing.
		/// </summary>
		public static void DrawRasterMarkerSymbol(Symbol.RasterMarkerSymbol sym,System.Drawing.Graphics g,System.Drawing.Point centerPoint,System.Drawing.Color backColor,bool ignoreOffset)
		{
			if (sym.Image == null)
				return;

			System.Drawing.Bitmap bm = sym.Image.GetImage();
			//We must be certain the types used/assumed at a higher
			//level correspond to reality
			if (bm != null)
			{
				System.Drawing.Graphics tGraphics = null;
				System.Drawing.Color shadowColor = Color.Empty;
				// A shadow colour, when set, is used at alpha 64 as the bitmap background;
				// otherwise the caller's backColor is used.
				if (sym.ShadowColor != Color.Empty)
					shadowColor = System.Drawing.Color.FromArgb(64,sym.ShadowColor);
				else
					shadowColor = backColor;
					
				System.Drawing.Bitmap currentMarker = GdiUtility.CreateBlankBitmap(out tGraphics,shadowColor,bm.Width,bm.Height);
				tGraphics.DrawImageUnscaled(bm,0,0);

				// The half sizes are saved before the source bitmap is disposed, because they are
				// needed to centre the marker later. A 15-pixel image gives 7.5, which the cast
				// truncates to 7.
				double width = (double)bm.Width/2;
				double height = (double)bm.Height/2;
				bm.Dispose();
				bm = null;
				
				// The transparency percentage is passed as a fraction, so 25 becomes 0.25.
				currentMarker = GdiUtility.MakeImageTransparent(currentMarker,(float)sym.Transparency/100);
				tGraphics.Dispose();
				
				System.Drawing.Point applyPoint = centerPoint;
				//Calculate the offset
				if ((sym.XOffset != 0 ||sym.YOffset != 0) && !ignoreOffset)
				{
					// Unlike the other marker methods, this one subtracts the offsets, so a
					// positive XOffset moves the image left. The ignoreOffset flag skips this step
					// entirely.
					applyPoint = new System.Drawing.Point(centerPoint.X - sym.XOffset,centerPoint.Y - sym.YOffset);
				}

				// A 16×16 image centred at (100,100) has its top-left corner drawn at (92,92).
				g.DrawImageUnscaled(currentMarker,applyPoint.X - (int)width,applyPoint.Y - (int)height);				
				
				currentMarker.Dispose();
			}
		}

		/// <summary>
		/// The rectangle serves as both the fill area and the origin for the tiled image.
		/// </summary>
		public static void DrawRasterFillSymbol(Symbol.RasterFillSymbol sym,System.Drawing.Graphics g,System.Drawing.Rectangle rect,Color backColor)
		{
			System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
			path.AddRectangle(rect);
			DrawRasterFillSymbol(sym,g,path,backColor,rect);
		}

		/// <summary>
		/// Tiles are anchored to the polygon's bounding rectangle, so the pattern starts at the
		/// shape's top-left corner.
		/// </summary>
		public static void DrawRasterFillSymbol(Symbol.RasterFillSymbol sym,System.Drawing.Graphics g,Geometry.Polygon polygon,Color backColor)
		{
			System.Drawing.Rectangle boundsRect = ConversionUtility.EnvelopeToRectangle(DrawingUtility.GetBoundingEnvelope(polygon));
			System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
			AddPolygonToPath(polygon,path);
			DrawRasterFillSymbol(sym,g,path,backColor,boundsRect);
		}

		/// <summary>
		/// Tiles the symbol's image, after the background colour and transparency are applied,
		/// across the path. A missing image, a null bitmap or a path with fewer than three points
		/// draws nothing.
		/// </summary>
		public static void DrawRasterFillSymbol(Symbol.RasterFillSymbol sym,System.Drawing.Graphics g,System.Drawing.Drawing2D.GraphicsPath path,Color backColor,System.Drawing.Rectangle brushBounds)
		{
			if (sym.Image == null || path.PointCount < 3)
				return;

			System.Drawing.Bitmap bm = sym.Image.GetImage();
			if (bm != null)
			{
				System.Drawing.Graphics tGraphics = null;
				System.Drawing.Bitmap currentMask = GdiUtility.CreateBlankBitmap(out tGraphics,backColor,bm.Width,bm.Height);
				tGraphics.DrawImageUnscaled(bm,0,0);
				bm.Dispose();
				
				currentMask = GdiUtility.MakeImageTransparent(currentMask,(float)sym.Transparency/100);
				
				tGraphics.Dispose();
				tGraphics = null;
				System.Drawing.TextureBrush texture = new TextureBrush(currentMask,System.Drawing.Drawing2D.WrapMode.Tile);
				// Without this translation the tiles would line up with the Graphics origin
				// instead of with the shape's bounds.
				texture.TranslateTransform(brushBounds.X,brushBounds.Y);
				g.FillPath(texture,path);
				
				currentMask.Dispose();
				currentMask = null;
				
			}
		}

		/// <summary>
		/// Adds each ring, and then its holes, as separate closed figures in one path. Holes are
		/// then left unfilled through the path's default alternate fill mode, which fills only
		/// areas enclosed an odd number of times. A ring is used only if it has more than two
		/// points both before and after conversion. The holes of a ring that was skipped are
		/// skipped too. A null polygon or path adds nothing.
		/// </summary>
		private static void AddPolygonToPath(Geometry.Polygon polygon,System.Drawing.Drawing2D.GraphicsPath path)
		{
			if (polygon == null || path == null)
				return;

			foreach (Geometry.Ring tRing in polygon.Rings)
			{
				if (tRing.Points.Count > 2)
				{
					System.Drawing.Point[] pts = ConversionUtility.PointCollectionToPointArray(tRing.Points,true);
					if (pts.Length > 2)
					{
						path.AddPolygon(pts);
					
						//Punch the holes
						foreach (Geometry.Hole tHole in tRing.Holes)
						{
							if (tHole.Points.Count > 2)
							{
								pts = ConversionUtility.PointCollectionToPointArray(tHole.Points,true);

								if (pts.Length > 2)
									path.AddPolygon(pts);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Combines the transparency into one transparency when a layer with one transparency is drawn to a layer with another transparency
		/// </summary>
		/// <param name="transparency1"></param>
		/// <param name="transparency2"></param>
		/// <returns></returns>
		public static double CombineTransparency(double transparency1, double transparency2)
		{
			// Combines the two by multiplying their opacities. For 50% and 50%, 100 − 0.5 × 0.5 ×
			// 100 = 75%. A 0% layer leaves the other value unchanged, and a 100% layer always
			// gives 100%.
			return 100 - (1 - (transparency1 / 100)) * (1 - (transparency2 / 100)) * 100;
		}
	}
}
