/*
 * Declares a dual COM interface that looks up a schematic attribute by its BStr name and returns
 * it as an interface pointer.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Schematic
{
  [Guid("18E9FD66-12A9-4C6A-BBD2-AAA999853BB0")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface ISchematicAttributeContainer
  {
    [DispId(995)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ISchematicAttribute GetSchematicAttribute([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] bool RecursiveSearch = false);
  }
}
