// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("E3268FA5-F0FE-4800-8F43-F7C4104DC532"), CoClass(typeof(FeatureClassNameClass))]
    public interface FeatureClassName : IFeatureClassName
    {
    }
}
