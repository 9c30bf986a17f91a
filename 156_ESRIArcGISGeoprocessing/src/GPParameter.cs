// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geoprocessing
{
    [ComImport, Guid("4164423A-9295-4F27-B3AD-F223F74FA688"), CoClass(typeof(GPParameterClass))]
    public interface GPParameter : IGPParameter
    {
    }
}
