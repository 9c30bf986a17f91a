// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Declares no members; a reference of this type is only useful as a COM cast target, which
    /// succeeds when the object answers this interface's IID through QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6650E1C1-BEA0-4FF3-B0F0-9C857B7257A8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISelectFeaturesOperation
    {
    }
}
