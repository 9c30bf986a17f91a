using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

using ESRI.ArcGIS.ADF.IMS.Axl;
using ESRI.ArcGIS.ADF.IMS.Display.Symbol;
using ESRI.ArcGIS.ADF.IMS.Geometry;

using Point = System.Drawing.Point;

namespace ESRI.ArcGIS.ADF.IMS.Display.Drawing
{
	/// <summary>
	/// This is an internal helper class primarily used for drawing/rendering operations.
	/// </summary>
	internal class DrawingUtility
	{
		/// <summary>
		/// Retrieves the point at the center of a rectangle.
		/// </summary>
		/// <param name="rect">The rectangle for which to determine the center</param>
		/// <returns>The center point for the rectangle</returns>
		public static System.Drawing.Point GetCenterPoint(System.Drawing.Rectangle rect)
		{
			// Define local variables.
			int halfHeight = rect.Height/2;
			int halfWidth  = rect.Width/2;

			// Return the calculated centerpoint
			return new System.Drawing.Point(rect.X+halfWidth, rect.Y+halfHeight);
		}

		/// <summary>
		/// Retrieves a centered square for the given rectangle.
		/// </summary>
		/// <param name="rect">The rectangle for which to create a centered square</param>
		/// <returns>A square that is centered in the provided rectangle</returns>
		public static Rectangle GetMaxCenteredSquare(Rectangle rect)
		{
			// Determine halfheight and halfwidth
			int halfheight = rect.Height/2;
			int halfwidth  = rect.Width/2;

			// Determine the smaller value (half width or half height - the smaller is half the width of the square)
			int squareHalfWidth = Math.Min(halfwidth, halfheight);

			// Determine the difference (we'll use it to center the rect to be at the top x-coordinate or top y-coordinate,
			// depending on which dimenension is longer (width or height))
			int diff = (Math.Max(halfwidth, halfheight)-squareHalfWidth);

			// Define the rectangle.  If halfwidth is greater than half height, then shift the width of the squarefrom
			// the left to the right... otherwise, shift the square from the top to the bottom (that is if the height 
			// is longer...
			Rectangle retValue;
			// The square is placed relative to the rectangle's own origin (0,0), not
			// rect.X/rect.Y, and is centred along the longer side. For a 100x40 rect the half
			// sizes are 50 and 20, so the result is a 40x40 square at (30,0).
			if(halfwidth > halfheight)
			{
				retValue = new Rectangle(diff, 0, squareHalfWidth*2, squareHalfWidth*2);
			}
			else
			{
				retValue = new Rectangle(0, diff, squareHalfWidth*2, squareHalfWidth*2);
			}

			// Return the rect
			return retValue;
		}

		/// <summary>
		/// Gets the bounding envelope for the provided polygon.
		/// </summary>
		/// <param name="polygon">A polygon for which to get the bounding envelope.</param>
		/// <returns>The bounding envelope.</returns>
		public static Envelope GetBoundingEnvelope(Polygon polygon)
		{
			// Initialize the value to return
			Envelope retValue = new Envelope(0,0,0,0);

			// Loop the rings
			for(int ringIndex=0; ringIndex < polygon.Rings.Count; ringIndex++)
			{
				// Get the envelope from the ring points
				if(ringIndex == 0)
				{
					// The first ring replaces the (0,0,0,0) start value so the origin is not
					// pulled into the envelope. A polygon with no rings returns (0,0,0,0).
					retValue = GetBoundingEnvelope(polygon.Rings[ringIndex].Points);
				}
				else
				{
					retValue.Union(GetBoundingEnvelope(polygon.Rings[ringIndex].Points));
				}

				// Loop the holes
				for(int holeIndex=0; holeIndex < polygon.Rings[ringIndex].Holes.Count; holeIndex++)
				{
					// Union the envelopes
					retValue.Union(GetBoundingEnvelope(polygon.Rings[ringIndex].Holes[holeIndex].Points));
				}
			}

			// Return the envelope
			return retValue;
		}

		/// <summary>
		/// Gets the bounding envelope for the provided set of points.
		/// </summary>
		/// <param name="points">The points for which to get a bounding envelope.</param>
		/// <returns>The bounding envelope for the points.</returns>
		public static Envelope GetBoundingEnvelope(PointCollection points)
		{
			// Initialize values for processing
			double minX = 0.0;
			double minY = 0.0;
			double maxX = 0.0;
			double maxY = 0.0;

			// Loop the points and process them...
			for(int pointIndex=0; pointIndex < points.Count; pointIndex++)
			{
				// The first point seeds min and max so the zero start values never widen the
				// result. An empty collection returns (0,0,0,0).
				if(pointIndex == 0)
				{
					minX = points[pointIndex].X;
					minY = points[pointIndex].Y;
					maxX = points[pointIndex].X;
					maxY = points[pointIndex].Y;
				}
				else
				{
					minX = Math.Min(minX, points[pointIndex].X);
					minY = Math.Min(minY, points[pointIndex].Y);
					maxX = Math.Max(maxX, points[pointIndex].X);
					maxY = Math.Max(maxY, points[pointIndex].Y);
				}
			}

			// Return an envelope using the min/max values...
			return new Envelope(minX, minY, maxX, maxY);
		}

		/// <summary>
		/// Draws a squiggly line to the graphics device.
		/// </summary>
		/// <param name="envelope">The envelope to use for drawing the squiggly line.</param>
		/// <returns>The points for drawing the squiggly line.</returns>
		public static System.Drawing.Point[] CreateSquigglyPoints(System.Drawing.Rectangle envelope)
		{
			// Get the center point
			System.Drawing.Point centerPoint = DrawingUtility.GetCenterPoint(envelope);
			int squiggleX  = envelope.Width/2;
			int squiggleY  = envelope.Height/2;

			// Initialize the other interesting points to build a Z-shape
			System.Drawing.Point squigglerLinePointZ = new System.Drawing.Point(centerPoint.X - (squiggleX/4), centerPoint.Y - (squiggleY/4));
			System.Drawing.Point squigglerLinePointY = new System.Drawing.Point(centerPoint.X + (squiggleX/4), centerPoint.Y + (squiggleY/4));

			// Create and return the array of points
			System.Drawing.Point[] retValue = new System.Drawing.Point[4];
			// The Z runs from the bottom-left corner to the top-right corner, with its two middle
			// points a quarter of the half-size either side of the centre. A 40x20 rect at the
			// origin gives (0,20),(15,8),(25,12),(40,0).
			retValue[0] = new System.Drawing.Point(0, envelope.Height);
			retValue[1] = squigglerLinePointZ;
			retValue[2] = squigglerLinePointY;
			retValue[3] = new System.Drawing.Point(envelope.Width, 0);

			// Return the points array
			return retValue;
		}

		/// <summary>
		/// Draws a squiggly line to the graphics device.
		/// </summary>
		/// <param name="width">Width of the squiggly lines</param>
		/// <param name="centerPoint">Centerpoint for where the squiggly would back pivot</param>
		/// <returns>The points for drawing the squiggly line.</returns>
		public static System.Drawing.Point[] CreateSquigglyPoints(int width, System.Drawing.Point centerPoint)
		{
			// Define local variables
			int squiggleX  = width/2;
			int squiggleY  = width/2;

			// Initialize the other interesting points to build a Z-shape
			System.Drawing.Point squigglerLinePointZ = new System.Drawing.Point(centerPoint.X - (squiggleX/4), centerPoint.Y - (squiggleY/4));
			System.Drawing.Point squigglerLinePointY = new System.Drawing.Point(centerPoint.X + (squiggleX/4), centerPoint.Y + (squiggleY/4));

			// Create and return the array of points
			System.Drawing.Point[] retValue = new System.Drawing.Point[4];
			// Half the width is used for both axes, so the end points lie on a diagonal. A width
			// of 20 centred at (50,50) gives (40,60),(47,47),(53,53),(60,40).
			retValue[0] = new System.Drawing.Point(centerPoint.X - squiggleX, centerPoint.Y + squiggleX);
			retValue[1] = squigglerLinePointZ;
			retValue[2] = squigglerLinePointY;
			retValue[3] = new System.Drawing.Point(centerPoint.X + squiggleX, centerPoint.Y - squiggleX);

			// Return the points array
			return retValue;
		}

		/// <summary>
		/// Draws hash lines to the graphics device.
		/// </summary>
		/// <param name="pen">The pen to use to draw the hash lines.</param>
		/// <param name="graphics">The graphics to draw the hash lines to.</param>
		/// <param name="point1">The first point for drawing the hash lines.</param>
		/// <param name="point2">The second point for drawing the hash lines.</param>
		/// <param name="tickWidth">The width of the ticks.</param>
		/// <param name="tickInterval">The interval between ticks.</param>
		/// <param name="tickLength">The length of the ticks.</param>
		public static void DrawHashLine(System.Drawing.Pen pen, Graphics graphics, Point point1, Point point2, int tickWidth, int tickInterval, int tickLength)
		{
			// Delegate to the overload...
			DrawHashLine(pen, graphics, point1, point2, tickWidth, tickInterval, tickLength, (float)(tickLength/2));
		}

		/// <summary>
		/// Draws hash lines to the graphics device.
		/// </summary>
		/// <param name="pen">The pen to use to draw the hash lines.</param>
		/// <param name="graphics">The graphics to draw the hash lines to.</param>
		/// <param name="point1">The first point for drawing the hash lines.</param>
		/// <param name="point2">The second point for drawing the hash lines.</param>
		/// <param name="tickWidth">The width of the ticks.</param>
		/// <param name="tickInterval">The interval between ticks.</param>
		/// <param name="tickLength">The length of the ticks.</param>
		/// <param name="initialOffset">The number of pixels from the start of the line to place the first tickmark.</param>
		/// <returns>The location (in pixels) from the end of the line to place the next tickmark.</returns>
		public static float DrawHashLine(System.Drawing.Pen pen, Graphics graphics, Point point1, Point point2, int tickWidth, int tickInterval, int tickLength, float initialOffset)
		{
			// Get the color of the provided pen
			System.Drawing.Color penColor = pen.Color;

			// Create the array of points to mbe drawn
			System.Drawing.Point[] linePoints = new System.Drawing.Point[2];
			linePoints[0] = point1;
			linePoints[1] = point2;

			// Draw the line
			pen.Color = penColor;
			graphics.DrawLine(pen, linePoints[0], linePoints[1]);

			// Based on the distance between the points (calculated by using the Pythagorean theorum), 
			// we can determine the number of hash marks we will need...

			// Determine the length (in pixels) of the line
			double lineLength = Math.Sqrt(Math.Pow(point1.X-point2.X,2)+Math.Pow(point1.Y-point2.Y,2));
			int lineLengthInt = Convert.ToInt32(lineLength);

			// Get the difference in the y axis
			double deltaX = Convert.ToDouble(point1.Y-point2.Y);

			// Get the difference in the x axis
			double deltaY = Convert.ToDouble(point1.X-point2.X);

			// Get the x-axis theta for the line... add Pi for theta arctangent (because this is counter clockwise)
			double baseTheta = Math.Atan2(deltaX, deltaY) + 3.141592653589793;

			// Get the y-axis theta for the line
			double yAxisLikeTheta = baseTheta + (3.141592653589793/2);

			// Perform the initial offset
			float initialOffsetCopy = initialOffset;

			// Check the width
			if(tickWidth > 0)
			{
				// Clone the pen for drawing the hashmarks
				System.Drawing.Pen hashPen = pen.Clone() as System.Drawing.Pen;

				// Loop while wile can accomodate another hash mark
				while(initialOffsetCopy < lineLengthInt)
				{
					// Get the coordinates for the start of the line...
					float hashStartX = point1.X + initialOffsetCopy*(float)Math.Cos(baseTheta);
					float hashStartY = point1.Y + initialOffsetCopy*(float)Math.Sin(baseTheta);

					// Draw the cross based on the theta calculation of the lines
					float crossDeltaX =  (float)(tickLength/2) * (float)Math.Cos(yAxisLikeTheta);
					// The tick extends half its length to each side of the line. The halving is
					// integer division, so a tickLength of 5 gives 2 and the tick spans 4 pixels.
					float crossDeltaY =  (float)(tickLength/2) * (float)Math.Sin(yAxisLikeTheta);

					// Create the points
					System.Drawing.PointF[] hashPoints = new PointF[2];
					hashPoints[0] = new PointF(hashStartX+crossDeltaX, hashStartY+crossDeltaY);
					hashPoints[1] = new PointF(hashStartX-crossDeltaX, hashStartY-crossDeltaY);

					// Draw the hashmark
					hashPen.Width = tickWidth;
					hashPen.Color = penColor;
					graphics.DrawLine(hashPen, hashPoints[0], hashPoints[1]);

					// Increment the index
					initialOffsetCopy += tickInterval;
				}
			}

			// Return the remainder
			return (initialOffsetCopy - lineLengthInt);
			
		}

		/// <summary>
		/// Draws a set of lines.
		/// </summary>
		/// <param name="points">The points to draw as lines.</param>
		/// <param name="pen">The pen to use to draw the lines.</param>
		/// <param name="graphics">The graphics buffer to render the lines to.</param>
		public static void DrawLines(Point[] points, Pen pen, Graphics graphics)
		{
			// Render the lines only if we have at least two points...
			if(points.Length < 2)
				return;

			// Items we need to maintain for drawing...
			Color currentColor = pen.Color;

			// Draw the lines...
			pen.Color = currentColor;
			graphics.DrawLines(pen, points);
		}

		/// <summary>
		/// Draws a filled circle.
		/// </summary>
		/// <param name="diameter">Diameter of the circle.</param>
		/// <param name="outlineColor">Outline color for the circle.</param>
		/// <param name="fillColor">Fill color for the circle.</param>
		/// <param name="centerPoint">Centerpoint for the circle.</param>
		/// <param name="graphics">The device called the graphics.</param>
		public static void DrawCircle(int diameter, Color outlineColor, Color fillColor, Point centerPoint, Graphics graphics)
		{
			// Create the import GDI+ elements
			Pen			circlePen		= new Pen(outlineColor);
			circlePen.Alignment			= PenAlignment.Inset;
			circlePen.Width				= 1.0F;

			// Create the rectangle based on the diameter
			float radiusOfCircle		= diameter / 2;
			RectangleF r				= new RectangleF(centerPoint.X - radiusOfCircle, centerPoint.Y - radiusOfCircle, radiusOfCircle*2, radiusOfCircle*2);	
			SolidBrush	brush			= new SolidBrush(fillColor);

			// Draw and fill the ellipse
			graphics.FillEllipse(brush, r);
			graphics.DrawEllipse(circlePen, r);
		}

		/// <summary>
		/// Draws a cross marker.
		/// </summary>
		/// <param name="width">Width of the cross.</param>
		/// <param name="outlineColor">Outline color of the cross.</param>
		/// <param name="fillColor">Fill color of the cross.</param>
		/// <param name="centerPoint">The central point of the cross.</param>
		/// <param name="graphics">The graphics buffer.</param>
		/// <remarks>This method will draw a cross beyond the defined rect.</remarks>
		public static void DrawCross(int width, Color outlineColor, Color fillColor, Point centerPoint, Graphics graphics)
		{
			// Define local variables
			Pen outlinePen = new Pen(outlineColor);

			// Core outline...
			outlinePen.Width = 2;
			outlinePen.Alignment = PenAlignment.Center;
         
			// Items we need to maintain for drawing...
			int halfWidth = width/2;
			// Odd widths lose a pixel: a width of 9 gives a half width of 4 and an 8-pixel cross.
			Rectangle crossBounds = new Rectangle((int)centerPoint.X-halfWidth, (int)centerPoint.Y-halfWidth, halfWidth*2, halfWidth*2);
			Point[] crossPoints = new Point[4];

			// The points to draw
			crossPoints[0] = new Point((int)(crossBounds.X+(crossBounds.Width/2)),			(int)crossBounds.Y);
			crossPoints[1] = new Point((int)(crossBounds.X+(crossBounds.Width/2)),			(int)(crossBounds.Y+crossBounds.Height));
			crossPoints[2] = new Point((int)crossBounds.X,									(int)(crossBounds.Y+(crossBounds.Height/2)));
			crossPoints[3] = new Point((int)(crossBounds.X+crossBounds.Width),				(int)(crossBounds.Y+(crossBounds.Height/2)));

			// Draw the outline
			outlinePen.Width *= 2;

			// Draw the lines
			graphics.DrawLine(outlinePen, crossPoints[0], crossPoints[1]);
			graphics.DrawLine(outlinePen, crossPoints[2], crossPoints[3]);

			// Draw the fill
			outlinePen.Color = fillColor;
			outlinePen.Width /= 2;

			// Draw the lines
			graphics.DrawLine(outlinePen, crossPoints[0], crossPoints[1]);
			graphics.DrawLine(outlinePen, crossPoints[2], crossPoints[3]);
		}

		/// <summary>
		/// Draws a square marker.
		/// </summary>
		/// <param name="width">Width of the square.</param>
		/// <param name="outlineColor">Outline color of the square marker.</param>
		/// <param name="fillColor">Fill color of the square marker.</param>
		/// <param name="centerPoint">The central point of the square</param>
		/// <param name="graphics">The graphics - canvas on which to paint.</param>
		public static void DrawSquare(int width, Color outlineColor, Color fillColor, Point centerPoint, Graphics graphics)
		{
			// Set up the GDI+ elements
			Pen			squarePen					= new Pen(outlineColor);
			squarePen.Alignment						= PenAlignment.Inset;
			squarePen.Width							= 1.0F;

			// Create the rectangle based on the width
			int squareHalfWidth						= width/2;
			Rectangle r								= new Rectangle(centerPoint.X - squareHalfWidth, centerPoint.Y - squareHalfWidth, squareHalfWidth*2, squareHalfWidth*2);	
			SolidBrush brush						= new SolidBrush(fillColor);
         
			// Draw and fill the rectangle
			graphics.FillRectangle(brush, r);
			graphics.DrawRectangle(squarePen, r);
		}

		/// <summary>
		/// Draws a triangle marker.
		/// </summary>
		/// <param name="width">Width of the triangle.</param>
		/// <param name="outlineColor">Outline color of the triangle.</param>
		/// <param name="fillColor">Fill color of the triangle.</param>
		/// <param name="centerPoint">The central point of the triangle.</param>
		/// <param name="graphics">The graphics buffer.</param>
		public static void DrawTriangle(int width, Color outlineColor, Color fillColor, Point centerPoint, Graphics graphics)
		{
			// Setup the GDI+ elements
			Pen			squarePen				= new Pen(outlineColor);
			squarePen.Alignment					= PenAlignment.Inset;
			squarePen.Width						= 1.0F;

			// Create the triangle - size of it determined by the width
			int halfWidth						= width/2;
			Rectangle r							= new Rectangle(centerPoint.X - halfWidth, centerPoint.Y - halfWidth, halfWidth*2, halfWidth*2);

			// Get the points for drawing the triangle
			Point[] trianglePoints				= new Point[3];
			// The apex sits a fifth of the height below the top of the bounds, so the triangle is
			// shorter than it is wide.
			trianglePoints[0]					= new Point((int)(r.X+r.Width/2), (int)(r.Y+r.Height/5));
			trianglePoints[1]					= new Point((int)r.X, (int)(r.Y+r.Height));
			trianglePoints[2]					= new Point((int)(r.X+r.Width), (int)(r.Y+r.Height));

			// Create and fill
			SolidBrush fillBrush				= new SolidBrush(fillColor);
			graphics.FillPolygon(fillBrush, trianglePoints);
			graphics.DrawPolygon(squarePen, trianglePoints);
		}

		/// <summary>
		/// Draws a Star to the graphics device.
		/// </summary>
		/// <param name="width">The width of the star.</param>
		/// <param name="outlineColor">The outline color for the star.</param>
		/// <param name="fillColor">The fill color for the star.</param>
		/// <param name="centerPoint">The centerpoint of the star.</param>
		/// <param name="graphics">The graphics device to draw the star to.</param>
		public static void DrawStar(int width, Color outlineColor, Color fillColor, Point centerPoint, Graphics graphics)
		{
			// Set up the GDI+ elements
			Pen			squarePen				= new Pen(outlineColor);
			squarePen.Width						= 2;
			squarePen.Alignment					= PenAlignment.Outset;

			// Create the central point
			int halfWidth						= width/2;
			Rectangle starBounds				= new Rectangle((int)centerPoint.X - halfWidth, (int)centerPoint.Y - halfWidth, halfWidth*2, halfWidth*2);
        
			// Create the star drawing...
			Point[] starPoints					= new Point[5];
			// The five points are joined in star order (bottom-left, top, bottom-right, left,
			// right), so the edges cross each other.
			starPoints[0]						= new Point((int)(starBounds.X + starBounds.Width/8), (int)((starBounds.Height+starBounds.Y)));
			starPoints[1]						= new Point((int)((starBounds.Width/2+starBounds.X)), (int)(starBounds.Y));
			starPoints[2]						= new Point((int)(starBounds.X+starBounds.Width-starBounds.Width/8), (int)((starBounds.Height+starBounds.Y)));
			starPoints[3]						= new Point((int)(starBounds.X), (int)(starBounds.Y + starBounds.Height/4 + starBounds.Height/6));
			starPoints[4]						= new Point((int)((starBounds.Width+starBounds.X)), (int)(starBounds.Y + starBounds.Height/4 + starBounds.Height/6));

			// Draw the polygon
			graphics.DrawPolygon(squarePen, starPoints);

			// Create the solid brush...
			SolidBrush	fillBrush				= new SolidBrush(fillColor);
			// Winding fill mode also fills the central pentagon where the edges cross, which the
			// default alternate mode would leave empty.
			graphics.FillPolygon(fillBrush, starPoints, FillMode.Winding);
		}

		/// <summary>
		/// Draws a simple fill symbol.
		/// </summary>
		/// <param name="sym">The symbol to draw.</param>
		/// <param name="g">The graphics buffer to draw the symbol to.</param>
		/// <param name="geometry">The shape to draw the symbol for.</param>
		public static void DrawSimpleFillSymbol(SimpleFillSymbol sym, Graphics g, Polygon geometry)
		{
			for(int pointArrayIndex=0; pointArrayIndex < geometry.Rings.Count; pointArrayIndex++)
			{
				// Draw the source envelope geometry...
				DrawSimpleFillSymbol(sym, g, ConversionUtility.PointCollectionToPointArray(geometry.Rings[pointArrayIndex].Points));
			}
		}

		/// <summary>
		/// Draws a simple fill symbol.
		/// </summary>
		/// <param name="sym">The symbol to draw.</param>
		/// <param name="g">The graphics buffer to draw the symbol to.</param>
		/// <param name="rect">The shape to draw the symbol for.</param>
		public static void DrawSimpleFillSymbol(SimpleFillSymbol sym, Graphics g, System.Drawing.Rectangle rect)
		{
			// Draw the source envelope geometry...
			DrawSimpleFillSymbol(sym, g, ConversionUtility.RectangleToPointArray(rect));
		}

		/// <summary>
		/// Draws a simple fill symbol.
		/// </summary>
		/// <param name="sym">The symbol to draw.</param>
		/// <param name="g">The graphics buffer to draw the symbol to.</param>
		/// <param name="points">The array of points to draw the fill symbol for.</param>
		public static void DrawSimpleFillSymbol(SimpleFillSymbol sym, Graphics g, Point[] points)
		{
			// Draw only if necessary...
			if(points.Length < 2)
				return;

			// Items we need to maintain for drawing...
			int transInt = (int)(AxlHelper.ToAxlTransparency(sym.Transparency) * 255.0);
			Color penColor = Color.FromArgb(transInt,sym.Color);

			// Brush object handle for filling...
			Brush brush = null;

			// See what type of fill we should create...
			if(sym.FillType == PolygonFillType.Normal)
			{
				brush = new SolidBrush(penColor);
			}
			else
			{
				HatchStyle hatchstyle = ConversionUtility.PolygonFillTypeToHatchStyle(sym.FillType);
				// The hatch background is transparent so whatever lies beneath shows between the
				// hatch lines.
				brush = new HatchBrush(hatchstyle, penColor, Color.Transparent);
			}

			// Draw the filled polygon
			g.FillPolygon(brush, points);

			// Draw the outline - only if a boundary color is set
			// and the boundary width is greater than 0...
			if(sym.BoundaryColor != Color.Empty && sym.BoundaryWidth > 0)
			{
				// Boundary colors may have transparencies different from the base fill color...
				int bndTransInt = (int)(AxlHelper.ToAxlTransparency(sym.BoundaryTransparency) * 255.0);

				// Create the pen
				Pen boundaryPen = new Pen(Color.FromArgb(bndTransInt, sym.BoundaryColor));
				boundaryPen.Alignment = PenAlignment.Inset;
				boundaryPen.Width = sym.BoundaryWidth;
				boundaryPen.DashStyle = ConversionUtility.LineTypeToDashStyle(sym.BoundaryType);
				boundaryPen.Color = Color.FromArgb(bndTransInt, sym.BoundaryColor);

				// Draw the outline
				g.DrawPolygon(boundaryPen, points);
			}
		}

		/// <summary>
		/// Draws a simple line symbol.
		/// </summary>
		/// <param name="sym">The symbol to draw.</param>
		/// <param name="g">The graphics buffer to draw the symbol to.</param>
		/// <param name="geometry">The polyline to draw the symbol for.</param>
		public static void DrawSimpleLineSymbol(SimpleLineSymbol sym, Graphics g, Polyline geometry)
		{
			for(int pointArrayIndex=0; pointArrayIndex < geometry.Paths.Count; pointArrayIndex++)
			{
				// Draw the source envelope geometry...
				DrawSimpleLineSymbol(sym, g, ConversionUtility.PointCollectionToPointArray(geometry.Paths[pointArrayIndex].Points));
			}
		}

		/// <summary>
		/// Draws a simple line symbol.
		/// </summary>
		/// <param name="sym">The symbol to draw.</param>
		/// <param name="g">The graphics buffer to draw the symbol to.</param>
		/// <param name="points">The array of points to draw the line symbol for.</param>
		public static void DrawSimpleLineSymbol(SimpleLineSymbol sym, Graphics g, Point[] points)
		{
			// Draw only if necessary...
			if(points.Length < 2)
				return;

			// Items we need to maintain for drawing...
			Pen pen				= new Pen(sym.Color);
			pen.Alignment		= PenAlignment.Inset;
			pen.EndCap			= LineCap.NoAnchor;
			pen.Width			= (float)sym.Width;
			pen.LineJoin		= LineJoin.Round;
			pen.DashStyle		= ConversionUtility.LineTypeToDashStyle(sym.Type);

			// Delegate to the overload...
			DrawLines(points, pen, g);
		}

		/// <summary>
		/// Draws a simple marker symbol.
		/// </summary>
		/// <param name="sym">The symbol to draw.</param>
		/// <param name="g">The graphics buffer to draw the symbol to.</param>
		/// <param name="geometry">The multipoint to draw the symbol for.</param>
		public static void DrawSimpleMarkerSymbol(SimpleMarkerSymbol sym, Graphics g, Multipoint geometry)
		{
			// Get the points...
			System.Drawing.Point[] arrPoints = ConversionUtility.PointCollectionToPointArray(geometry.Points);

			// Draw the source envelope geometry...
			for(int pointArrayIndex=0; pointArrayIndex < arrPoints.Length; pointArrayIndex++)
			{
				// Draw the source envelope geometry...
				DrawSimpleMarkerSymbol(sym, g, arrPoints[pointArrayIndex]);
			}
		}

		/// <summary>
		/// Draws a simple marker symbol.
		/// </summary>
		/// <param name="sym">The symbol to draw.</param>
		/// <param name="g">The graphics buffer to draw the symbol to.</param>
		/// <param name="centerPoint">The center point of the symbol.</param>
		public static void DrawSimpleMarkerSymbol(SimpleMarkerSymbol sym, Graphics g, System.Drawing.Point centerPoint)
		{
			// Determine what symbol we should take... the defaults differ here...
			if(sym.Type == MarkerSymbolType.Circle)
			{
				DrawingUtility.DrawCircle(sym.Width, sym.OutlineColor, sym.Color, centerPoint, g);
			}
			else if(sym.Type == MarkerSymbolType.Square)
			{
				DrawingUtility.DrawSquare(sym.Width, sym.OutlineColor, sym.Color, centerPoint, g);
			}
			else if(sym.Type == MarkerSymbolType.Triangle)
			{
				DrawingUtility.DrawTriangle(sym.Width, sym.OutlineColor, sym.Color, centerPoint, g);
			}
			else if(sym.Type == MarkerSymbolType.Star)
			{
				DrawingUtility.DrawStar(sym.Width, sym.OutlineColor, sym.Color, centerPoint, g);
			}
			else if(sym.Type == MarkerSymbolType.Cross)
			{
				DrawingUtility.DrawCross(sym.Width, sym.OutlineColor, sym.Color, centerPoint, g);
			}
		}

		/// <summary>
		/// Draws a gradient fill symbol.
		/// </summary>
		/// <param name="sym">The symbol to draw.</param>
		/// <param name="g">The graphics buffer to draw the symbol to.</param>
		/// <param name="geometry">The polygon to draw the symbol for.</param>
		public static void DrawGradientFillSymbol(GradientFillSymbol sym, Graphics g, ESRI.ArcGIS.ADF.IMS.Geometry.Polygon geometry)
		{
			// Determine the brush bounds from the polygon's bounding envelope
			Rectangle brushBounds = ConversionUtility.EnvelopeToRectangle(DrawingUtility.GetBoundingEnvelope(geometry));
         
			// Draw the polygons...
			for(int pointArrayIndex=0; pointArrayIndex < geometry.Rings.Count; pointArrayIndex++)
			{
				// Draw the source envelope geometry...
				DrawGradientFillSymbol(sym, g, ConversionUtility.RingToPointArray(geometry.Rings[pointArrayIndex]), brushBounds);
			}
		}

		/// <summary>
		/// Draws a gradient fill symbol.
		/// </summary>
		/// <param name="sym">The symbol to draw.</param>
		/// <param name="g">The graphics buffer to draw the symbol to.</param>
		/// <param name="rect">The polygon to draw the symbol for.</param>
		public static void DrawGradientFillSymbol(GradientFillSymbol sym, Graphics g, System.Drawing.Rectangle rect)
		{
			// Draw the source envelope geometry...				
			DrawGradientFillSymbol(sym, g, ConversionUtility.RectangleToPointArray(rect), rect);
		}

		/// <summary>
		/// Draws a gradient fill symbol.
		/// </summary>
		/// <param name="sym">The symbol to draw.</param>
		/// <param name="g">The graphics buffer to draw the symbol to.</param>
		/// <param name="points">The array of points to draw the fill symbol for.</param>
		/// <param name="brushBounds">Boundary for the gradient.</param>
		public static void DrawGradientFillSymbol(GradientFillSymbol sym, Graphics g, System.Drawing.Point[] points, Rectangle brushBounds)
		{
			// Make sure the brush bounds have an area...
			if(brushBounds.Width == 0 || brushBounds.Height == 0)
			{
				// Do not attempt a render because we don't know what the brush bounds should be in a shape that is of no area.
				return;
			}

			// Items to maintain for drawing...
			int transInt = (int)(AxlHelper.ToAxlTransparency(sym.Transparency) * 255.0);
			Color startColor = Color.FromArgb(transInt, sym.StartColor);
			Color finishColor = Color.FromArgb(transInt, sym.FinishColor);

			// Brush object handle for filling...
			Brush brush = null;
			brush = new LinearGradientBrush(brushBounds, startColor, finishColor, ConversionUtility.GradientFillTypeToLinearGradientMode(sym.Type));

			// Draw the filled polygon
			g.FillPolygon(brush, points);
		}

		/// <summary>
		/// Draws a hash line symbol.
		/// </summary>
		/// <param name="sym">The symbol to draw.</param>
		/// <param name="g">The graphics buffer to draw the symbol to.</param>
		/// <param name="geometry">The polyline to draw the symbol for.</param>
		public static void DrawHashLineSymbol(HashLineSymbol sym, Graphics g, Polyline geometry)
		{
			for(int pathIndex=0; pathIndex < geometry.Paths.Count; pathIndex++)
			{
				// Draw the source envelope geometry...
				DrawHashLineSymbol(sym, g, ConversionUtility.PointCollectionToPointArray(geometry.Paths[pathIndex].Points));
			}
		}

		/// <summary>
		/// Draws a hash line symbol.
		/// </summary>
		/// <param name="sym">The symbol to draw.</param>
		/// <param name="g">The graphics buffer to draw the symbol to.</param>
		/// <param name="points">The array of points to draw the hash line symbol for.</param>
		public static void DrawHashLineSymbol(HashLineSymbol sym, Graphics g, Point[] points)
		{
			// Items we need to maintain for drawing...
			Pen pen = new Pen(sym.Color);
			pen.Alignment = PenAlignment.Center;
			pen.EndCap = LineCap.Square;
			pen.Width = (float)sym.Width;

			// Hold the initial x-coordinate for drawing
			float hashInitialOffset  = 0;

			// Loop each of the defined line segments...
			for(int pointIndex=0; pointIndex < points.Length - 1; pointIndex++)
			{
				// For the first one...
				if(pointIndex == 0)
				{
					// Draw a the first hashmark at the first offset...
					hashInitialOffset = sym.TickInterval/2;
				}

				
				// When cross hashes are hidden, a tick width of 0 is passed so only the base line
				// is drawn, and the returned offset is not carried forward.
				if(sym.CrossHashVisible == true)
				{
					// Draw the appropriate hashmarks...
					hashInitialOffset = DrawHashLine(pen, g, points[pointIndex], points[pointIndex+1], sym.TickWidth, sym.TickInterval, sym.TickLength, hashInitialOffset);
				}
				else
				{
					// Draw hashlines will no crosshash...
					DrawHashLine(pen, g, points[pointIndex], points[pointIndex+1], 0, sym.TickInterval, sym.TickLength);
				}
			}
		}

		/// <summary>
		/// Draws a True Type marker symbol.
		/// </summary>
		/// <param name="sym">The symbol to draw.</param>
		/// <param name="g">The graphics buffer to draw the symbol to.</param>
		/// <param name="geometry">The multipoint to draw the symbol for.</param>
		public static void DrawTrueTypeMarkerSymbol(TrueTypeMarkerSymbol sym, Graphics g, Multipoint geometry)
		{
			// Get the points...
			System.Drawing.Point[] arrPoints = ConversionUtility.PointCollectionToPointArray(geometry.Points);

			// Draw the source envelope geometry...
			for(int pointArrayIndex=0; pointArrayIndex < arrPoints.Length; pointArrayIndex++)
			{
				// Draw the source envelope geometry...
				DrawTrueTypeMarkerSymbol(sym, g, arrPoints[pointArrayIndex]);
			}
		}

		/// <summary>
		/// Draws a true type marker symbol at the given marker.
		/// </summary>
		/// <param name="sym">The TrueType symbol to draw.</param>
		/// <param name="g">The graphics object to draw the symbol to.</param>
		/// <param name="centerPoint">The centerpoint to draw the symbol at.</param>
		public static void DrawTrueTypeMarkerSymbol(TrueTypeMarkerSymbol sym, Graphics g, System.Drawing.Point centerPoint)
		{
			// This changes the caller's Graphics text rendering hint, and it stays changed after
			// the call.
			g.TextRenderingHint = TextRenderingHint.AntiAlias;

			// Get some graphics resources...
			int transInt				= (int)(AxlHelper.ToAxlTransparency(sym.Transparency) * 255.0);
			Brush fontBrush				= new SolidBrush(Color.FromArgb(transInt, sym.Font.Color));
			Pen outlinePen				= new Pen(sym.OutlineColor, 1.0F);
			outlinePen.Alignment		= PenAlignment.Outset;

			// Create the string format - to center the text as we need it...
			StringFormat format			= new StringFormat();
			format.Alignment			= StringAlignment.Center;
			format.LineAlignment		= StringAlignment.Center;
      
			// Create the path for this true type symbol
			GraphicsPath path			= new GraphicsPath();
			// With centred alignment on both axes, the glyph is centred on centerPoint.
			path.AddString(sym.Character.ToString(), new FontFamily(sym.Font.Name), (int)FontStyle.Bold, (float)sym.Font.Size, centerPoint, format);

			// The angle depends on the rotate method (Arithmetic or Mod Arithmetic)... otherwise it is degrees...
			if(sym.Angle != 0.0)
			{
				// Rotate the path using the GraphicsPath.Transform(...) method...
				Matrix rotationMatrix = new Matrix();
				float fontValue = (float)sym.Angle;

				// Use values flipped to match the UI... 
				if(sym.RotateMethod == RotateMethod.Arithmetic)
				{
					// Arithmetic angles become 90 minus the angle, so 30 becomes 60.
					// Mod_Arithmetic angles are negated. GDI+ rotates clockwise for positive
					// angles.
					fontValue = ((fontValue*-1.0F) + 90.0F);
				}
				else if(sym.RotateMethod == RotateMethod.Mod_Arithmetic)
				{
					fontValue = fontValue*-1.0F;
				}

				// Rotate it...
				rotationMatrix.RotateAt(fontValue, new PointF((float)centerPoint.X, (float)centerPoint.Y), MatrixOrder.Append);
				path.Transform(rotationMatrix);
			}
         
			// If a shadow color is defined... translate the path by (-2, -2) and draw the shadow...
			if(sym.ShadowColor != Color.Empty)
			{
				Matrix xlateShadowMatrix = new Matrix();
				// The shadow is the same glyph path shifted 2 pixels up and left, filled with the
				// shadow color at the symbol's alpha.
				xlateShadowMatrix.Translate(-2, -2, MatrixOrder.Append);
				path.Transform(xlateShadowMatrix);
            
				// Draw the shadow...
				g.FillPath(new SolidBrush(Color.FromArgb(transInt,sym.ShadowColor)), path);
            
				// Reposition the path...
				xlateShadowMatrix.Reset();
				xlateShadowMatrix.Translate(2, 2, MatrixOrder.Append);
				path.Transform(xlateShadowMatrix);
			}
         
			// Draw the filled path...
			g.FillPath(fontBrush, path);
         
			// Draw the outline in the outline color...
			g.DrawPath(outlinePen, path);
		}

		/// <summary>
		/// Draws a raster marker symbol.
		/// </summary>
		/// <param name="sym">The symbol to draw.</param>
		/// <param name="g">The graphics buffer to draw the symbol to.</param>
		/// <param name="geometry">The multipoint to draw the symbol for.</param>
		/// <param name="backColor">The background color to use for blanking area about the raster marker symbol.</param>
		public static void DrawRasterMarkerSymbol(RasterMarkerSymbol sym, Graphics g, Multipoint geometry, Color backColor)
		{
			// Get the points...
			System.Drawing.Point[] arrPoints = ConversionUtility.PointCollectionToPointArray(geometry.Points);

			// Draw the source envelope geometry...
			for(int pointArrayIndex=0; pointArrayIndex < arrPoints.Length; pointArrayIndex++)
			{
				// Draw the source envelope geometry...
				DrawRasterMarkerSymbol(sym, g, arrPoints[pointArrayIndex], backColor);
			}
		}

		/// <summary>
		/// Draws a raster marker symbol.
		/// </summary>
		/// <param name="sym">The symbol to draw.</param>
		/// <param name="g">The graphics buffer to draw the symbol to.</param>
		/// <param name="centerPoint">The centerpoint to draw the symbol at.</param>
		/// <param name="backColor">The background color to use for blanking area about the raster marker symbol.</param>
		public static void DrawRasterMarkerSymbol(RasterMarkerSymbol sym, Graphics g, System.Drawing.Point centerPoint, Color backColor)
		{
			// Draw it only if Url was sent...
			if(sym.Url != null && sym.Url != string.Empty)
			{
				// Get resources...
				Graphics tempGraphics = null;

				// Load the bitmap...
				Bitmap bmp = GdiUtility.GetBitmapFromUrl(sym.Url);
				Color transparentColor;

				// Select the transparent color based on the shadow color being defined
				if(sym.ShadowColor != Color.Empty)
				{
					// With a shadow color, the blank bitmap behind the raster is the shadow color
					// at alpha 64. Otherwise the map's background color is used.
					transparentColor = Color.FromArgb(64, sym.ShadowColor);
				}
				else
				{
					transparentColor = backColor;
				}

				// Process the image...
				Bitmap tempBmp = GdiUtility.CreateBlankBitmap(out tempGraphics, transparentColor, bmp.Width, bmp.Height);

				// Draw the raster onto the blank bitmap...
				tempGraphics.DrawImageUnscaled(bmp, 0, 0);

				// Get the half-width
				int halfWidth = bmp.Width/2;

				// Get the half-height
				int halfHeight = bmp.Height/2;

				// Dispose
				bmp.Dispose();
				bmp = null;

				// Make transparent...
				GdiUtility.MakeTransparent(ref tempBmp, (int)(AxlHelper.ToAxlTransparency(sym.Transparency) * 255.0));
				tempGraphics.Dispose();
				tempGraphics = null;

				// Blit the image
				g.DrawImageUnscaled(tempBmp, centerPoint.X - halfWidth, centerPoint.Y - halfHeight);

				// Free system resources
				tempBmp.Dispose();
				tempBmp = null;
			}
		}

		/// <summary>
		/// Draws a raster fill symbol.
		/// </summary>
		/// <param name="sym">The symbol to draw.</param>
		/// <param name="g">The graphics buffer to draw the symbol to.</param>
		/// <param name="geometry">The shape to draw the symbol for.</param>
		/// <param name="backColor">The background color to use for the raster.</param>
		public static void DrawRasterFillSymbol(RasterFillSymbol sym, Graphics g, Polygon geometry, Color backColor)
		{
			for(int pointArrayIndex=0; pointArrayIndex < geometry.Rings.Count; pointArrayIndex++)
			{
				// Draw the source envelope geometry...
				DrawRasterFillSymbol(sym, g, ConversionUtility.PointCollectionToPointArray(geometry.Rings[pointArrayIndex].Points), backColor);
			}
		}

		/// <summary>
		/// Draws a raster fill symbol.
		/// </summary>
		/// <param name="sym">The symbol to draw.</param>
		/// <param name="g">The graphics buffer to draw the symbol to.</param>
		/// <param name="rect">The shape to draw the symbol for.</param>
		/// <param name="backColor">The background color to use for the raster.</param>
		public static void DrawRasterFillSymbol(RasterFillSymbol sym, Graphics g, System.Drawing.Rectangle rect, Color backColor)
		{
			// Draw the raster outline...
			DrawRasterFillSymbol(sym, g, ConversionUtility.RectangleToPointArray(rect), backColor);
		}

		/// <summary>
		/// Draws a raster fill symbol.
		/// </summary>
		/// <param name="sym">The symbol to draw.</param>
		/// <param name="g">The graphics buffer to draw the symbol to.</param>
		/// <param name="points">The array of points to draw the fill symbol for.</param>
		/// <param name="backColor">The background color to use for the raster.</param>
		public static void DrawRasterFillSymbol(RasterFillSymbol sym, Graphics g, System.Drawing.Point[] points, Color backColor)
		{
			// Draw it only if Url was sent...
			if(sym.Url != null && sym.Url != string.Empty)
			{
				// Get resources...
				Graphics tempGraphics = null;

				// Load the bitmap...
				Bitmap origBitmap = GdiUtility.GetBitmapFromUrl(sym.Url);

				// Use the raster texture to create the brush...
				Bitmap tempBmp = GdiUtility.CreateBlankBitmap(out tempGraphics, backColor, origBitmap.Width, origBitmap.Height);

				// Draw the raster onto the blank bitmap...
				tempGraphics.DrawImageUnscaled(origBitmap, 0, 0);
				// The source bitmap is no longer needed once it is copied onto the blank bitmap.
				origBitmap.Dispose();

				// Make transparent...
				GdiUtility.MakeTransparent(ref tempBmp, (int)(AxlHelper.ToAxlTransparency(sym.Transparency) * 255.0));
				tempGraphics.Dispose();

				// Build the brush
				TextureBrush rasterTextureBrush = new TextureBrush(tempBmp, System.Drawing.Drawing2D.WrapMode.Tile);

				// Fill the polygon with it...
				g.FillPolygon(rasterTextureBrush, points);

				// Free system resources
				tempBmp.Dispose();
			}
		}
	}
}
