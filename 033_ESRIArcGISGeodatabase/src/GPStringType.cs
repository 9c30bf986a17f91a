// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("470B6B2A-80D0-40C5-8E8F-85A535FC034E"), CoClass(typeof(GPStringTypeClass))]
    public interface GPStringType : IGPDataType
    {
    }
}
