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
    /// Writing new LasPointEnumerator() creates a LasPointEnumeratorClass, reached through this
    /// interface with the IEnumLasPoint members and nothing added.
    /// </summary>
    [ComImport, Guid("24747D0F-302E-4294-8F7F-7A35506D3652"), CoClass(typeof(LasPointEnumeratorClass))]
    public interface LasPointEnumerator : IEnumLasPoint
    {
    }
}
