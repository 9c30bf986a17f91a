// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("0A8DEEE8-5E97-43C5-8AC0-1BC6365CE6E1"), CoClass(typeof(GPDoubleTypeClass))]
    public interface GPDoubleType : IGPDataType
    {
    }
}
