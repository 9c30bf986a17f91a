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
    /// Writing new LasFile() yields a LasFileClass instance through this interface, and every
    /// callable member comes from ILasFile.
    /// </summary>
    [ComImport, Guid("4CE0616C-7829-4047-8C76-B1E8698349A8"), CoClass(typeof(LasFileClass))]
    public interface LasFile : ILasFile
    {
    }
}
