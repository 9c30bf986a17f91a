// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Carries no methods; converting a COM object to this type only asks it, through
    /// QueryInterface with this GUID, whether it supports the interface, and fails with
    /// InvalidCastException otherwise.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("91744D3D-DF45-4E92-93A0-8F1CA5B43405"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICurvatureFunctionArguments
    {
    }
}
