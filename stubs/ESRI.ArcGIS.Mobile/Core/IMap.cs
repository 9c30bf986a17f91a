// Stand-in for the mobile GIS SDK: IMap (ESRI.ArcGIS.Mobile).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile
{
    public interface IMap
    {
    }
}
