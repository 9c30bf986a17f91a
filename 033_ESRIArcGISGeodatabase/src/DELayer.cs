// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("87D53D93-EE06-4487-AC1A-2A66AA2B76C0"), CoClass(typeof(DELayerClass))]
    public interface DELayer : IGPValue
    {
    }
}
