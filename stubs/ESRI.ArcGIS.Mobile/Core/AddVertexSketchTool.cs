// Stand-in for the mobile GIS SDK: AddVertexSketchTool (ESRI.ArcGIS.Mobile).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile
{
    public class AddVertexSketchTool
    {
    }
}
