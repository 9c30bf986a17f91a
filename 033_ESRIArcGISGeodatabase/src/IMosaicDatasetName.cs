// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// An interface identity with no members: it is usable only to test or cast a COM object for
    /// this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("35B3C7C2-F39C-42AF-9CD4-EC67359A05D5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMosaicDatasetName
    {
    }
}
