/*
 * Wraps a COM locator rectangle, created from the class identifier in the Guid attribute. It draws
 * an extent indicator and, optionally, a leader for a map frame. Callers measure it with
 * QueryBounds and render it with Draw, DrawExtent and DrawLeader, passing a display and the parent
 * IMapFrame each time. The map frame, border, background, leader symbol and leader flag are set
 * through properties. All of these members are extern, and the runtime dispatches them to the COM
 * object, which keeps the state. The ILocatorRectangle2 and IFrameProperties members are explicit,
 * so callers must cast to those interfaces to reach them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// This class identifier picks the COM class that new creates; everything below depends on that
    /// object's interfaces.
    /// </summary>
    [Guid("83FFCAE2-EDCA-11D0-8683-0000F8751720")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
	public class LocatorRectangleClass : LocatorRectangle, ILocatorRectangle, ILocatorRectangle2, IFrameProperties, IGraphicsComposite, IPersistStream, IPersist
	{
		#region ILocatorRectangle Members
		/// <summary>
		/// The method returns void and Bounds is an [In] interface pointer, so any bounds it
		/// produces can reach the caller only through the envelope object the caller passes in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame Parent, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);
		/// <summary>
		/// Draws through the given display using the parent map frame; the output is whatever the
		/// COM object renders.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame Parent);
		#endregion

		#region ILocatorRectangle2 Members
		/// <summary>
		/// An explicit implementation, reachable only through an ILocatorRectangle2 cast; both get
		/// and set cross as interface pointers.
		/// </summary>
		extern IMapFrame ILocatorRectangle2.MapFrame
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Border and Background are declared here and again under IFrameProperties; each
		/// declaration binds to its own interface slot.
		/// </summary>
		extern IBorder ILocatorRectangle2.Border
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern IBackground ILocatorRectangle2.Background
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// The leader symbol is exchanged as an ISymbol interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.Display.ISymbol ILocatorRectangle2.LeaderSymbol
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// A bool on a COM interface marshals by default as a VARIANT_BOOL.
		/// </summary>
		extern bool ILocatorRectangle2.ShowLeader
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// This explicit QueryBounds fills the ILocatorRectangle2 slot, separately from the public
		/// ILocatorRectangle version above; the parameter lists are the same.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILocatorRectangle2.QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame Parent, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);
		/// <summary>
		/// The ILocatorRectangle2 version of Draw; it is called only when the object is used
		/// through that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILocatorRectangle2.Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame Parent);
		/// <summary>
		/// Takes a display and the parent map frame, like Draw. It is public, so it can be called
		/// on the class without a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawExtent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay mapDisplay, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame Parent);
		/// <summary>
		/// Draws the leader on the display it is given, with the parent map frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawLeader([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay layoutDisplay, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame Parent);
		#endregion
		#region IPersistStream Members
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// A nonzero fClearDirty asks the object to clear its dirty flag once it has saved itself
        /// into the stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		#endregion
		#region IPersist Members
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
		#endregion

		// IFrameProperties members, as the interface declares them.
		extern ESRI.ArcGIS.Carto.IBorder IFrameProperties.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// Like Border on the line above, this is the IFrameProperties slot for the background; its
		/// getter and setter are both forwarded to the COM object.
		/// </summary>
		extern ESRI.ArcGIS.Carto.IBackground IFrameProperties.Background { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
	}
}
