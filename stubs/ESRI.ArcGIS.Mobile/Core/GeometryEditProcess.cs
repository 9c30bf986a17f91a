// Stand-in for the mobile GIS SDK: GeometryEditProcess (ESRI.ArcGIS.Mobile).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile
{
    public class GeometryEditProcess
    {
    }
}
