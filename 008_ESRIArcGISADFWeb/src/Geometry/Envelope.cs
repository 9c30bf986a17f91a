using System;
using System.Drawing;
using System.ComponentModel;
using System.Web.UI.Design;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

using ESRI.ArcGIS.ADF.Web;
using SpatialReferenceSystem = ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference;

namespace ESRI.ArcGIS.ADF.Web.Geometry
{
  /// <summary>
  /// A rectangular extent defined by minimum and maximum coordinates.
  /// </summary>
  [Serializable]
  [TypeConverter(typeof(ESRI.ArcGIS.ADF.Web.Geometry.EnvelopeConverter))]
  public class Envelope : Geometry, IXmlSerializable
  {
    #region Members


    //serializable
    private double minx = double.NaN;

    //serializable
    private double maxx = double.NaN;

    //serializable
    private double miny = double.NaN;

    //serializable
    private double maxy = double.NaN;

    //serializable
    private double minz = double.NaN;

    //serializable
    private double maxz = double.NaN;

    //serializable
    private double minM = double.NaN;

    //serializable 
    private double maxM = double.NaN;

    #endregion

    #region Constructors

    /// <summary>
    /// Every coordinate starts as NaN, which the rest of this class treats as "not set": Union
    /// adopts the other value, IsEqual counts two NaNs as equal, and ToString and WriteXml leave
    /// the value out.
    /// </summary>
    public Envelope()
    {
    }

    /// <summary>
    /// Consructor that accepts the 4 parameters.  all the other values are set to NaN
    /// </summary>
    public Envelope(double minx, double miny, double maxx, double maxy)
    {
      this.minx = minx;
      this.miny = miny;
      this.maxx = maxx;
      this.maxy = maxy;
    }

    /// <summary>
    /// Constructor that accepts the 6 x,y,z values.  M values are set to NaN by default.
    /// </summary>
    public Envelope(double minx, double miny, double maxx, double maxy, double minz, double maxz)
    {
      this.minx = minx;
      this.miny = miny;
      this.maxx = maxx;
      this.maxy = maxy;
      this.minz = minz;
      this.maxz = maxz;
    }

    /// <summary>
    /// Only X and Y are taken from the points; Z and M stay NaN even when the points carry Z.
    /// </summary>
    public Envelope(Point minPoint, Point maxPoint)
    {
      this.minx = minPoint.X;
      this.miny = minPoint.Y;
      this.maxx = maxPoint.X;
      this.maxy = maxPoint.Y;    
    }

    #endregion

    #region Properties

    /// <summary>
    /// The minimum X coordinate of the Envelope.
    /// </summary>
    [ResDescription("EnvelopeXMin")]
    public double XMin
    {
      get { return this.minx; }
      set { this.minx = value; }
    }

    /// <summary>
    /// The minimum Y coordinate of the Envelope.
    /// </summary>
    [ResDescription("EnvelopeYMin")]
    public double YMin
    {
      get { return this.miny; }
      set { this.miny = value; }
    }

    /// <summary>
    /// The maximum X coordinate of the Envelope.
    /// </summary>
    [ResDescription("EnvelopeXMax")]
    public double XMax
    {
      get { return this.maxx; }
      set { this.maxx = value; }
    }

    /// <summary>
    /// The maximum Y coordinate of the Envelope.
    /// </summary>
    [ResDescription("EnvelopeYMax")]
    public double YMax
    {
      get { return this.maxy; }
      set { this.maxy = value; }
    }

    /// <summary>
    /// The minimum Z coordinate of the Envelope.
    /// </summary>
    [Browsable(false)]
    public double ZMin
    {
      get { return this.minz; }
      set { this.minz = value; }
    }

    /// <summary>
    /// The maximum Z coordinate of the Envelope.
    /// </summary>
    [Browsable(false)]
    public double ZMax
    {
      get { return this.maxz; }
      set { this.maxz = value; }
    }

    /// <summary>
    /// The minimum M of the Envelope.
    /// </summary>
    [Browsable(false)]
    public double MMin
    {
      get { return this.minM; }
      set { this.minM = value; }
    }

    /// <summary>
    /// The maximum M of the Envelope.
    /// </summary>
    [Browsable(false)]
    public double MMax
    {
      get { return this.maxM; }
      set { this.maxM = value; }
    }
    #endregion
    
    #region Public Methods

    /// <summary>
    /// Z and M appear only when both ends of the range are set; a half-set range is left out
    /// entirely.
    /// </summary>
    public override string ToString()
    {

      string s = String.Format("XMin: {0}, YMin: {1}, XMax: {2}, YMax: {3}", this.XMin, this.YMin, this.XMax, this.YMax);
      if (!double.IsNaN(this.ZMin) && !double.IsNaN(this.ZMax))
        s += String.Format(", ZMin: {0}, ZMax: {1}", this.ZMin, this.ZMax);
      if (!double.IsNaN(this.MMin) && !double.IsNaN(this.MMax))
        s += String.Format(", MMin: {0}, MMax: {1}", this.MMin, this.MMax);

      return s;
    }

    #endregion

    #region More Methods


    /// <summary>
    /// Width of the envelope.
    /// Returns XMax - XMin.
    /// </summary>
    [Browsable(false)]
    public double Width
    {
      // No ordering is enforced, so this is negative when XMin > XMax and NaN when either side is
      // unset.
      get { return maxx - minx; }
    }

    /// <summary>
    /// Height of the envelope.
    /// Returns YMax - YMin.
    /// </summary>
    [Browsable(false)]
    public double Height
    {
      get { return maxy - miny; }
    }
    
    /// <summary>
    /// Extends this envelope by a constant percentage.
    /// Returns a new envelope to prevent changing the in place envelope.
    /// </summary>
    /// <param name="expandPercentage">Percentage to expand.</param>
    public Envelope Expand(double expandPercentage)
    {
      // Rejects percentages below zero, so Expand only grows the envelope or leaves it unchanged.
      RangeValidator.Validate(0.0, expandPercentage);
      
      double width = this.XMax - this.XMin;
      double height = this.YMax - this.YMin;
      // Growth is split evenly about the centre. Example: width 100 at 20 percent gives newWidth
      // 120, so each side moves out by 10.
      double newWidth = width + (width * (expandPercentage / 100.0));
      double newHeight = height + (height * (expandPercentage / 100.0));
      double halfWidth = newWidth / 2;
      double halfHeight = newHeight / 2;
      double centerX = this.XMin + (width / 2);
      double centerY = this.YMin + (height / 2);
      // The result carries only X and Y; Z and M of this envelope are not copied.
      Envelope expanded = new Envelope(
          centerX - halfWidth, centerY - halfHeight,
          centerX + halfWidth, centerY + halfHeight);
      // The spatial reference is cloned so that the expanded envelope does not share a mutable
      // reference with this one.
      if (this.SpatialReference != null)
        expanded.SpatialReference = (ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference)(this.SpatialReference.Clone());
      return expanded;
    }

    public override object Clone()
    {
      // MemberwiseClone copies every double field; only the spatial reference needs its own copy.
      Envelope env = this.MemberwiseClone() as Envelope;
      if (this.SpatialReference != null)
      {
        env.SpatialReference = this.SpatialReference.Clone() as SpatialReferenceSystem;
      }
      return env;
    }

    /// <summary>
    /// M values and the spatial reference are not compared; only X, Y and Z ranges decide equality.
    /// </summary>
    public bool IsEqual(Envelope env)
    {
      if (env == null)
        return false;

      // Plain != treats NaN as unequal to itself, so two unset values need this extra check to
      // count as equal.
      if (env.XMin != this.XMin)
      {
        // Check that they both aren't NaN.  If they are, they are equal.
        if (!(double.IsNaN(env.XMin) && double.IsNaN(this.XMin)))
          return false;
      }

      if (env.YMin != this.YMin)
      {
        // Check that they both aren't NaN.  If they are, they are equal.
        if (!(double.IsNaN(env.YMin) && double.IsNaN(this.YMin)))
          return false;
      }

      if (env.ZMin != this.ZMin)
      {
        // Check that they both aren't NaN.  If they are, they are equal.
        if (!(double.IsNaN(env.ZMin) && double.IsNaN(this.ZMin)))
          return false;
      }

      if (env.XMax != this.XMax)
      {
        // Check that they both aren't NaN.  If they are, they are equal.
        if (!(double.IsNaN(env.XMax) && double.IsNaN(this.XMax)))
          return false;
      }

      if (env.YMax != this.YMax)
      {
        // Check that they both aren't NaN.  If they are, they are equal.
        if (!(double.IsNaN(env.YMax) && double.IsNaN(this.YMax)))
          return false;
      }

      if (env.ZMax != this.ZMax)
      {
        // Check that they both aren't NaN.  If they are, they are equal.
        if (!(double.IsNaN(env.ZMax) && double.IsNaN(this.ZMax)))
          return false;
      }

      return true;
    }

    /// <summary>
    /// Unions another envelope with this one.
    /// Calling Union with a null value will result in a no-op. 
    /// If a non-envelope is passed in the minimum enclosing envelope will be calculated and the union will be performed.
    /// </summary>
    public void Union(ESRI.ArcGIS.ADF.Web.Geometry.Geometry geometry)
    {
      if (geometry == null)
      {
        return;
      }
      // Each axis is widened independently. An unset (NaN) bound on this envelope always takes the
      // point's value, while a NaN on the point never wins a comparison, so it leaves a set bound
      // alone.
      if (geometry is Point)
      {
        Point p = geometry as Point;
        if (p.X < this.XMin || double.IsNaN(this.XMin))
        {
          this.XMin = p.X;
        }

        if (p.X > this.XMax || double.IsNaN(this.XMax))
        {
          this.XMax = p.X;
        }

        if (p.Y < this.YMin || double.IsNaN(this.YMin))
        {
          this.YMin = p.Y;
        }

        if (p.Y > this.YMax || double.IsNaN(this.YMax))
        {
          this.YMax = p.Y;
        }
        
        if (p.Z < this.ZMin || double.IsNaN(this.ZMin))
        {
          this.ZMin = p.Z;
        }

        if (p.Z > this.ZMax || double.IsNaN(this.ZMax))
        {
          this.ZMax = p.Z;
        }
        return;
      }
      else if (geometry is Multipoint)
      {
        // Multipart shapes are reduced to their bounding envelope first and then merged through
        // the Envelope branch below.
        this.Union(GetMinimumEnclosingEnvelope(geometry as Multipoint));
        return;
      }
      else if (geometry is Polyline)
      {
        this.Union(GetMinimumEnclosingEnvelope(geometry as Polyline));
        return;
      }
      else if (geometry is Polygon)
      {
        this.Union(GetMinimumEnclosingEnvelope(geometry as Polygon));
        return;
      }
      else if (geometry is Envelope)
      {
        Envelope other = geometry as Envelope;
        // Same NaN rule as for points: an unset bound here is replaced, and an unset bound on the
        // other envelope is ignored. M ranges are not merged.
        if (other.XMin < this.XMin || double.IsNaN(this.XMin))
        {
          this.XMin = other.XMin;
        }

        if (other.XMax > this.XMax || double.IsNaN(this.XMax))
        {
          this.XMax = other.XMax;
        }

        if (other.YMin < this.YMin || double.IsNaN(this.YMin))
        {
          this.YMin = other.YMin;
        }

        if (other.YMax > this.YMax || double.IsNaN(this.YMax))
        {
          this.YMax = other.YMax;
        }

        if (other.ZMin < this.ZMin || double.IsNaN(this.ZMin))
        {
          this.ZMin = other.ZMin;
        }

        if (other.ZMax > this.ZMax || double.IsNaN(this.ZMax))
        {
          this.ZMax = other.ZMax;
        }
        return;
      }
      else
      {
        // Any other geometry subtype throws rather than being ignored; only a null argument is a
        // no-op.
        throw new NotImplementedException();
      }
    }

    [Obsolete]
    public static Envelope ToMapEnvelope(System.Drawing.Rectangle screenRectangle, Envelope extent, int imageWidth, int imageHeight)
    {
      // NaN is passed in the fourth position and the spatial reference is taken from the extent.
      return ToMapEnvelope(screenRectangle, new TransformationParams(extent, imageWidth, imageHeight, double.NaN, TransformationDirection.ToMap, extent.SpatialReference));
    }

    [Obsolete]
    public static Envelope ToMapEnvelope(int pixelLeft, int pixelBottom, int pixelRight, int pixelTop,
                                            Envelope extent, int imageWidth, int imageHeight)
    {
      // Screen Y grows downward, so the pixel top is the rectangle's origin and bottom - top is
      // its height.
      Rectangle rect = new Rectangle(pixelLeft, pixelTop, pixelRight - pixelLeft, pixelBottom - pixelTop);
      return ToMapEnvelope(rect, extent, imageWidth, imageHeight);
    }

    public static Envelope ToMapEnvelope(System.Drawing.Rectangle screenRectangle, TransformationParams transformationParameters)
    {
        return TransformationUtility.ToMapEnvelope(screenRectangle, transformationParameters);
    }

    /// <summary>
    /// Converts this 'map' envelope to a screen rectangle using
    /// the 'mapping' information provided.
    /// </summary>
    /// <param name="transformationParams">Mapping information.</param>
    /// <returns>Converted Rectangle.</returns>
    public System.Drawing.Rectangle ToScreenRectangle(TransformationParams transformationParams)
    {
        System.Drawing.Point[] computedScreenRectCorners;

        // Under rotation the map rectangle's corners no longer line up with screen axes, so all
        // four are projected and their screen bounding box is taken.
        if (transformationParams.IsRotated())
        {
            computedScreenRectCorners = TransformationUtility.ToScreenPoints(
                                                      new Point[] {
                                                new Point(this.XMin,this.YMax),
                                                new Point(this.XMax,this.YMax),
                                                new Point(this.XMin,this.YMin),
                                                new Point(this.XMax,this.YMin)
                                                },
                                                      transformationParams);

            // Seed the bounds with the first corner so the loop only has to compare the other
            // three.
            int computedScreenRectLeft = computedScreenRectCorners[0].X;
            int computedScreenRectRight = computedScreenRectCorners[0].X;
            int computedScreenRectTop = computedScreenRectCorners[0].Y;
            int computedScreenRectBottom = computedScreenRectCorners[0].Y;

            for (int i = 1; i < computedScreenRectCorners.Length; i++)
            {
                if (computedScreenRectCorners[i].X < computedScreenRectLeft)
                    computedScreenRectLeft = computedScreenRectCorners[i].X;
                if (computedScreenRectCorners[i].X > computedScreenRectRight)
                    computedScreenRectRight = computedScreenRectCorners[i].X;
                if (computedScreenRectCorners[i].Y < computedScreenRectTop)
                    computedScreenRectTop = computedScreenRectCorners[i].Y;
                if (computedScreenRectCorners[i].Y > computedScreenRectBottom)
                    computedScreenRectBottom = computedScreenRectCorners[i].Y;
            }

            int width = Math.Abs(computedScreenRectRight - computedScreenRectLeft);
            int height = Math.Abs(computedScreenRectBottom - computedScreenRectTop);
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(computedScreenRectLeft, computedScreenRectTop, width, height);
            return rect;
        }
        else
        {
            // Without rotation, map (XMin, YMax) becomes the screen's upper-left corner, because
            // map Y increases upward and screen Y increases downward.
            System.Drawing.Point upperLeft = new Point(this.XMin, this.YMax).ToScreenPoint(transformationParams);
            System.Drawing.Point lowerRight = new Point(this.XMax, this.YMin).ToScreenPoint(transformationParams);

            // Abs keeps the size non-negative even if the transform flips an axis.
            int width = Math.Abs(lowerRight.X - upperLeft.X);
            int height = Math.Abs(lowerRight.Y - upperLeft.Y);
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(upperLeft.X, upperLeft.Y, width, height);

            return rect;
        }
    }
    #endregion

    #region IXmlSerializable Members
    /// <summary>
    /// (for IXmlSerializable)
    /// </summary>
    /// <returns>null</returns>
    public XmlSchema GetSchema()
    {
        return null;
    }
    /// <summary>
    /// (for IXmlSerializable)
    /// </summary>
    /// <param name="reader">XmlReader to use.</param>
    public void ReadXml(XmlReader reader)
    {
        double d;
        // Missing or unparsable attributes leave the field as it was, so unset values stay NaN and
        // round-trip with WriteXml, which omits NaN.
        if (double.TryParse(reader.GetAttribute("XMax"), out d))
            this.XMax = d;
        if (double.TryParse(reader.GetAttribute("XMin"), out d))
            this.XMin = d;
        if (double.TryParse(reader.GetAttribute("YMax"), out d))
            this.YMax = d;
        if (double.TryParse(reader.GetAttribute("YMin"), out d))
            this.YMin = d;
        if (double.TryParse(reader.GetAttribute("ZMax"), out d))
            this.ZMax = d;
        if (double.TryParse(reader.GetAttribute("ZMin"), out d))
            this.ZMin = d;
        if (double.TryParse(reader.GetAttribute("MMax"), out d))
            this.MMax = d;
        if (double.TryParse(reader.GetAttribute("MMin"), out d))
            this.MMin = d;

        // Only a SpatialReference appearing as the first child is read; WriteXml writes nothing
        // else inside the element.
        if (!reader.IsEmptyElement)
        {
            reader.Read();
            if (reader.Name == "SpatialReference")
            {
                String spatialReferenceString = reader.ReadElementContentAsString();
                this.SpatialReference = (ESRI.ArcGIS.ADF.Utility.DeserializeXml(spatialReferenceString, typeof(SpatialReferenceSystem))) as SpatialReferenceSystem;
            }            
        }
        //make sure we're at the end of this element
        reader.Read();
    }

    /// <summary>
    /// (for IXmlSerializable)
    /// </summary>
    /// <param name="writer">XmlWriter to use.</param>
    public void WriteXml(XmlWriter writer)
    {
        // NaN values are skipped so that a read leaves them at NaN rather than parsing the text
        // "NaN".
        if (!double.IsNaN(this.XMax))
            writer.WriteAttributeString("XMax", this.XMax.ToString());
        if (!double.IsNaN(this.XMin))
            writer.WriteAttributeString("XMin", this.XMin.ToString());
        if (!double.IsNaN(this.YMax))
            writer.WriteAttributeString("YMax", this.YMax.ToString());
        if (!double.IsNaN(this.YMin))
            writer.WriteAttributeString("YMin", this.YMin.ToString());
        if (!double.IsNaN(this.ZMax))
            writer.WriteAttributeString("ZMax", this.ZMax.ToString());
        if (!double.IsNaN(this.ZMin))
            writer.WriteAttributeString("ZMin", this.ZMin.ToString());
        if (!double.IsNaN(this.MMax))
            writer.WriteAttributeString("MMax", this.MMax.ToString());
        if (!double.IsNaN(this.MMin))
            writer.WriteAttributeString("MMin", this.MMin.ToString());
        if (this.SpatialReference != null)
        {
            writer.WriteStartElement("SpatialReference");
            // The spatial reference is stored as an escaped XML string inside the element, and
            // ReadXml reads it back with ReadElementContentAsString.
            writer.WriteString(ESRI.ArcGIS.ADF.Utility.SerializeXml(this.SpatialReference));
            writer.WriteEndElement();
        }
    }
    #endregion
  }
}
