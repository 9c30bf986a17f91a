using System;
using System.Collections.Generic;
using System.Drawing;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.SpatialReference;
using Point = ESRI.ArcGIS.ADF.Web.Geometry.Point;
using ScreenPoint = System.Drawing.Point;

namespace ESRI.ArcGIS.ADF.Web
{
  /// <summary>
  /// Converts between map and screen coordinates. Screen Y grows downward and map Y grows upward,
  /// so Y is measured from the extent top going to screen and from the extent bottom coming back.
  /// </summary>
  internal class TransformationUtility
  {
    public static ScreenPoint[] ToScreenPoints(Point[] mapPoints, Envelope extent, int viewWidth, int viewHeight, double mapRotationInDegrees)
    {
      TransformationParams transformationParameters = new TransformationParams(
        extent,
        viewWidth, viewHeight, mapRotationInDegrees,
        TransformationDirection.ToScreen, null);
      return ToScreenPoints(mapPoints, transformationParameters);
    }
    
    public static ScreenPoint[] ToScreenPoints(Point[] mapPoints, TransformationParams parameters)
    {
      List<ScreenPoint> screenPoints = new List<ScreenPoint>();
      ScreenPoint toAdd;
      foreach (Point mapPoint in mapPoints)
      {
        //If the map is rotated we need to calculate the rotated coords of the map point 
        // and use the ROTATED MAP COORDS for converting to screen coords
        Point tempMapPoint = mapPoint;
        // Rotation is applied in map space around the extent center before scaling, so the extent
        // edges still map to the view edges.
        if (parameters.RotationParams != null)
        {
          tempMapPoint = rotateMapPoint(tempMapPoint, parameters.RotationParams);
        }

        double mapX = tempMapPoint.X;
        double mapY = tempMapPoint.Y;

        // Example: XMin 100 with a ratio of 2 map units per pixel puts map X 150 at screen X 25.
        double screenX = (mapX - parameters.MapExtent.XMin) / parameters.XMapToScreenRatio;
        double screenY = (parameters.MapExtent.YMax - mapY) / parameters.YMapToScreenRatio;

        // Convert.ToInt32 rounds to the nearest integer with ties to even, so 2.5 becomes 2. A
        // zero ratio or a NaN coordinate gives a value outside the int range and throws
        // OverflowException.
        toAdd = new ScreenPoint(Convert.ToInt32(screenX), Convert.ToInt32(screenY));
        screenPoints.Add(toAdd);
      }
      return screenPoints.ToArray();
    }

    public static ScreenPoint ToScreenPoint(Point mapPoint, TransformationParams parameters)
    {
      // One input point always yields exactly one output, so index 0 exists.
      ScreenPoint[] screenPoints = TransformationUtility.ToScreenPoints(new Point[] {mapPoint}, parameters);
      return screenPoints[0];
    }

    public static ScreenPoint ToScreenPoint(Point mapPoint, Envelope extent, int viewWidth, int viewHeight, double mapRotationInDegrees)
    {
      ScreenPoint[] screenPoints = TransformationUtility.ToScreenPoints(new Point[] { mapPoint }, extent, viewWidth, viewHeight, mapRotationInDegrees);
      return screenPoints[0];
    }

    /// <summary>
    /// Converts screen coordinates to ROTATED map coordinates.
    /// </summary>
    public static Point[] ToMapPoints(ScreenPoint[] screenPoints, TransformationParams parameters)
    {
      List<Point> mapPoints = new List<Point>();
      Point toAdd;
      foreach (ScreenPoint screenPoint in screenPoints)
      {
        // This is the inverse scaling, with Y taken from the bottom edge. Example: YMin 0, ratio
        // 2, ViewHeight 100 and screen Y 30 give map Y 140.
        double screenDeltaX = parameters.XMapToScreenRatio * screenPoint.X;
        double mapX = parameters.MapExtent.XMin + screenDeltaX;

        double screenDeltaY = parameters.YMapToScreenRatio * (parameters.ViewHeight - screenPoint.Y);
        double mapY = parameters.MapExtent.YMin + screenDeltaY;

        toAdd = new Point(mapX, mapY);

        //If the map is rotated we need to calculate the ROTATED coords of the map point. 
        if (parameters.RotationParams != null)
        {
          toAdd = rotateMapPoint(toAdd, parameters.RotationParams);
        }

        toAdd.SpatialReference = parameters.SpatialReference;

        mapPoints.Add(toAdd);
      }      
      return mapPoints.ToArray();
    }

    public static Point ToMapPoint(ScreenPoint screenPoint, TransformationParams parameters)
    {
      // One input point always yields exactly one output, so index 0 exists.
      Point[] mapPoints = TransformationUtility.ToMapPoints(new ScreenPoint[] {screenPoint}, parameters);
      return mapPoints[0];
    }

    /// <summary>
    /// Gets an envelope that contains the transformed screen extent of the image wrt the
    /// rotation of the image. If the image is not rotated the transformation is straight forward
    /// as done in ToMapEnvelope(). If the image is rotated the envelope that holds it gets bigger.
    /// This method returns this "containing" envelope.
    /// </summary>
    /// <param name="toMapTransformationParameters">Transformation parameters as used in ToMapEnvelope()</param>
    public static Envelope GetContainingEnvelope(TransformationParams toMapTransformationParameters)
    {
      //Create a screen rectangle to represent the whole screen
      Rectangle viewPortRectangle = new Rectangle(0, 0, toMapTransformationParameters.ViewWidth, toMapTransformationParameters.ViewHeight);

      return ToMapEnvelope(viewPortRectangle, toMapTransformationParameters);
    }

    public static Envelope ToMapEnvelope(Rectangle screenRectangle, TransformationParams parameters)
    {
      // With rotation, the four screen corners become a tilted quadrilateral in map space. The box
      // around all four grows with the angle; at 45 degrees a square view's box is about 1.41
      // times as wide.
      if (parameters.RotationParams != null)
      {
        //The image is rotated. To calculate the new envelope matching the screen we need to do the following:
        // 1) Transform the screen rectangle into map coords. This will create an envelope surrounding the 
        //    rotated image. In other words the envelope is not the one we are looking for in this case.
        // 2) Find the minimum rectangle containing the rotated envelope
        //This is basically what esriCore\Display.cpp does for tools that use geometry pooling.

        //Step 1
        Point[] synthEnvelope = ToMapPoints(ToPointArray(screenRectangle), parameters);

        //Step 2
        double minX = synthEnvelope[0].X;
        double maxX = synthEnvelope[0].X;
        double minY = synthEnvelope[0].Y;
        double maxY = synthEnvelope[0].Y;

        for (int i = 1; i < synthEnvelope.Length; i++)
        {
          if (synthEnvelope[i].X < minX) { minX = synthEnvelope[i].X; }
          if (synthEnvelope[i].X > maxX) { maxX = synthEnvelope[i].X; }
          if (synthEnvelope[i].Y < minY) { minY = synthEnvelope[i].Y; }
          if (synthEnvelope[i].Y > maxY) { maxY = synthEnvelope[i].Y; }
        }

        Envelope toReturn = new Envelope(minX, minY, maxX, maxY);

        if (parameters.SpatialReference != null)
        {
          toReturn.SpatialReference = parameters.SpatialReference.Clone() as SpatialReference.SpatialReference;
        }

        return toReturn;
      }
      else //The image is not rotated - simple math
      {
        // Without rotation two opposite corners are enough. Rectangle.Bottom is Top plus Height,
        // so a full-view rectangle reaches row ViewHeight, which maps to YMin.
        Point initialPoint = ToMapPoint(new ScreenPoint(screenRectangle.Left, screenRectangle.Bottom), parameters);
        Point opposingPoint = ToMapPoint(new ScreenPoint(screenRectangle.Right, screenRectangle.Top), parameters);

        Envelope toReturn = new Envelope(initialPoint, opposingPoint);

        if (parameters.SpatialReference != null)
        {
          toReturn.SpatialReference = parameters.SpatialReference.Clone() as SpatialReference.SpatialReference;
        }

        return toReturn;
      }
    }

    public static bool IsRotated(double rotationInDegrees)
    {
      // NaN != 0.0 is true, so without the Equals check NaN would count as rotated. Double.Equals
      // treats NaN as equal to NaN, unlike ==.
      bool isRotated = rotationInDegrees != 0.0 && !rotationInDegrees.Equals(Double.NaN);

      return isRotated;
    }

    /// <summary>
    /// Corners are returned in the order bottom-left, bottom-right, top-right, top-left.
    /// </summary>
    private static ScreenPoint[] ToPointArray(Rectangle screenRectangle)
    {
      ScreenPoint bottomLeftCorner = new ScreenPoint(screenRectangle.Left, screenRectangle.Bottom);
      ScreenPoint bottomRightCorner = new ScreenPoint(screenRectangle.Right, screenRectangle.Bottom);
      ScreenPoint topRightCorner = new ScreenPoint(screenRectangle.Right, screenRectangle.Top);
      ScreenPoint topLeftCorner = new ScreenPoint(screenRectangle.Left, screenRectangle.Top);

      return new ScreenPoint[] {bottomLeftCorner, bottomRightCorner, topRightCorner, topLeftCorner};
    }

    /// <summary>
    /// Rotates a screen point
    /// </summary>
    private static ScreenPoint rotatePoint(ScreenPoint toRotate, int screenHeight, RotationParams parameters)
    {
      //NOTE: Y flip!!!
      double toRotateX = toRotate.X;
      // Y is flipped around screenHeight before and after rotating, so the rotation runs in an
      // upward-Y frame like map coordinates.
      double toRotateY = screenHeight - toRotate.Y;

      double rotatedX;
      double rotatedY;
      rotateCoords(toRotateX, toRotateY, parameters, out rotatedX, out rotatedY);

      //NOTE: Y flip!!!
      ScreenPoint rotatedPoint = new ScreenPoint(Convert.ToInt32(rotatedX), screenHeight - Convert.ToInt32(rotatedY));      

      return rotatedPoint;
    }

    private static Point rotateMapPoint(Point toRotate, RotationParams parameters)
    {
      double toRotateX = toRotate.X;
      double toRotateY = toRotate.Y;

      double rotatedX;
      double rotatedY;
      rotateCoords(toRotateX, toRotateY, parameters, out rotatedX, out rotatedY);

      Point rotatedPoint = new Point(rotatedX, rotatedY);

      return rotatedPoint;
    }

    /// <summary>
    /// Rotates about the extent center. With a positive angle this turns clockwise in an upward-Y
    /// frame. Example: at 90 degrees, a point offset (1, 0) from the center moves to (0, -1).
    /// </summary>
    private static void rotateCoords(double toRotateX, double toRotateY, RotationParams parameters, out double rotatedX, out double rotatedY)
    {
      //Transpose points
      toRotateX -= parameters.ExtentCenterX;
      toRotateY -= parameters.ExtentCenterY;

      //Rotate points
      rotatedX = toRotateX * parameters.Cos + toRotateY * parameters.Sin;
      rotatedY = toRotateY * parameters.Cos - toRotateX * parameters.Sin;

      //Rotate back 
      rotatedX = rotatedX + parameters.ExtentCenterX;
      rotatedY = rotatedY + parameters.ExtentCenterY;
    }
  }
}
