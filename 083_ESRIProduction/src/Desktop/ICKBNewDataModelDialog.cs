// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Declares no members of its own; only the IID identifies it to COM.
    /// </summary>
    [Guid("1648315B-5EC7-470F-BB46-E0F60F87EEDC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICKBNewDataModelDialog
    {
    }
}
