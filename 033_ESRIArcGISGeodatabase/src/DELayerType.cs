// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("106FF598-51B0-4D56-BC46-6FA6821B4006"), CoClass(typeof(DELayerTypeClass))]
    public interface DELayerType : IGPDataType
    {
    }
}
