// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("16BDE263-8883-4145-8C23-3E4EEA577310"), CoClass(typeof(GPFeatureLayerTypeClass))]
    public interface GPFeatureLayerType : IGPDataType
    {
    }
}
