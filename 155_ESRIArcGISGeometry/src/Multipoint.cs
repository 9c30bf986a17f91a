// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("A71BB767-FD71-4515-AA54-F9BD17D456EF"), CoClass(typeof(MultipointClass))]
    public interface Multipoint : IPointCollection
    {
    }
}
