/*
 * Exposes a creatable COM class as a managed type that carries route results: record sets of
 * routes, stops and barriers, route polylines, total impedance values, street directions, a map
 * image and solve messages. Every member is an extern with InternalCall, so the runtime forwards
 * each call to the matching slot of the underlying COM object. Because no member uses PreserveSig,
 * a failing HRESULT comes back as an exception rather than a return value. Result properties are
 * repeated once per interface version, and the copy that runs depends on which interface the
 * caller casts the object to. State can be persisted in two ways: as XML through Serialize and
 * Deserialize, or as a binary stream through Load, Save and GetSizeMax.
 */
namespace ESRI.ArcGIS.NetworkAnalyst
{
  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// ComImport together with the Guid means that new on this class asks COM to activate the object
  /// with that class identifier; no managed body exists. ClassInterfaceType.None suppresses a
  /// generated class interface, so late-bound clients reach the object only through the interfaces
  /// listed below.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("FF1029EA-9799-4642-8DE6-B2B5031FF5CB")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class NAServerRouteResultsClass : NAServerRouteResults, INAServerSolverResults, INAServerSolverResults2, INAServerRouteResults, INAServerRouteResults2, INAServerRouteResults3, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
  {
    
    /// <summary>
    /// Writes the object's state into the supplied IXMLSerializeData container, which the caller
    /// owns and later turns into XML.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    
    /// <summary>
    /// Refills this object from an IXMLSerializeData container, the reverse direction of Serialize.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    
    /// <summary>
    /// This public method answers IPersist callers with the class identifier.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out System.Guid pClassID);
    
    /// <summary>
    /// IPersistStream has its own GetClassID slot, so it gets an explicit implementation that is
    /// reached only through an IPersistStream reference.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    
    /// <summary>
    /// Reads state from the stream starting at its current position, as IPersistStream defines.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
    
    /// <summary>
    /// Under the IPersistStream contract, a nonzero fClearDirty clears the dirty flag once the
    /// write finishes, while 0 leaves it set. For example, passing 1 after a successful save means
    /// a later dirty check reports no unsaved changes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
    
    /// <summary>
    /// Reports an upper bound, in bytes, of what Save would write, so a caller can size a stream
    /// before saving.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    
    /// <summary>
    /// Under ISupportErrorInfo, success means the interface identified by riid supplies rich error
    /// information. A failing result surfaces here as an exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
    
    /// <summary>
    /// SpecialName marks this method as the getter of the MinNamespaceSupported property. The BStr
    /// marshaling turns the returned COM string into a managed string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialName]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string get_MinNamespaceSupported();
    
    /// <summary>
    /// INAServerSolverResults2 declares its own MapImage and SolveMessages, so each needs a
    /// separate explicit implementation even though the names match the route interfaces.
    /// </summary>
    extern ESRI.ArcGIS.Carto.IMapImage INAServerSolverResults2.MapImage
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      get;
    }
    
    extern ESRI.ArcGIS.Geodatabase.IGPMessages INAServerSolverResults2.SolveMessages
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      get;
    }
    
    /// <summary>
    /// The first route results interface exposes only the map image and solve messages. The
    /// per-route data appears from INAServerRouteResults2 onward.
    /// </summary>
    extern ESRI.ArcGIS.Carto.IMapImage INAServerRouteResults.MapImage
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      get;
    }
    
    extern ESRI.ArcGIS.Geodatabase.IGPMessages INAServerRouteResults.SolveMessages
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      get;
    }
    
    extern ESRI.ArcGIS.Carto.IMapImage INAServerRouteResults2.MapImage
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      get;
    }
    
    extern ESRI.ArcGIS.Geodatabase.IGPMessages INAServerRouteResults2.SolveMessages
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      get;
    }
    
    /// <summary>
    /// TotalImpedances and RouteGeometries carry no MarshalAs attribute, so their arrays are
    /// converted by the default interop array rules.
    /// </summary>
    extern double[] INAServerRouteResults2.TotalImpedances
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// Route shapes are returned as an array of polylines.
    /// </summary>
    extern ESRI.ArcGIS.Geometry.IPolyline[] INAServerRouteResults2.RouteGeometries
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// Routes, Stops and Barriers each return a record set, which gives row access to the
    /// corresponding output or input features.
    /// </summary>
    extern ESRI.ArcGIS.Geodatabase.IRecordSet INAServerRouteResults2.Routes
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      get;
    }
    
    extern ESRI.ArcGIS.Geodatabase.IRecordSet INAServerRouteResults2.Stops
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      get;
    }
    
    extern ESRI.ArcGIS.Geodatabase.IRecordSet INAServerRouteResults2.Barriers
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      get;
    }
    
    /// <summary>
    /// Turn-by-turn output is returned as an array of street direction objects.
    /// </summary>
    extern INAStreetDirections[] INAServerRouteResults2.Directions
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// INAServerRouteResults3 repeats every member of INAServerRouteResults2 in its own vtable, so
    /// each one is implemented again here.
    /// </summary>
    extern ESRI.ArcGIS.Carto.IMapImage INAServerRouteResults3.MapImage
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      get;
    }
    
    extern ESRI.ArcGIS.Geodatabase.IGPMessages INAServerRouteResults3.SolveMessages
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      get;
    }
    
    extern double[] INAServerRouteResults3.TotalImpedances
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    extern ESRI.ArcGIS.Geometry.IPolyline[] INAServerRouteResults3.RouteGeometries
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    extern ESRI.ArcGIS.Geodatabase.IRecordSet INAServerRouteResults3.Routes
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      get;
    }
    
    extern ESRI.ArcGIS.Geodatabase.IRecordSet INAServerRouteResults3.Stops
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      get;
    }
    
    extern ESRI.ArcGIS.Geodatabase.IRecordSet INAServerRouteResults3.Barriers
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      get;
    }
    
    extern INAStreetDirections[] INAServerRouteResults3.Directions
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// CompactDirections exists only on INAServerRouteResults3. Code that needs it must cast to
    /// that interface, because the earlier versions have no such member.
    /// </summary>
    extern INACompactStreetDirections[] INAServerRouteResults3.CompactDirections
    {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }
  }
}
