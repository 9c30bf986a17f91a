/*
 * Gives geographic coordinate mask implementations a base holding a name, display masks, a
 * rounding precision, a coordinate system type and the decimal separator of the current UI
 * culture. The X, Y, mask and spatial reference accessors and Validate all throw until a subclass
 * overrides them. ValidateCoordinate is the one working helper, checking a magnitude and a
 * hemisphere letter for a latitude or longitude. The coordinate system type is fixed at
 * construction and only exposed through the read-only Type property.
 */
using System;
using System.Globalization;
using System.Threading;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Engine
{ 
  [System.Runtime.InteropServices.ComVisible(false)]
  public class BaseCoordinateMask2 : ICoordinateMask2
  {
    private string m_strName;
    private string m_strLatitudeDisplayMask;
    private string m_strLongitudeDisplayMask;
    private int m_intPrecision;
    private pltsCoordSysType m_enumCoordSysType;
    /// <summary>
    /// Filled by the constructor and left for subclasses to use when they parse or format numbers.
    /// </summary>
    protected string m_DecimalSeparator;
    public BaseCoordinateMask2()
    {
      this.m_intPrecision = 0;
      this.m_strLatitudeDisplayMask = "";
      this.m_strLongitudeDisplayMask = "";
      this.m_strName = "";
      m_enumCoordSysType = pltsCoordSysType.pltsUndefinedCoordSys;
      // The culture name is turned into a specific culture, so a neutral UI culture such as "fr"
      // becomes a full culture such as "fr-FR" before its number format is read. The separator
      // taken is the currency one; for "de-DE" it is a comma.
      CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
      CultureInfo ci = CultureInfo.CreateSpecificCulture(culture.Name);
      this.m_DecimalSeparator = ci.NumberFormat.CurrencyDecimalSeparator;
    }

    /// <summary>
    /// Runs the parameterless constructor first, so the strings, precision and separator are set
    /// before the given coordinate system type replaces the undefined default.
    /// </summary>
    public BaseCoordinateMask2(pltsCoordSysType enumCoordSysType)
      : this()
    {
      this.m_enumCoordSysType = enumCoordSysType;
    }

    #region ICoordinateMask Members

    public string Name
    {
      get { return m_strName; }
      set { m_strName = value; }
    }

    public string LatitudeDisplayMask
    {
      get { return m_strLatitudeDisplayMask; }
      set { m_strLatitudeDisplayMask = value; }
    }

    public string LongitudeDisplayMask
    {
      get { return m_strLongitudeDisplayMask; }
      set { m_strLongitudeDisplayMask = value; }
    }

    /// <summary>
    /// Each accessor from here through Validate throws a plain Exception unless a subclass
    /// overrides it.
    /// </summary>
    public virtual void put_X(double XCoordinate)
    {
      throw new Exception("This function must be overridden");
    }

    public virtual void put_Y(double YCoordinate)
    {
      throw new Exception("This function must be overridden");
    }

    public virtual void put_SpatialReference(ISpatialReference ipSpatailReference)
    {
      throw new Exception("This function must be overridden");
    }

    public virtual void put_XYSpatialReference(double XCoordinate, double YCoordinate, ESRI.ArcGIS.Geometry.ISpatialReference ipSpatailReference)
    {
      throw new Exception("This function must be overridden");
    }

    public virtual void put_MaskX(string strMaskX)
    {
      throw new Exception("This function must be overridden");
    }

    public virtual void put_MaskY(string strMaskY)
    {
      throw new Exception("This function must be overridden");
    }

    public virtual double get_X()
    {
      throw new Exception("This function must be overridden");
    }

    public virtual double get_Y()
    {
      throw new Exception("This function must be overridden");
    }

    public virtual ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference()
    {
      throw new Exception("This function must be overridden");
    }
    public virtual string get_MaskX()
    {
      throw new Exception("This function must be overridden");
    }
    public virtual string get_MaskY()
    {
      throw new Exception("This function must be overridden");
    }

    public virtual bool Validate(string strInputValue, pltsCoordinateType CoordinateType)
    {
      throw new Exception("This function must be overridden");
    }

    /// <summary>
    /// Returns the precision of the number for rounding
    /// </summary>
    public virtual int Precision
    {
      get { return m_intPrecision; }
      set { m_intPrecision = value; }
    }

    /// <summary>
    /// Has no setter, so the value chosen by the constructor stays for the life of the object.
    /// </summary>
    public virtual ESRI.Production.Engine.pltsCoordSysType Type
    {
      get { return m_enumCoordSysType; }
    }

    #endregion


    /// <summary>
    /// Validates the values of the geographic coordinates
    /// </summary>
    /// <param name="dblWholeCoordinate">the absolute value of the coordinate</param>
    /// <param name="strDirection">the side of the equator of axis</param>
    /// <param name="enumCoordinateType">Is this for longitude or lattitude</param>
    /// <returns></returns>
    protected bool ValidateCoordinate(double dblWholeCoordinate, string strDirection, pltsCoordinateType enumCoordinateType)
    {
      bool results = false;

      try
      {
          // Latitude (Y) must lie in 0 to 90 and longitude (X) in 0 to 180, both inclusive; any
          // other coordinate type leaves results false. For example, 95 as Y fails here.
          if (enumCoordinateType == pltsCoordinateType.Y)
          {
              results = (dblWholeCoordinate <= 90 && dblWholeCoordinate >= 0);
          }
          else if (enumCoordinateType == pltsCoordinateType.X)
          {
              results = (dblWholeCoordinate <= 180 && dblWholeCoordinate >= 0);
          }

          // The direction is only checked once the range passes. Case is ignored, so 45 with "s"
          // as Y is accepted, while 45 with "E" as Y is rejected.
          if (results)
          {
              if (enumCoordinateType == pltsCoordinateType.Y)
              {
                  results = (strDirection.ToUpper() == "N" || strDirection.ToUpper() == "S");
              }
              else if (enumCoordinateType == pltsCoordinateType.X)
              {
                  results = (strDirection.ToUpper() == "E" || strDirection.ToUpper() == "W");
              }
          }
      }
      catch (Exception ex)
      {
        // The exception is passed to the handler, and the method then returns whatever results
        // holds at that point.
        ExceptionHandler.HandleException(this.GetType().Namespace, ex);
      }
      return results;
    }
  }
}
