// Stand-in for the mobile GIS SDK: StreetMapLayer (ESRI.ArcGIS.Mobile.DataProducts.StreetMapData).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.DataProducts.StreetMapData
{
    public class StreetMapLayer
    {
    }
}
