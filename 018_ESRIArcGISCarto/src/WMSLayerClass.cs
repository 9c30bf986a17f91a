/*
 * Maps the native WMS layer coclass into .NET. Each member is an extern runtime stub that COM
 * interop forwards to the object named by the Guid. ILayerEvents is declared as the event source,
 * so managed handlers can attach through ILayerEvents_Event. No managed fields exist, and all
 * layer state lives in the native object.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Display;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	
	/// <summary>
	/// The ComSourceInterfaces string lists event interfaces separated by null characters and ended
	/// by a double null; here it names only ILayerEvents.
	/// </summary>
	[Guid("5B0DA8F6-5E43-40AE-9871-56BA33936F30")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ESRI.ArcGIS.Carto.ILayerEvents\0\0")]
	[ComImport]
	public class WMSLayerClass : WMSLayer, IWMSLayer, ILayerEvents_Event, ILayer, IPublishLayer, ILayerGeneralProperties, IIdentify, ILayerSymbologyExtents
	{
        /// <summary>
        /// Valid and Name are explicit ILayer members, reachable only through an ILayer reference
        /// and not on the class itself.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// The Name getter's result and the setter's value both cross as BSTRs.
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

		//Methods
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void PrepareForPublishing();
		
		/// <summary>
		/// This single Identify takes only the geometry, and the result comes back as an IArray
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray Identify([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeom);
        
		/// <summary>
		/// pRegion is passed as an interface pointer, so any change the native side makes to that
		/// geometry is seen by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ExpandRegionForSymbols([In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] IGeometry pRegion);
        /// <summary>
        /// Visible and AreaOfInterest are public, unlike Valid and Name, so they can be read on the
        /// class without a cast.
        /// </summary>
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
