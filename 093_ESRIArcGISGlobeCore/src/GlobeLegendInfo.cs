// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, Guid("8CC35A86-9E01-4743-BBC8-FEF8F9E57C73"), CoClass(typeof(GlobeLegendInfoClass))]
    public interface GlobeLegendInfo : IGlobeLegendInfo
    {
    }
}
