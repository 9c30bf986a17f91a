// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Scientific data builder interface declared with no members; code can hold or test for it by
    /// GUID but cannot call through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AC9791C6-F993-4292-8789-60ADAE7C03F5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IScientificDataBuilder
    {
    }
}
