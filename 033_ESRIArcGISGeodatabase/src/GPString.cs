// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("AE26FD31-80A6-4142-80DD-6BA3DC48D08B"), CoClass(typeof(GPStringClass))]
    public interface GPString : IGPValue
    {
    }
}
