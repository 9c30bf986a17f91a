// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, Guid("0CEDE7CA-511F-47F7-AE05-BBDCF2A1FEBB"), CoClass(typeof(GlobeLayerClass))]
    public interface GlobeLayer : ESRI.ArcGIS.Carto.ILayer
    {
    }
}
