// Stand-in for the mobile GIS SDK: SketchGraphicLayer (ESRI.ArcGIS.Mobile.WinForms).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.WinForms
{
    public class SketchGraphicLayer : MapGraphicLayer
    {
        public SketchGraphicLayer() : base("SketchGraphicLayer")
        {
        }
    }
}
