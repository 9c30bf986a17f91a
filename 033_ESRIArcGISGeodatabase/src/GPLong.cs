// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("D33EC447-275E-43C7-8AAF-9DAD06F3BB14"), CoClass(typeof(GPLongClass))]
    public interface GPLong : IGPValue
    {
    }
}
