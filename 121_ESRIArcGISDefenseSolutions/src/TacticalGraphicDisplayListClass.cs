using System;
using System.Resources;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.GlobeCore;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DefenseSolutions
{
 /// <summary>
 /// The Guid is the CLSID COM uses to create the native list; with ClassInterfaceType.None, callers
 /// reach it only through the listed interfaces.
 /// </summary>
 [ComImport]
 [ClassInterface(ClassInterfaceType.None)]
 [TypeLibType(TypeLibTypeFlags.FCanCreate)]
 [Guid("ED3F2538-9475-4662-9A97-F2233FB745FF")]
 public class TacticalGraphicDisplayListClass : TacticalGraphicDisplayList, IDisplayList, IFeatureGraphicSet, ITacticalGraphicDisplayList, ESRI.ArcGIS.esriSystem.IPersistVariant, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClassID
 {
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void Add([In][MarshalAs(UnmanagedType.Interface)] ICachedGraphic Graphic);
  /// <summary>
  /// Envelope is passed with the display, so drawing can be limited to that area.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Envelope);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void Refresh([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Envelope);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void Remove([In][MarshalAs(UnmanagedType.Interface)] ICachedGraphic Graphic);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void RemoveAll();
  /// <summary>
  /// The matches come back as an esriSystem ISet and are not a managed collection.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  public extern virtual ESRI.ArcGIS.esriSystem.ISet Locate([In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double Tolerance);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void QueryBounds([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, Out][MarshalAs(UnmanagedType.Interface)] ref IEnvelope Bounds);
  /// <summary>
  /// Feature is marshalled as a VARIANT, so any object compiles here; whether it matches a graphic
  /// is decided natively.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  public extern virtual IFeatureGraphic Find([In][MarshalAs(UnmanagedType.Struct)] object Feature);
  /// <summary>
  /// This overload is chosen over Refresh(IDisplay, IEnvelope) only when the second argument's
  /// static type is object.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void Refresh([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Struct)] object Feature);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void Remove([In][MarshalAs(UnmanagedType.Struct)] object Feature);
  /// <summary>
  /// get_ID and the explicit IPersistVariant.ID getter both return a UID for variant persistence.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  public extern virtual ESRI.ArcGIS.esriSystem.UID get_ID();
  /// <summary>
  /// Load and Save taking an IVariantStream belong to IPersistVariant; the IStream overloads
  /// further down belong to IPersistStream.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void GetClassID(out Guid pClassID);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void IsDirty();
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
  /// <summary>
  /// fClearDirty is a COM BOOL passed as int, so zero means false and any other value means true.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
  /// <summary>
  /// The size comes back through an out _ULARGE_INTEGER struct, the COM 64-bit unsigned type.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual Guid GetCLSID();
  [return: MarshalAs(UnmanagedType.BStr)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual string GetProgID();
        /// <summary>
        /// Explicit implementation, reachable only through a cast to IPersistVariant.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.esriSystem.IPersistVariant.ID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
 }
}
