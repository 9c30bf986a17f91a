using System;
using System.Collections.Generic;


// ReSharper disable once CheckNamespace
namespace ESRI.ArcGIS.Client.Local.Gps
{
  /// <summary>
  ///  Contains event data provided with a <see cref="INmeaGeolocationSource.SatellitesInViewChanged"/> event.
  /// </summary>
  public class SatellitesInViewChangedEventArgs : EventArgs
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SatellitesInViewChangedEventArgs"/> class.
    /// </summary>
    /// <param name="satellitesInView">The satellites in view.</param>
    public SatellitesInViewChangedEventArgs(Dictionary<int, Satellite> satellitesInView)
    {
      // The dictionary reference is kept, not copied, so handlers see later changes made to it by
      // whoever still holds it.
      SatellitesInView = satellitesInView;
    }

    /// <summary>
    /// Gets the satellites in view.
    /// </summary>
    /// <value>The satellites in view.</value>
    public Dictionary<int, Satellite> SatellitesInView { get; private set; }
  }
}
