// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Inherits the IConnectionPointContainer from ESRI.ArcGIS.Display, not the same-named
    /// interface in this namespace, so a reference cannot be assigned to the local one without a
    /// cast.
    /// </summary>
    [ComImport, Guid("636DE867-276E-44D2-95D1-29C606F82A28"), CoClass(typeof(CadastralFabricClass))]
    public interface CadastralFabric : ESRI.ArcGIS.Display.IConnectionPointContainer
    {
    }
}
