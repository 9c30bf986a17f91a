// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// All members come from IPLTSPropertySet; the CoClass attribute lets new PLTSPropertySet()
    /// construct PLTSPropertySetClass and return it typed as this interface.
    /// </summary>
    [ComImport, Guid("78AD1B18-FE5A-4822-8C21-F082FFE68276"), CoClass(typeof(PLTSPropertySetClass))]
    public interface PLTSPropertySet : IPLTSPropertySet
    {
    }
}
