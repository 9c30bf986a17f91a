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
    /// IUnknown-based interface with an empty body. Querying a COM object for it gives an identity
    /// check and no operations.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9CAD33DD-BF66-405E-9560-2773A0F8BBDE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IOverposterProperties
    {
    }
}
