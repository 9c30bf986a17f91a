// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Creating this interface with new builds a TableClass object; it adds no members of its own
    /// beyond ITable.
    /// </summary>
    [ComImport, Guid("5B217B9F-3DD2-4033-B957-3C3A9BC71782"), CoClass(typeof(TableClass))]
    public interface Table : ITable
    {
    }
}
