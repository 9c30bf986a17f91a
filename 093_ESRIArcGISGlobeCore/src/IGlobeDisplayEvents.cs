/*
 * Declares the callback interface for globe display notifications, together with one delegate per
 * callback. Each delegate has the same parameters and return type as its interface method. Native
 * code calls an implementing .NET object through the interface's vtable. BeforeDraw is the only
 * callback that returns a value.
 */
namespace ESRI.ArcGIS.GlobeCore
{
  using System;
  using System.Runtime.InteropServices;
  
  #pragma warning disable 168
  #pragma warning disable 809
  
  
  /// <summary>
  /// ComVisible(false) keeps these delegates out of any exported type library, so they exist only
  /// on the managed side.
  /// </summary>
  [ComVisible(false)]
  public delegate void IGlobeDisplayEvents_ActiveViewerChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
  
  [ComVisible(false)]
  public delegate void IGlobeDisplayEvents_AfterDrawEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
  
  [ComVisible(false)]
  public delegate void IGlobeDisplayEvents_BatchTileGenerationStartedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Name);
  
  [ComVisible(false)]
  public delegate void IGlobeDisplayEvents_BatchTileGenerationStoppedEventHandler();
  
  [ComVisible(false)]
  public delegate bool IGlobeDisplayEvents_BeforeDrawEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
  
  [ComVisible(false)]
  public delegate void IGlobeDisplayEvents_InteractionStoppedEventHandler();
  
  [ComVisible(false)]
  public delegate void IGlobeDisplayEvents_TileOverflowEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
  
  [ComVisible(false)]
  public delegate void IGlobeDisplayEvents_VectorOverflowEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
  
  [ComVisible(false)]
  public delegate void IGlobeDisplayEvents_ViewerAddedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
  
  [ComVisible(false)]
  public delegate void IGlobeDisplayEvents_ViewerRemovedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
  
  /// <summary>
  /// A .NET class implementing this interface is called by native code through vtable slots in the
  /// declared order, so the methods must stay in this sequence and keep their exact signatures.
  /// </summary>
  [ComImport, Guid("E4E37AC7-6F8A-4F4A-B7C3-DB44375E8C5B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IGlobeDisplayEvents
  {
    #pragma warning disable 108

    void ActiveViewerChanged([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
    
    void ViewerAdded([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
    
    void ViewerRemoved([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
    
    void InteractionStopped();
    
    /// <summary>
    /// Name arrives as a BSTR that interop converts to a managed string.
    /// </summary>
    void BatchTileGenerationStarted([In, MarshalAs(UnmanagedType.BStr)] string Name);
    
    void BatchTileGenerationStopped();
    
    /// <summary>
    /// Without PreserveSig the bool is sent back as the native retval, and an exception thrown by
    /// the implementation is turned into a failing HRESULT for the caller.
    /// </summary>
    bool BeforeDraw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
    
    void AfterDraw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
    
    /// <summary>
    /// VectorOverflow and TileOverflow each receive the affected layer as an ILayer interface
    /// pointer.
    /// </summary>
    void VectorOverflow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
    
    void TileOverflow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
  }
}
