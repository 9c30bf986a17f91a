/*
 * Lets a COM object report the full time extent of its data through one call that returns an
 * ITimeExtent interface from the esriSystem library.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{

using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;

[ComImport, Guid("008331D0-1225-4FE7-AD19-C3431625D337"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ITimeData
{
    #region Methods
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.esriSystem.ITimeExtent GetFullTimeExtent();
    #endregion
}
}

#pragma warning restore 1591
