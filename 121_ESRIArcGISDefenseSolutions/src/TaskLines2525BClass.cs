/*
 * Wraps a native COM renderer for task-line tactical graphics, with the same member layout as the
 * task-area wrapper. Constructing it makes COM create the object for its CLSID, and every extern
 * call is handed to that native instance. Persistence uses either the IStream members (GetClassID,
 * Load, Save, GetSizeMax) or the IVariantStream Load and Save pair. Rendering accepts a feature, a
 * cursor or a tactical element, and ReturnSampleElement produces an example element for a chosen
 * graphic definition.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DefenseSolutions
{
	/// <summary>
	/// Coclass definition for TaskLines2525B.
	/// </summary>
	[ComImport]
	[Guid("C3D3BC1B-4A9D-4915-A70E-CC5D4D0AC57A"), ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TaskLines2525BClass : TaskLines2525B, IPersistStream, IPersistVariant, ICacheRenderer, ITacticalGraphicRenderer, IConstructTacticalElement, IGraphicDefSet, ITaskLines2525B, IRendererInfo, ITacticalGraphicRenderer2, IClassID
	{
		/// <summary>
		/// Yields the CLSID under which a saved stream can later be reloaded into a fresh instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Reads back what the IStream Save below writes; the data has to come from a compatible
		/// Save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// When fClearDirty is nonzero, the native object resets its dirty state after writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// pcbSize receives the maximum number of bytes Save may need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		public virtual extern UID ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// These are the IVariantStream counterparts of the Load and Save pair above, used by
		/// callers holding IPersistVariant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

		/// <summary>
		/// CanRender checks a whole feature class, and CanRenderFeature checks one feature; both
		/// answers come from native code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRenderFeature([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RenderFeature([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In, MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICachedGraphic GraphicByFeature([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);

		/// <summary>
		/// Renders each feature returned by the cursor in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RenderCursor([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IFeatureCursor Cursor, [In, MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICachedGraphic GraphicByTacticalElement([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRenderTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

		/// <summary>
		/// Creates an example element from the given affiliation and echelon; Location and
		/// ReferenceBounds cross as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITacticalElement ReturnSampleElement([In] mole2525BAffiliationsEnum Affiliation, [In] mole2525BEchelonsEnum Echelon, [In, MarshalAs(UnmanagedType.Interface)] IGraphicDef GraphicDef, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope ReferenceBounds, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] bool HasZ);

		/// <summary>
		/// Explicit interface property, so code must cast to ITacticalGraphicRenderer2 to read or
		/// set the text size.
		/// </summary>
		extern double ITacticalGraphicRenderer2.TextSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool ITacticalGraphicRenderer2.UsesAffiliationColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Getter and setter exchange the style object as a COM interface pointer.
		/// </summary>
		extern ITacticalGraphicStyle ITacticalGraphicRenderer2.Style
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Explicit duplicate for ITacticalGraphicRenderer2; the public method above answers calls
		/// made through this type or any other listed interface that declares it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ICachedGraphic ITacticalGraphicRenderer2.GraphicByTacticalElement([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ITacticalGraphicRenderer2.CanRenderTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern Guid GetCLSID();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetProgID();
        /// <summary>
        /// Exposes the renderer's graphic definitions as a native set, read-only from C#.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GraphicDefSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
