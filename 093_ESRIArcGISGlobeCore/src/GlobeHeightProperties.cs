// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, Guid("E8E0DB08-E0DA-4A32-B3B6-3D218056C9DB"), CoClass(typeof(GlobeHeightPropertiesClass))]
    public interface GlobeHeightProperties : ESRI.ArcGIS.GlobeCore.IGlobeHeightProperties2
    {
    }
}
