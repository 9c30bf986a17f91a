using System;

namespace ESRI.ArcGIS.ADF.Web.SpatialReference
{
  /// <summary>
  /// A coordinate system given by its factory code (well-known id).
  /// </summary>
  [Serializable()]
  public class IDSpatialReferenceInfo : SpatialReferenceInfo
  {
    private int id;

    public IDSpatialReferenceInfo()
    {
    }

    public IDSpatialReferenceInfo(int id)
    {
      this.id = id;
    }

    public int ID
    {
      get { return id; }
      set { id = value; }
    }

    public override object Clone()
    {
      return this.MemberwiseClone();
    }

    public override string ToString()
    {
      return id.ToString();
    }
  }
}
