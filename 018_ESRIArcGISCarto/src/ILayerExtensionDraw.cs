// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Only the IID is given. After a successful cast, reaching any native functionality still
    /// needs a cast to a further interface, and each cast is another QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F0D08EF5-5821-4ED4-8508-C37EFB2EC26A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayerExtensionDraw
    {
    }
}
