/*
 * Parameterless void delegate matching IGxFileFilterEvents.OnDefinitionChanged, kept invisible to
 * COM by ComVisible(false).
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Catalog
{
  [ComVisible(false)]
  public delegate void IGxFileFilterEvents_OnDefinitionChangedEventHandler();
}
