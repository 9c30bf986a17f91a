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
    /// CoClass maps new NamesEnumerator() to NamesEnumeratorClass, returned as an IEnumName.
    /// </summary>
    [ComImport, Guid("74DF11A3-72D1-46B9-9AA7-E7660DBC5606"), CoClass(typeof(NamesEnumeratorClass))]
    public interface NamesEnumerator : IEnumName
    {
    }
}
