/*
 * Binds a managed class to a native sequential-image exporter coclass and forwards every call to
 * that object. It has a single set of public members, with no explicit implementations. Those
 * members therefore satisfy ISequentialImageExporter and IVideoExporter2 implicitly, and a call
 * through either interface reaches the same declaration. Events arrive through
 * IAnimationEvents_Event, wired by the runtime via the connection-point methods.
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
	[Guid("F0A18E60-F2BD-441D-9E0B-767D6A01D78B")]
	[ComSourceInterfaces(typeof(IAnimationEvents))]
	public class AnimationExporterSeqImagesClass : AnimationExporterSeqImages, ISequentialImageExporter, IAnimationEvents_Event, IVideoExporter2, IConnectionPointContainer
	{
        /// <summary>
        /// This one declaration serves the export call of both interfaces. Its arguments are In
        /// interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExportAnimation([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTracks pTracks, [In, MarshalAs(UnmanagedType.Interface)] IAGAnimationEnvironment pAnimEnv,[In, MarshalAs(UnmanagedType.Interface)] IStatusBar pStatusBar);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutCustomSize([In] int width, [In] int height);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCustomSize(out int pWidth, out int pHeight);

		/// <summary>
		/// Optional lets COM callers omit the duration, which is passed as a double by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExportVideoFromImages([In, Optional] double duration);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExportVideoFromTimeSlider();

		/// <summary>
		/// This member, with FindConnectionPoint, implements IConnectionPointContainer, the lookup
		/// that event subscription relies on.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref System.Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
	}
}
