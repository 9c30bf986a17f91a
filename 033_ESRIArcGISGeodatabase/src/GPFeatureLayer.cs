// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("0F19852A-8EC4-4F5A-942E-AF6C564AD9A4"), CoClass(typeof(GPFeatureLayerClass))]
    public interface GPFeatureLayer : IGPValue
    {
    }
}
