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
    /// Lets callers write new UnitsConverter(), which the CoClass attribute turns into creating
    /// UnitsConverterClass; the interface adds no members beyond IUnitsConverter.
    /// </summary>
    [ComImport, Guid("286569C1-1D83-4201-A062-D05200067BE7"), CoClass(typeof(UnitsConverterClass))]
    public interface UnitsConverter : IUnitsConverter
    {
    }
}
