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
    /// new FBAzimuthAzimuth() creates an FBAzimuthAzimuthClass COM object through CoClass, used
    /// only through the members inherited from IFBFunction.
    /// </summary>
    [ComImport, Guid("A76038E0-1915-448B-B5DC-7791080E1AFD"), CoClass(typeof(FBAzimuthAzimuthClass))]
    public interface FBAzimuthAzimuth : IFBFunction
    {
    }
}
