using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
  /// <summary>
  /// Argument class for add or remove event of column
  /// </summary>
  public class ColumnsAddedOrRemovedArgs : EventArgs
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public ColumnsAddedOrRemovedArgs()
    {
      // Both lists start empty, so handlers can read Added and Removed without a null check.
      Added = new List<WPF.Column>();
      // Removed columns are identified only by name, unlike Added, which holds full column
      // objects.
      Removed = new List<string>();
    }

    /// <summary>
    /// Added Columns
    /// </summary>
    public List<WPF.Column> Added { get; private set; }

    /// <summary>
    /// Removed Columns
    /// </summary>
    public List<string> Removed { get; private set; }
  }
}
