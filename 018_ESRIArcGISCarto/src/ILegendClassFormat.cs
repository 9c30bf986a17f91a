// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Declares the COM interface that ILegendClass.Format returns and accepts. With no members,
    /// managed code can only hold, pass or cast such format objects.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9C7A50F3-6967-493E-BB1B-CDFA2DFA2B58"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILegendClassFormat
    {
    }
}
