// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, Guid("81007630-7212-4EFB-949F-4839CFB514DF"), CoClass(typeof(GlobeServerClass))]
    public interface GlobeServer : ESRI.ArcGIS.esriSystem.IObjectConstruct
    {
    }
}
