/*
 * COM interface that initializes an application from an XML path, passing messages through an
 * IGPMessages object, and stops it through Shutdown.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
  [ComImport()]
  [Guid("690D9278-E907-45A4-8257-0F3A9DCEECBA")]
  [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IProductionAppInitialize
  {
    void Initialize([In][MarshalAs(UnmanagedType.BStr)] string strXMLPath, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipMessages);
    void Shutdown();
  }
}
