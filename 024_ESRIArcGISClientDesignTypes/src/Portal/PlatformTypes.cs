/*
 * Exposes the ArcGISPortal type through a static field named DocumentType.
 */
using System;
using ESRI.ArcGIS.Client.Portal;

namespace ESRI.ArcGIS.Client.Design.Types.Portal
{
  public class PlatformTypes
  {
    public static readonly Type DocumentType = typeof(ArcGISPortal);
  }
}
