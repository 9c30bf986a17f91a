// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, Guid("0D1F90D2-1201-4BE2-B29E-F429DB8152DF"), CoClass(typeof(GlobeAdvancedOptionsClass))]
    public interface GlobeAdvancedOptions : IGlobeAdvancedOptions2
    {
    }
}
