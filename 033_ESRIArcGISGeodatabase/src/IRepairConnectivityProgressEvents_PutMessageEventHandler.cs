// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.Geodatabase
{
  using System;
  using System.Runtime.InteropServices;

  [ComVisible(false)]
  public delegate void IRepairConnectivityProgressEvents_PutMessageEventHandler([In][MarshalAs(UnmanagedType.BStr)] System.String phaseMessage);
}
