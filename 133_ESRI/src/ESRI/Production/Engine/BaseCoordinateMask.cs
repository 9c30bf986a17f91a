/*
 * Gives coordinate mask implementations a base that stores a name, two display mask strings and a
 * precision. Every value conversion and validation method throws until a subclass overrides it.
 * Only the four stored properties work on this base type itself.
 */
using System;

namespace ESRI.Production.Engine
{
  [System.Runtime.InteropServices.ComVisible(false)]
  internal class BaseCoordinateMask : ICoordinateMask
  {
    private string m_strName;
    private string m_strLatitudeDisplayMask;
    private string m_strLongitudeDisplayMask;
    private int m_intPrecision;


    /// <summary>
    /// Starts the mask strings and name as empty strings rather than null, so readers of the
    /// properties never get null before a setter runs.
    /// </summary>
    public BaseCoordinateMask()
    {
      this.m_intPrecision = 0;
      this.m_strLatitudeDisplayMask = "";
      this.m_strLongitudeDisplayMask = "";
      this.m_strName = "";
    }

    #region ICoordinateMask Members

    public string Name
    {
      get
      {
        return m_strName;
      }
      set
      {
        m_strName = value;
      }
    }

    public string LatitudeDisplayMask
    {
      get
      {
        return m_strLatitudeDisplayMask;
      }
      set
      {
        m_strLatitudeDisplayMask = value;
      }
    }

    public string LongitudeDisplayMask
    {
      get
      {
        return m_strLongitudeDisplayMask;
      }
      set
      {
        m_strLongitudeDisplayMask = value;
      }
    }

    /// <summary>
    /// Each of the five conversion and validation methods from here on throws a plain Exception, so
    /// a caller holding only this base type fails at run time rather than at compile time.
    /// </summary>
    public virtual double GetValue()
    {
      throw new Exception("This function must be overridden");
    }

    public virtual void SetValue(double dblDecimalDegrees, pltsCoordinateType CoordinateType)
    {
      throw new Exception("This function must be overridden");
    }

    public virtual string GetMask()
    {
      throw new Exception("This function must be overridden");
    }

    public virtual void SetMask(string strMaskedValue)
    {
      throw new Exception("This function must be overridden");
    }

    public virtual bool Validate(string strInputValue, pltsCoordinateType CoordinateType)
    {
      throw new Exception("This function must be overridden");
    }
    public virtual int Precision
    {
      get
      {
        return m_intPrecision;
      }
      set
      {
        m_intPrecision = value;
      }
    }
    #endregion
  }
}
