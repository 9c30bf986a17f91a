using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Globalization;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Geometry
{
  /// <summary>
  /// Represents a rectangular envelope
  /// </summary>
  [XmlSchemaProvider("GetXmlSchema")]
  public sealed partial class Envelope : Geometry, IXmlSerializable
  {
    #region Member Variables

    unsafe private esriGeometry.IEnvelope2* _pwFieldIEnvelope2;

    #endregion

    #region Constructors

    /// <summary>
    /// A constructor for 3 dimensions with using the specified coordinate system
    /// </summary>
    /// <param name="xMin">Minimum Left</param>
    /// <param name="yMin">Minimum Bottom</param>
    /// <param name="zMin">Minimum Front</param>
    /// <param name="xMax">Maximum Right</param>
    /// <param name="yMax">Maximum Top</param>
    /// <param name="zMax">Maximum Back</param>
    /// <param name="coordinateSystem">coordinate System Definition</param>
    public Envelope(double xMin, double yMin, double zMin, double xMax, double yMax, double zMax, CoordinateSystem coordinateSystem)
    {
      OnConstruction();
      // The first argument tells Construct whether bounds are given; false builds an empty
      // envelope.
      Construct(true, xMin, yMin, zMin, xMax, yMax, zMax, coordinateSystem);
    }

    /// <summary>
    /// A constructor for 3 dimensions with using the current coordinate system
    /// </summary>
    /// <param name="xMin">Minimum Left</param>
    /// <param name="yMin">Minimum Bottom</param>
    /// <param name="zMin">Minimum Front</param>
    /// <param name="xMax">Maximum Right</param>
    /// <param name="yMax">Maximum Top</param>
    /// <param name="zMax">Maximum Back</param>
    public Envelope(double xMin, double yMin, double zMin, double xMax, double yMax, double zMax)
    {
      OnConstruction();
      Construct(true, xMin, yMin, zMin, xMax, yMax, zMax, CoordinateSystemDefault.Default);
    }

    /// <summary>
    /// A constructor for 2 dimensions with using the specified coordinate system
    /// </summary>
    /// <param name="xMin">Minimum Left</param>
    /// <param name="yMin">Minimum Bottom</param>
    /// <param name="xMax">Maximum Right</param>
    /// <param name="yMax">Maximum Top</param>
    /// <param name="coordinateSystem">coordinate System Definition</param>
    public Envelope(double xMin, double yMin, double xMax, double yMax, CoordinateSystem coordinateSystem)
    {
      OnConstruction();
      // NaN Z bounds mark a 2D envelope; ToString, WriteXml and HasNaNZs all test for NaN.
      Construct(true, xMin, yMin, double.NaN, xMax, yMax, double.NaN, coordinateSystem);
    }

    /// <summary>
    /// A constructor for 2 dimensions with using the current coordinate system
    /// </summary>
    /// <param name="xMin">Minimum Left</param>
    /// <param name="yMin">Minimum Bottom</param>
    /// <param name="xMax">Maximum Right</param>
    /// <param name="yMax">Maximum Top</param>
    public Envelope(double xMin, double yMin, double xMax, double yMax)
    {
      OnConstruction();
      Construct(true, xMin, yMin, double.NaN, xMax, yMax, double.NaN, CoordinateSystemDefault.Default);
    }

    /// <summary>
    /// A constructor for empty Envelopes with using the specified coordinate system
    /// </summary>
    /// <param name="coordinateSystem">coordinate System Definition</param>
    public Envelope(CoordinateSystem coordinateSystem)
    {
      OnConstruction();
      // All bounds are NaN and the flag is false, so no extent is set.
      Construct(false, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, coordinateSystem);
    }

    /// <summary>
    /// A constructor for empty Envelopes with using the current coordinate system
    /// </summary>
    public Envelope()
    {
      OnConstruction();
      Construct(false, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, CoordinateSystemDefault.Default);
    }

    internal unsafe Envelope(IUnknown* pUnk)
      : base(pUnk)
    {
    }

    #endregion

    #region Internal and Private Methods/Properties


    /// <summary>
    /// Gets the IEnvelope2 interface handle, of this envelope object, for internal use only.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [InternalUseOnly()]
    internal unsafe esriGeometry.IEnvelope2* GetIEnvelope2()
    {
      unchecked
      {
        return _pwIEnvelope2;
      }
    }
    #endregion

    #region Public Methods/Properties

    /// <summary>
    /// Clones the current Envelope
    /// </summary>
    /// <returns>A new clone of the current Envelope</returns>
    public new Envelope Clone()
    {
      EntryPointLazy();
      return (Envelope)base.Clone();
    }

    /// <summary>
    /// Returns the outline of the Envelope.
    /// </summary>
    /// <returns>A Polyline outlining the Envelope</returns>
    public Polyline GetPerimeter()
    {
      Point Point1 = null;
      Point Point2 = null;
      Point Point3 = null;
      Point Point4 = null;
      Point[] polylinePoints = null;
      Polyline outlinePoly;

      EntryPoint();
      Point1 = new Point(XMin, YMin);
      Point2 = new Point(XMin, YMax);
      Point3 = new Point(XMax, YMax);
      Point4 = new Point(XMax, YMin);
      // The first corner is repeated to close the ring: four corners, five points, running
      // clockwise from the lower left.
      polylinePoints = new[] { Point1, Point2, Point3, Point4, Point1 };

      // Z values are not carried over; the outline is always 2D.
      outlinePoly = new Polyline(polylinePoints, this.CoordinateSystem);
      return outlinePoly;
    }

    /// <summary>
    /// Returns the Polygon that represents this Envelope.
    /// </summary>
    /// <returns>A Polygon covering the Envelope</returns>
    public Polygon GetPolygon()
    {
      Point Point1 = null;
      Point Point2 = null;
      Point Point3 = null;
      Point Point4 = null;
      Point[] polylinePoints = null;

      Polygon outlinePoly;

      EntryPoint();
      Point1 = new Point(XMin, YMin);
      Point2 = new Point(XMin, YMax);
      Point3 = new Point(XMax, YMax);
      Point4 = new Point(XMax, YMin);

      polylinePoints = new[] { Point1, Point2, Point3, Point4, Point1 };

      outlinePoly = new Polygon(polylinePoints, this.CoordinateSystem);
      return outlinePoly;
    }

    #endregion

    #region Internal Operators, Overrides and Properties

    /// <summary>
    /// Indicates whether the envelope has a NaN Z-Values, does not throw exception
    /// so it can be used internally with less overhead than checking IsZAware
    /// 
    /// </summary>
    [InternalUseOnly()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override bool HasNaNZs
    {
      get
      {
        EntryPoint();
        bool hasNan = false;
        // Only Depth is checked, so a NaN here is taken to mean the envelope has no Z range.
        if (double.IsNaN(Depth))
        {
          hasNan = true;
        }

        return hasNan;
      }
    }

    /// <summary>
    /// Will construct an instance from an internal object which conform's to the ArcObjects COM component (general purpose)
    /// </summary>
    /// <param name="obj">object created from the GetInternalObject</param>
    /// <returns>Geometry</returns>
    [InternalUseOnly()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public new static Envelope CreateFromInternalObject(Object obj)
    {
      return wrappers.CreateWrapperEnvelope(obj);
    }

    /// <summary>
    /// Used for debugging.  Shows the general information for the envelope.
    /// </summary>
    public sealed override string ToString()
    {
      string envelopeString = null;
      Type t = null;

      envelopeString = null;
      t = this.GetType();
      // The Z terms are left out when NaN, so 2D envelopes print only X and Y.
      envelopeString = t.Name + ": " + "XMin = " + XMin + " YMin = " + YMin
                      + (!double.IsNaN(ZMin) ? " ZMin = " + ZMin : "")
                      + " XMax = " + XMax + " YMax = " + YMax
                      + (!double.IsNaN(ZMax) ? " ZMax = " + ZMax : "");
      return envelopeString;
    }

    #endregion

    #region XmlSerializable

    /// <summary>
    /// Gets the Envelope Schema.
    /// </summary>
    /// <returns>XmlQualifiedName</returns>
    public static XmlQualifiedName GetXmlSchema(System.Xml.Schema.XmlSchemaSet schemaSet)
    {
      return Internal.XmlHelper.GetXmlSchema(schemaSet, "ExplorerGeometry", "Envelope");
    }

    /// <summary>
    /// Returns the schema that explains how Envelope is encoded as Xml.
    /// </summary>
    XmlSchema IXmlSerializable.GetSchema()
    {
      XmlSchema schema = null;
      return schema;
    }

    /// <summary>
    /// Gets envelope information from file or stream.
    /// </summary>
    void IXmlSerializable.ReadXml(XmlReader reader)
    {
      int csId = 0;

      // An explicit attribute wins; otherwise the environment's current system is used when it
      // parses as an int.
      if (reader.MoveToAttribute("CoordinateSystem"))
      {
        // Stored ids use the older numbering and are converted on read; WriteXml converts back
        // with ToOld900Id.
        int id = CoordinateSystem.FromOld900Id(reader.ReadContentAsInt());
        this.CoordinateSystem = new CoordinateSystem(id);
      }
      else if (Internal.Environment.CurrentCoordinateSystem != null)
      {
        // A non-numeric current system is ignored, and the envelope keeps the coordinate system it
        // was built with.
        if (int.TryParse(Internal.Environment.CurrentCoordinateSystem, out csId))
        {
          csId = CoordinateSystem.FromOld900Id(csId);
          this.CoordinateSystem = new CoordinateSystem(csId);
        }
      }

      // Both conditions are needed: Empty="false" falls through to reading the bounds.
      if (reader.MoveToAttribute("Empty") && reader.ReadContentAsBoolean())
      {
        // Moves past the element so the reader is left after this envelope, as XmlSerializer
        // expects.
        reader.MoveToContent();
        reader.Read();
      }
      else
      {

        // The return value is not checked; if the attribute is missing, the read continues from
        // the current position.
        reader.MoveToAttribute("XMin");
        XMin = reader.ReadContentAsDouble();

        reader.MoveToAttribute("YMin");
        YMin = reader.ReadContentAsDouble();

        reader.MoveToAttribute("XMax");
        XMax = reader.ReadContentAsDouble();

        reader.MoveToAttribute("YMax");
        YMax = reader.ReadContentAsDouble();

        // Z bounds are optional and each is read on its own, so one may be set without the other.
        if (reader.MoveToAttribute("ZMin"))
        {
          ZMin = reader.ReadContentAsDouble();
        }

        if (reader.MoveToAttribute("ZMax"))
        {
          ZMax = reader.ReadContentAsDouble();
        }

        reader.MoveToContent();
        reader.Read();
      }
    }

    /// <summary>
    /// Warning!! This method was added for Xml serialization, do NOT call this directly.
    /// </summary>
    void IXmlSerializable.WriteXml(XmlWriter writer)
    {
      CultureInfo ci = null;
      string exportCs = null;

      // A fixed culture keeps the decimal point and boolean text the same on any machine.
      ci = new CultureInfo("en-US");
      exportCs = Internal.Environment.CurrentCoordinateSystem;

      if (this.CoordinateSystem != null)
      {
        // The coordinate system is written only when it differs from the environment's current
        // one, which ReadXml then falls back to.
        if (exportCs != this.CoordinateSystem.Id.ToString(ci))
        {
          int id = CoordinateSystem.ToOld900Id(this.CoordinateSystem.Id);
          writer.WriteAttributeString("CoordinateSystem", id.ToString(ci));
        }
      }

      if (IsEmpty)
      {
        bool isEmpty = IsEmpty;
        // Writes "true"; a non-empty envelope carries bounds instead of this attribute.
        writer.WriteAttributeString("Empty", isEmpty.ToString(ci).ToLower());
      }
      else
      {
        double xmin = XMin;
        double ymin = YMin;
        double xmax = XMax;
        double ymax = YMax;
        writer.WriteAttributeString("XMin", xmin.ToString(ci));
        writer.WriteAttributeString("YMin", ymin.ToString(ci));
        writer.WriteAttributeString("XMax", xmax.ToString(ci));
        writer.WriteAttributeString("YMax", ymax.ToString(ci));
        // Z is written only when both bounds are set, so a half-set Z range is dropped on save.
        if (!double.IsNaN(ZMin) && !double.IsNaN(ZMax))
        {
          double zmin = ZMin;
          double zmax = ZMax;
          writer.WriteAttributeString("ZMin", zmin.ToString(ci));
          writer.WriteAttributeString("ZMax", zmax.ToString(ci));
        }
      }
    }

    /// <summary>
    /// To create an Envelope from an Xml string
    /// </summary>
    /// <param name="xml">Xml string</param>
    /// <returns>Envelope Object</returns>
    new public static Envelope CreateFromXmlString(string xml)
    {
      return Internal.XmlHelper.FromXml<Envelope>(xml);
    }
    #endregion


    #region Private Helper Methods

    /// <summary>
    /// Checks the inputs coming into construction, to make sure max is bigger than min and dimensions match.
    /// </summary>
    /// <param name="minParam">param name for min</param>
    /// <param name="maxParam">param name for max</param>
    private void CheckArguments(double min, double max, string minParam, string maxParam)
    {
      string message = null;
      // Equal bounds pass, so a zero-width extent such as min = max = 5 is allowed.
      if (max < min)
      {
        message = "Cannot be greater than " + maxParam;
        throw new System.ArgumentException(message, minParam);
      }
    }

    /// <summary>
    /// Checks the min max properties to make sure max is bigger than min, throws exception otherwise.
    /// </summary>
    private void CheckValue(double min, double max)
    {
      // NaN fails both comparisons, so a NaN bound is never rejected here.
      if (max < min)
      {
        throw new System.ArgumentException("Max cannot be less than min", "value");
      }
    }
    #endregion
  }
}
