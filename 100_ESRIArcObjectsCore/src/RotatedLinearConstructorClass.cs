/*
 * Wraps a creatable COM dimension constructor for managed callers: the runtime forwards every
 * extern member to the COM object, and no state is kept on the managed side. The methods cover
 * setup against an edit extension, building a dimension on a feature from a geometry and a style,
 * and a feedback sequence started from a point or a shape.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("922B5D7E-330B-4BD3-8C5B-58B84DF5722F")]
	public class RotatedLinearConstructorClass : RotatedLinearConstructor, IDimensionConstructor, ISupportErrorInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConstructDimension([In] [MarshalAs(UnmanagedType.Interface)] IDimensionFeature Feature, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] [MarshalAs(UnmanagedType.Interface)] IDimensionStyle Style);

		/// <summary>
		/// Startup and Shutdown are separate calls, and nothing in this class enforces their order,
		/// so any required sequence is up to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup([In] [MarshalAs(UnmanagedType.Interface)] IDimensionEditExtension Extension);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDisplayFeedback CreateFeedback();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartFeedback([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] [MarshalAs(UnmanagedType.Interface)] IDimensionStyle Style);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddFeedbackPoint([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopFeedback();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartFeedbackFromShape([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Shape, [In] [MarshalAs(UnmanagedType.Interface)] IDimensionStyle Style);

		/// <summary>
		/// riid is passed by reference but marked [In], so the Guid goes to the COM object and
		/// nothing is copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
