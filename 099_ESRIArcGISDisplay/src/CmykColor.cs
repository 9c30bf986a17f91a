// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    [ComImport, Guid("D57AC177-1EB8-43AF-B80B-7642BE05C051"), CoClass(typeof(CmykColorClass))]
    public interface CmykColor : ICmykColor
    {
    }
}
