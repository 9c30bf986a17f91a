using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Tasks
{
  /// <summary>
  /// Provides data for the BeginAddFeature, BeginDeleteFeature, BeginUpdateFeature events.
  /// </summary>
  public sealed class BeginEditEventArgs : EventArgs
  {
    /// <summary>
    /// The caller's lists are stored by reference, not copied, so later changes to them show
    /// through these properties.
    /// </summary>
    internal BeginEditEventArgs(IList<Graphic> adds, IList<Graphic> deletes, IList<Graphic> updates)
    {
      Adds = adds;
      Deletes = deletes;
      Updates = updates;
    }

    /// <summary>
    /// The deletes requested
    /// </summary>
    public IList<Graphic> Deletes { get; private set; }
    
    /// <summary>
    /// The updates requested
    /// </summary>
    public IList<Graphic> Updates { get; private set; }
    
    /// <summary>
    /// The adds requested
    /// </summary>
    public IList<Graphic> Adds { get; private set; }
    
    /// <summary>
    /// Indicates the operation should be stopped before execution
    /// </summary>
    public bool Cancel { get; set; }
  }
}
