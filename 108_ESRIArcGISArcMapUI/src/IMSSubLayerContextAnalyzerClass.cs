/*
 * Wraps a creatable native context analyzer so that managed code can ask it, through
 * IContextAnalyzer, which context menu fits an object. GetContextMenu returns the menu's UID
 * through an out parameter. Each extern call forwards to the COM object named by the class GUID.
 */
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ArcMapUI
{
  [
    ComImport,
    ClassInterface(ClassInterfaceType.None),
    TypeLibType(TypeLibTypeFlags.FCanCreate),
    Guid("1ABF8E95-A0A8-4DAC-A6BD-5172AC35BAE1")
  ]
  public class IMSSubLayerContextAnalyzerClass : IMSSubLayerContextAnalyzer, IContextAnalyzer
  {
    public extern virtual int get_Priority();

    public extern virtual void set_Priority([In] int Priority);

    public extern virtual void GetContextMenu([In, MarshalAs(UnmanagedType.IUnknown)] object contextObject, [MarshalAs(UnmanagedType.Interface)] out UID clsidMenu);
  }
}
