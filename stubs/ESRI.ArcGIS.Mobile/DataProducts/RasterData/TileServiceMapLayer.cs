// Stand-in for the mobile GIS SDK: TileServiceMapLayer (ESRI.ArcGIS.Mobile.DataProducts.RasterData).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.DataProducts.RasterData
{
    public class TileServiceMapLayer
    {
    }
}
