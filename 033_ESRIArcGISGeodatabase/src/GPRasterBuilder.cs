// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("B6CFDF93-C0A8-4895-BA5E-85B3EC9FE58C"), CoClass(typeof(GPRasterBuilderClass))]
    public interface GPRasterBuilder : IGPRasterBuilder
    {
    }
}
