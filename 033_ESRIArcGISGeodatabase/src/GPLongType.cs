// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("A0E410B5-4AA9-4855-8D50-F8DFE189350A"), CoClass(typeof(GPLongTypeClass))]
    public interface GPLongType : IGPDataType
    {
    }
}
