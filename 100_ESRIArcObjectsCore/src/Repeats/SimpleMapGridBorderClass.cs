/*
 * Binds managed code to the native simple map grid border COM object, created from its Guid, and
 * each extern member forwards to it. Draw paints the border on a display from the frame geometry
 * and the map geometry. The IPersistStream members save and restore the border through a stream.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI
{
	namespace ArcObjects.Core
	{
		//
		// Wrapper class for ESRI.SimpleMapGridBorder
		//
		[TypeLibType(TypeLibTypeFlags.FCanCreate)]
		[ClassInterface(ClassInterfaceType.None)]
		[Guid("AC81ECFB-9EE4-11D2-AADF-000000000000")]
		[ComImport]
		public class SimpleMapGridBorderClass : ESRI.ArcObjects.Core.SimpleMapGridBorder, IMapGridBorder, ISimpleMapGridBorder, IGraphicsComposite, IPersistStream
		{
			//
			// Implementation of member functions
			//
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Draw(
				[In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
				[In, MarshalAs(UnmanagedType.Interface)] IGeometry frameGeometry,
				[In, MarshalAs(UnmanagedType.Interface)] IGeometry mapGeometry);
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void GetClassID(out Guid pClassID);
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void IsDirty();
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Load(
				[In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
			/// <summary>
			/// A nonzero fClearDirty marks the border clean once it has been written.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Save(
				[In, MarshalAs(UnmanagedType.Interface)] IStream pstm,
				[In] int fClearDirty);
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void GetSizeMax(
				out _ULARGE_INTEGER pcbSize);
		}
	}
}
