// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Has no members. Only its IID distinguishes it, so the GUID must remain stable for compiled
    /// callers.
    /// </summary>
    [Guid("EFC37CDA-BFA5-479F-B5C8-B7364CA88FB3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPropertyPageDialog
    {
    }
}
