// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, Guid("303CD43E-E3CA-4666-9FA4-FB9245E7BE1A"), CoClass(typeof(GlobeTileGeneratorClass))]
    public interface GlobeTileGenerator : IGlobeTileGenerator3
    {
    }
}
