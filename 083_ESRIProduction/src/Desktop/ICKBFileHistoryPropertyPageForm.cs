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
    /// Declares no members of its own; the GUID is the IID COM callers query for, so it must not
    /// change.
    /// </summary>
    [Guid("36A88A7D-6D0F-403F-AF2B-715DB5494497"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICKBFileHistoryPropertyPageForm
    {
    }
}
