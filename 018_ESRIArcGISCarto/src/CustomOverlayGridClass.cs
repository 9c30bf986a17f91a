namespace ESRI.ArcGIS.Carto
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System;

	/// <summary>
	/// Runtime-callable wrapper for a COM coclass. The class has no managed state; every member is
	/// an extern call marshalled to the native object. Because of ClassInterfaceType.None, COM
	/// clients reach it only through the interfaces listed. FCanCreate allows it to be instantiated
	/// with new.
	/// </summary>
	[ComImport]
	[Guid("FF501C8A-D74B-11D2-9F43-00C04F6BC78E")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CustomOverlayGridClass : CustomOverlayGrid, ICustomOverlayGrid, IMapGrid, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, IGraphicsComposite, IReferenceSystem
	{
		/// <summary>
		/// Marshalled both in and out, so any values the caller puts in the four flags are sent as
		/// well as overwritten. Treat the returned values as the grid's state. The order is always
		/// left, top, right, bottom.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void QueryLabelVisibility([In, Out] ref bool leftVis, [In, Out] ref bool topVis, [In, Out] ref bool rightVis, [In, Out] ref bool bottomVis);
		/// <summary>
		/// Each side is set independently, in the same left, top, right, bottom order as the query.
		/// Swapping two arguments silently shows labels on the wrong side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetLabelVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
		/// <summary>
		/// Same in/out rule and side order as the label query.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void QueryTickVisibility([In, Out] ref bool leftVis, [In, Out] ref bool topVis, [In, Out] ref bool rightVis, [In, Out] ref bool bottomVis);
		/// <summary>
		/// Same side order as the tick query.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
		/// <summary>
		/// Same in/out rule and side order as the label query.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void QuerySubTickVisibility([In, Out] ref bool leftVis, [In, Out] ref bool topVis, [In, Out] ref bool rightVis, [In, Out] ref bool bottomVis);
		/// <summary>
		/// Same side order as the sub-tick query.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetSubTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
		/// <summary>
		/// Takes the map frame whose grid defaults are applied.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetDefaults([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
		/// <summary>
		/// Graphics are written into the supplied container, not drawn directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GenerateGraphics([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer GraphicsContainer);
		/// <summary>
		/// pixelBounds is passed by ref only so the struct goes by address. The [In] attribute
		/// means changes made by the callee are not copied back. hDC is a raw device-context handle
		/// passed as an int, so it must stay valid for the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PrepareForOutput([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] int Dpi, [In] ref ESRI.ArcGIS.esriSystem.tagRECT pixelBounds, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
		/// <summary>
		/// Draws onto the given display for the given map frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
		/// <summary>
		/// Explicit IMapGrid implementations. A caller holding an IMapGrid reference goes through
		/// these instead of the public virtual members above. The native object receives calls on
		/// both paths, so keep the two signatures identical to the interface declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.QueryLabelVisibility([In, Out] ref bool leftVis, [In, Out] ref bool topVis, [In, Out] ref bool rightVis, [In, Out] ref bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.SetLabelVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.QueryTickVisibility([In, Out] ref bool leftVis, [In, Out] ref bool topVis, [In, Out] ref bool rightVis, [In, Out] ref bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.SetTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.QuerySubTickVisibility([In, Out] ref bool leftVis, [In, Out] ref bool topVis, [In, Out] ref bool rightVis, [In, Out] ref bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.SetSubTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.SetDefaults([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.GenerateGraphics([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer GraphicsContainer);
		/// <summary>
		/// Explicit IMapGrid path for output preparation. It has the same handle and bounds rules
		/// as the public member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.PrepareForOutput([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] int Dpi, [In] ref ESRI.ArcGIS.esriSystem.tagRECT pixelBounds, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
		/// <summary>
		/// Returns the class ID of this object, used to stream this object (this method is defined
		/// by the IPersist interface).
		/// </summary>
		/// <param name="pClassID">The ID of the object (which can be used for component creation)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetClassID(out Guid pClassID);
		/// <summary>
		/// Declared with a void return, so no dirty flag reaches managed callers through this
		/// wrapper. Any result comes back only as an HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void IsDirty();
		/// <summary>
		/// Loads the object from a stream.
		/// </summary>
		/// <param name="pstm">An IStream interface to the location where these properties will be loaded from.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// Saves the object to a stream.
		/// </summary>
		/// <param name="pstm">An IStream interface to the location where these properties will be saved.</param>
		/// <param name="fClearDirty">If true, the internal state of the object is set to no dirty</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// The size comes back in the COM _ULARGE_INTEGER struct rather than a managed long.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// Explicit IPersist path. It returns the same class ID as the public GetClassID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
		/// <summary>
		/// Returns a clone (copy) of this object
		/// </summary>
		/// <returns>The clone of the object.</returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IClone Clone();
		/// <summary>
		/// Assigns the <c>IClone</c> implementor's properties to this object's properties
		/// </summary>
		/// <param name="src">The object that is assigned to this object</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		/// <summary>
		/// Determines if the given argument is similar to this object
		/// </summary>
		/// <param name="other">The given object to test against this object and its properties</param>
		/// <returns>True if the object has similar properties to this object</returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		/// <summary>
		/// Determines if the pointers are pointing to objects with identical properties.
		/// </summary>
		/// <param name="other">The given object interface to test for equality with this 
		/// object's properties.</param>
		/// <returns>True if all properties of the objects are identical to this object.</returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		/// <summary>
		///  A string of the name of the reference system
		/// </summary>
		extern string IReferenceSystem.Name
		{
			// The name crosses the boundary as a BSTR. The marshaller converts it to and from a
			// managed string.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The value is sent as a BSTR. A null managed string is marshalled as a null BSTR.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// The visibility of the reference system.
		/// </summary>
		extern bool IReferenceSystem.Visible
		{
			// Reached only through an IReferenceSystem reference. The class exposes no public
			// Visible property.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// Reached only through IReferenceSystem; there is no public setter on the class.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// The methods of labelling the reference system
		/// </summary>
		extern IGridLabel IReferenceSystem.LabelFormat
		{
			// Returns the label formatter as a COM interface reference shared with the native
			// object.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The formatter is passed as an interface reference. Later changes to that object may
			// show in the grid.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Sets the defaults of the reference system for the given map frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IReferenceSystem.SetDefaults([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
		/// <summary>
		/// Generates the reference system graphics into a graphics container.
		/// </summary>
		/// <param name="GraphicsContainer">The graphics</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IReferenceSystem.GenerateGraphics([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer GraphicsContainer);
		/// <summary>
		/// Prepares the reference system graphics for output using a device context (HDC) and the
		/// specified pixel bounds.
		/// </summary>
		/// <param name="hDC">The device context to which this will be exported</param>
		/// <param name="pixelBounds">The size of area to draw</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IReferenceSystem.PrepareForOutput([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] int Dpi, [In] ref ESRI.ArcGIS.esriSystem.tagRECT pixelBounds, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
		/// <summary>
		/// Draws the reference system grids to the given device.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IReferenceSystem.Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
		/// <summary>
		/// Determines the bounds of the reference system.
		/// </summary>
		/// <param name="pDisplay">Have to Prepare the display with correct scale before calling</param>
		/// <param name="pMapFrame">The indicator of which map is being asked for grid boundaries.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);
		/// <summary>
		/// No arguments. It acts only on the native object's own state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void BoundsChanged();
	}
}
