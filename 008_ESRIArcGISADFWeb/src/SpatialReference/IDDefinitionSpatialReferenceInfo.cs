/*
 * Adds a definition string to the ID-based spatial reference info, and that string is what
 * ToString returns.
 */
using System;

namespace ESRI.ArcGIS.ADF.Web.SpatialReference
{
  [Serializable()]
  public class IDDefinitionSpatialReferenceInfo : IDSpatialReferenceInfo
  {
    public IDDefinitionSpatialReferenceInfo()
    {
    }

    public IDDefinitionSpatialReferenceInfo(int id, string definition)
      : base(id)
    {
      this.definition = definition;
    }

    #region Public Properties
    private string definition;
    public string Definition
    {
      get { return definition; }
      set { definition = value; }
    }
    #endregion

    #region System.Object Members
    public override object Clone()
    {
      return this.MemberwiseClone();
    }

    public override string ToString()
    {
      // Returns null when no definition was given, as after the parameterless constructor.
      return Definition;
    }
    #endregion
  }
}
