// Stand-in for the mobile GIS SDK: MobileServiceConnection (ESRI.ArcGIS.Mobile).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile
{
    public class MobileServiceConnection
    {
    }
}
