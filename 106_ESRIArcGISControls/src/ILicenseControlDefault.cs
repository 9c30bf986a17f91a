// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Has no members beyond IUnknown. LicenseControl derives from it, so a LicenseControl
    /// reference must be cast, which runs QueryInterface, before ILicenseControl members can be
    /// used.
    /// </summary>
    [Guid("83FC8C37-5B1F-418B-92C9-89EA9350441D")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILicenseControlDefault
    {

    }
}
