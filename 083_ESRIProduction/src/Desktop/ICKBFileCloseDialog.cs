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
    /// Declares no members of its own, so COM callers can only ask whether an object supports this
    /// IID.
    /// </summary>
    [Guid("D3525E7B-A039-431C-AC16-3BF4F9FBE4BD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICKBFileCloseDialog
    {
    }
}
