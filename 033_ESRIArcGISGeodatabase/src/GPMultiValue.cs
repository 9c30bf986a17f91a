// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("A1E745E1-0A40-4F24-B06C-3DD11CB59CB8"), CoClass(typeof(GPMultiValueClass))]
    public interface GPMultiValue : IGPMultiValue
    {
    }
}
