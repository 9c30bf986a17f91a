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
    /// A new LasOrganizer() expression instantiates LasOrganizerClass and exposes it through this
    /// interface, which inherits ILasOrganize unchanged.
    /// </summary>
    [ComImport, Guid("12829B52-9C4A-444C-9A36-882BE50EBB11"), CoClass(typeof(LasOrganizerClass))]
    public interface LasOrganizer : ILasOrganize
    {
    }
}
