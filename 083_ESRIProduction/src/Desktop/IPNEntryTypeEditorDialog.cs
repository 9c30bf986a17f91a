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
    /// Member-less interface. Implementing it changes no vtable layout, and callers can only test
    /// for it by IID.
    /// </summary>
    [Guid("759ABE8D-63A4-4F9F-BCB0-FE6F1A50BA52"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPNEntryTypeEditorDialog
    {
    }
}
