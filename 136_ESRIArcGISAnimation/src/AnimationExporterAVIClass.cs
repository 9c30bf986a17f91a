/*
 * Binds a managed class to a native animation exporter coclass, forwarding each call to that
 * object. IVideoExporter is implemented with public members. Three IVideoExporter2 members are
 * implemented explicitly, so the declaration used depends on the reference type held, though both
 * paths reach the native object. Events raised during an export arrive through
 * IAnimationEvents_Event, which the runtime connects through the connection-point methods.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Animation
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("4463EAB5-FFA6-49A3-8E39-97F4BDF0904A")]
	[ComSourceInterfaces(typeof(IAnimationEvents))]
	public class AnimationExporterAVIClass : AnimationExporterAVI, IVideoExporter, IAnimationEvents_Event, IVideoExporter2, IConnectionPointContainer
	{
		#region IVideoExporter Members
		/// <summary>
		/// The tracks, environment and status bar are each passed as an In interface pointer, so
		/// the call does not marshal them back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExportAnimation([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTracks pTracks, [In, MarshalAs(UnmanagedType.Interface)] IAGAnimationEnvironment pAnimEnv, [In, MarshalAs(UnmanagedType.Interface)] IStatusBar pStatusBar);

		/// <summary>
		/// Width and height are plain 32-bit ints passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutCustomSize([In] int width, [In] int height);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCustomSize(out int pWidth, out int pHeight);

		#endregion
		#region IVideoExporter2 Members

		/// <summary>
		/// This explicit implementation is reached only through an IVideoExporter2 reference, never
		/// through the class type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IVideoExporter2.ExportAnimation([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTracks pTracks, [In, MarshalAs(UnmanagedType.Interface)] IAGAnimationEnvironment pAnimEnv, [In, MarshalAs(UnmanagedType.Interface)] IStatusBar pStatusBar);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IVideoExporter2.PutCustomSize([In] int width, [In] int height);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IVideoExporter2.GetCustomSize(out int pWidth, out int pHeight);

		/// <summary>
		/// Optional lets COM callers omit duration. It is still typed as a double passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExportVideoFromImages([In, Optional] double duration);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExportVideoFromTimeSlider();

		/// <summary>
		/// These public members satisfy IConnectionPointContainer even though they sit inside the
		/// IVideoExporter2 region.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref System.Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);

		#endregion
	}
}
