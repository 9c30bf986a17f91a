// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("6A2C7F9A-8EC3-424C-93F1-768B5CC85ED2"), CoClass(typeof(GPDoubleClass))]
    public interface GPDouble : IGPValue
    {
    }
}
