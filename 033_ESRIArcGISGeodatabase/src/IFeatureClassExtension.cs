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
    /// Declares no members; its sole use from managed code is to test or cast a COM object against
    /// this GUID, which fails with InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("796CF907-0BE0-4B41-9785-533069D2D49A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureClassExtension
    {
    }
}
