/*
 * Exposes a COM map-server layer coclass to .NET, so managed code can create it and call it
 * through the many layer, identify, persistence, display, popup and time interfaces it lists.
 * Every member is an extern declaration marked InternalCall, so the runtime sends each call to the
 * COM object rather than to a managed body. Strings are marshaled as BSTRs and object arguments as
 * interface pointers. GetConnectionInfo hands back the same kinds of value that LocalConnect and
 * ServerConnect take. Layer events reach .NET subscribers through the declared source interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// ComImport with the Guid makes new MapServerLayerClass() create the COM coclass with that id
	/// instead of a managed object. ClassInterfaceType.None generates no class interface, so COM
	/// clients see only the interfaces in the base list. ComSourceInterfaces names ILayerEvents as
	/// the outgoing interface, which the ILayerEvents_Event base uses to let .NET handlers
	/// subscribe.
	/// </summary>
	[ComImport]
	[Guid("34D94BB0-3628-4D65-B7FF-4945122F30D5")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ESRI.ArcGIS.Carto.ILayerEvents\0\0")]
	[TypeLibType(2)]
	public class MapServerLayerClass : MapServerLayer, ILayer, ILayerEvents_Event, IMapServerLayer, ICompositeLayer, ICompositeLayer2, IMapServerGroupLayer, ESRI.ArcGIS.Geodatabase.IGeoDataset, ESRI.ArcGIS.esriSystem.IPersistStream, ILayerPosition, ESRI.ArcGIS.Display.IDisplayAdmin, ESRI.ArcGIS.Display.IDisplayAdmin2, ILayerDrawingProperties, ILayerEffects, ILayerInfo, ILayerStatus, IPublishLayer, IIdentify, IIdentify2, IIdentifyGroup, ILayerGeneralProperties, ILayerSymbologyExtents, IDataLayer, ILayerExtensions, ISecureLayer, ISecureLayer2, ESRI.ArcGIS.DataSourcesRaster.IRasterResamplingControl, ESRI.ArcGIS.Display.IConnectionPointContainer, IServiceLayerImageFormat, IIdentifyDisplay, IHTMLPopupInfo, IHTMLPopupInfo2, IHTMLPopupIdentify, IHTMLPopupIdentify2, ITimeData, ITimeData2, ITimeDataDisplay
	{
        /// <summary>
        /// Explicit ILayer member, reachable only through an ILayer reference, and read-only since
        /// no setter is declared.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Because Name is explicit, code holding a MapServerLayerClass must cast to ILayer to read
		/// or rename the layer; both accessors convert between a .NET string and a BSTR.
		/// </summary>
		extern string ESRI.ArcGIS.Carto.ILayer.Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Draws the given phase onto the supplied display; the ITrackCancel is passed through to
		/// the COM side with the display.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		/// <summary>
		/// Connects from a document location and a map name, both sent as BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LocalConnect([In][MarshalAs(UnmanagedType.BStr)] string docLocation, [In][MarshalAs(UnmanagedType.BStr)] string MapName);

		/// <summary>
		/// Connects through a server object name plus the map name inside that service.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ServerConnect([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.GISClient.IAGSServerObjectName soName, [In][MarshalAs(UnmanagedType.BStr)] string MapName);

		/// <summary>
		/// All three results come back only through out parameters; there is no return value to
		/// show which connection path was used.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetConnectionInfo([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.GISClient.IAGSServerObjectName soName, [MarshalAs(UnmanagedType.BStr)] out string docLocation, [MarshalAs(UnmanagedType.BStr)] out string MapName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearDrawCache();

		/// <summary>
		/// Show decides whether the sublayers whose ids are in layerIds are shown or hidden.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowLayers([In] bool Show, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray layerIds);

		/// <summary>
		/// Method-style accessor callable on the class reference, declared separately from the
		/// explicit IGeoDataset.SpatialReference property further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IEnvelope get_Extent();

		/// <summary>
		/// GetClassID, Load, Save and GetSizeMax make up the IPersistStream members used to write
		/// and restore the layer through an IStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is an int because it is marshaled as a COM BOOL; by the IPersistStream
		/// convention a nonzero value asks the object to clear its dirty state after saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The size comes back in a ULARGE_INTEGER, a 64-bit unsigned count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// This public method serves calls on the class reference, while an IDisplayAdmin2
		/// reference reaches the explicit UsesFilter property below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UsesFilter();

		extern bool ESRI.ArcGIS.Display.IDisplayAdmin2.UsesFilter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_RequiresBanding();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_DoesBlending();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareForPublishing();

		/// <summary>
		/// Overload without a cancel tracker; the next one adds an ITrackCancel for the same query
		/// geometry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray Identify([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray Identify([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeom, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		/// <summary>
		/// pRegion crosses as an interface pointer, so the COM object acts on the caller's geometry
		/// object rather than on a marshaled copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExpandRegionForSymbols([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pRegion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Connect([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName pOptRepairName);

		/// <summary>
		/// Any object can be added; it is marshaled as a bare IUnknown, so the COM side decides
		/// which interfaces it needs from it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddExtension([In][MarshalAs(UnmanagedType.IUnknown)] object ext);

		/// <summary>
		/// Extensions are removed by position, not by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveExtension([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearPassword(bool bForceReconnect);

		/// <summary>
		/// Calls through an ISecureLayer2 reference land on this explicit declaration; calls on the
		/// class reference use the public method above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISecureLayer2.ClearPassword(bool bForceReconnect);

		/// <summary>
		/// The resampling hint is exposed as a get_/set_ method pair rather than a C# property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Geodatabase.esriRasterResamplingHint get_ResamplingHint();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ResamplingHint([In] ESRI.ArcGIS.Geodatabase.esriRasterResamplingHint pHint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

		/// <summary>
		/// riid is passed by reference but marked In, so only the COM object reads it; the matching
		/// connection point returns through ppCP.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

		/// <summary>
		/// Unlike Identify, IdentifyEx also takes the display being identified on.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray IdentifyEx([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeom, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		/// <summary>
		/// Returns HTML for one feature, shaped by the options property set, as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string HTMLOutput([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature pFeature, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pOptions);

		/// <summary>
		/// HTMLPopupEnabled and HTMLPresentationStyle are explicit and read-only, so they need an
		/// IHTMLPopupIdentify reference.
		/// </summary>
		extern bool IHTMLPopupIdentify.HTMLPopupEnabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ESRI.ArcGIS.Carto.esriHTMLPopupStyle IHTMLPopupIdentify.HTMLPresentationStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Point-and-tolerance overload that returns its HTML directly as a string.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string HTMLIdentify([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [In] double Tolerance);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string HTMLTipText([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [In] double Tolerance);

		/// <summary>
		/// This overload returns nothing directly; it fills two parallel string arrays, one with
		/// item names and one with their HTML.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void HTMLIdentify([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pOptions, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppItemNames, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppItemHTML);

		/// <summary>
		/// Public form used on the class reference; the explicit ITimeData2.GetFullTimeExtent below
		/// is a separate declaration reached through ITimeData2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.ITimeExtent GetFullTimeExtent();

		extern bool ITimeData2.SupportsTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// UseTime is explicit, so it can be read or switched only through an ITimeData2 reference.
		/// </summary>
		extern bool ITimeData2.UseTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern ESRI.ArcGIS.esriSystem.ITimeReference ITimeData2.TimeReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.esriSystem.ITimeExtent ITimeData2.GetFullTimeExtent();

		// ICompositeLayer2 members, as the interface declares them.
		extern int ICompositeLayer2.Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Layers are fetched by integer index alongside ICompositeLayer2.Count.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Carto.ILayer ICompositeLayer2.get_Layer([System.Runtime.InteropServices.In] int Index);
		// IGeoDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    /// <summary>
	    /// ICompositeLayer gets its own explicit Count and get_Layer, so calls through each
	    /// composite interface go to their own declaration.
	    /// </summary>
	    extern int ICompositeLayer.Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    extern ILayer ICompositeLayer.get_Layer(int Index);
        /// <summary>
        /// The data source name can be both read and replaced through this public property.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IName DataSourceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern short Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Asks the COM object whether the given name object is an acceptable data source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_DataSourceSupported(ESRI.ArcGIS.esriSystem.IName Name);
	    /// <summary>
	    /// AreaOfInterest is read-only here, with only a getter declared.
	    /// </summary>
	    public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
