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
    /// Through CoClass, new UnitsRounder() creates a UnitsRounderClass object; all its members come
    /// from IUnitsRounder, as none are declared here.
    /// </summary>
    [ComImport, Guid("B5922929-1314-4824-93DA-E36915A39111"), CoClass(typeof(UnitsRounderClass))]
    public interface UnitsRounder : IUnitsRounder
    {
    }
}
