// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("2E73FDF9-2042-4093-A672-F590682D8A3D"), CoClass(typeof(GPBooleanTypeClass))]
    public interface GPBooleanType : IGPDataType
    {
    }
}
