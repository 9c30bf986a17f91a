/*
 * Passes one IMapResource to event handlers, set in the constructor and exposed read-only.
 */
using System;
using ESRI.ArcGIS.ADF.Web.DataSources;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  public class ResourceRefreshedEventArgs : EventArgs
  {
    private IMapResource mapResource;
    public ResourceRefreshedEventArgs(IMapResource mapResource)
    {
      this.mapResource = mapResource;
    }

    public IMapResource MapResource
    {
      get { return mapResource; }
    }

  }
}
