/*
 * Event data naming a package, with a message, an optional exception and a completion flag.
 */
using System;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
  public class PackageDataEventArgs : EventArgs
  {
    public string Name { get; set; }

    public string Message { get; set; }

    public Exception Error { get; set; }

    public bool Completed { get; set; }
  }
}
