using System;

namespace ESRI.ArcGIS.ADF.IMS.Data
{

  /// <summary>
  /// Represents a base class for a connecting to data used as source in IMS services 
  /// </summary>
  [Serializable()]
  public abstract class Workspace : ICloneable
  {
    /// <summary>
    /// The serializer writes this as the dataset's workspace attribute.
    /// </summary>
    string name;

    /// <summary>
    /// Clones this instance.
    /// </summary>
    public abstract object Clone();

    /// <summary>
    /// Gets and sets the name of the Workspace
    /// </summary>
    public string Name
    {
      get { return name; }
      set { name = value; }
    }
  }
}
