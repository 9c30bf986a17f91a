// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Lets callers write new ProjectedCoordinateSystem(), which the CoClass attribute turns into
    /// creating the ProjectedCoordinateSystemClass COM object.
    /// </summary>
    [ComImport, Guid("AFEF5A0F-44EC-4759-AB6C-05BCD5CFEF4D"), CoClass(typeof(ProjectedCoordinateSystemClass))]
    public interface ProjectedCoordinateSystem : IProjectedCoordinateSystem
    {
    }
}
