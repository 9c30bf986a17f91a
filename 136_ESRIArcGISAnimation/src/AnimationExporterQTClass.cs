/*
 * Binds a managed class to another native exporter coclass, identified by its own Guid, and
 * forwards every call to that object. IVideoExporter is met by public members. The IVideoExporter2
 * export and size members are implemented explicitly and are reached only through that interface,
 * while the image, time-slider and connection-point members stay public. Exporter events reach
 * managed handlers via IAnimationEvents_Event and the connection-point lookup.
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
	[Guid("B645CDAD-AC53-470C-8E75-C63E94440C20")]
	[ComSourceInterfaces(typeof(IAnimationEvents))]
	public class AnimationExporterQTClass : AnimationExporterQT, IVideoExporter, IAnimationEvents_Event, IVideoExporter2, IConnectionPointContainer
	{
		#region IVideoExporter Members
		/// <summary>
		/// All three arguments are passed as In interface pointers and are not marshalled back
		/// after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExportAnimation([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTracks pTracks, [In, MarshalAs(UnmanagedType.Interface)] IAGAnimationEnvironment pAnimEnv, [In, MarshalAs(UnmanagedType.Interface)] IStatusBar pStatusBar);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutCustomSize([In] int width, [In] int height);

		/// <summary>
		/// Width and height return through out ints, in the same order PutCustomSize takes them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCustomSize(out int pWidth, out int pHeight);
		#endregion
		#region IVideoExporter2
		/// <summary>
		/// Only an IVideoExporter2 reference dispatches here. A call through the class type uses
		/// the public ExportAnimation above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IVideoExporter2.ExportAnimation([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTracks pTracks, [In, MarshalAs(UnmanagedType.Interface)] IAGAnimationEnvironment pAnimEnv, [In, MarshalAs(UnmanagedType.Interface)] IStatusBar pStatusBar);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IVideoExporter2.PutCustomSize([In] int width, [In] int height);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IVideoExporter2.GetCustomSize(out int pWidth, out int pHeight);

		/// <summary>
		/// Optional allows COM callers to leave the duration out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExportVideoFromImages([In, Optional] double duration);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExportVideoFromTimeSlider();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);

		/// <summary>
		/// The riid is passed by reference to match the pointer the COM signature expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref System.Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);

		#endregion
	}
}
