/*
 * Exposes one COM call on a 3D text element, Update, which returns a bool. The interface is
 * IUnknown-based, so callers bind it by vtable slot.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{

using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

[ComImport, Guid("E9290DCB-F710-11D4-A117-00508BD60CB9"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IText3DElement
{
    #region Methods
    bool Update();
    #endregion
}
}

#pragma warning restore 1591
