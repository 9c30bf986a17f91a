// Stand-in for the mobile GIS SDK: GlobalId (ESRI.ArcGIS.Mobile).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile
{
    public struct GlobalId
    {
    }
}
