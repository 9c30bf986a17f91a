/*
 * Exposes the native COM object named by this class's Guid to .NET, with every member an extern
 * InternalCall that goes straight to that object; a failing HRESULT comes back as an exception.
 * One instance can test and render features or feature cursors, return cached graphics for
 * features or tactical elements, build sample elements, and save or load itself through either the
 * IStream or the IVariantStream pair. No managed state exists, since the class has no fields: text
 * size, affiliation colouring and style are read and written on the native side through
 * ITacticalGraphicRenderer2.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DefenseSolutions
{
	/// <summary>
	/// Because of ComImport and the Guid, new creates the native coclass. With
	/// ClassInterfaceType.None, late-bound callers see only the listed interfaces, not a generated
	/// class interface.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("AE3334F7-A79A-41AC-AC91-3566BB9318AE")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MSAreas2525BClass : MSAreas2525B, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersistVariant, ICacheRenderer, ITacticalGraphicRenderer, IConstructTacticalElement, IGraphicDefSet, IMSAreas2525B, IRendererInfo, ITacticalGraphicRenderer2, ESRI.ArcGIS.esriSystem.IClassID
	{
		/// <summary>
		/// The CLSID comes back through the out parameter, unlike GetCLSID, which returns it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// A nonzero fClearDirty asks the object to clear its dirty state once the stream is
		/// written; zero leaves it untouched.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// pcbSize receives the upper bound on the bytes Save writes, as an unsigned 64-bit struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		public virtual extern ESRI.ArcGIS.esriSystem.UID ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// This Load and the next Save take an IVariantStream; only the parameter type separates
		/// them from the IStream overloads.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRenderFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RenderFeature(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature,
			[In, MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICachedGraphic GraphicByFeature(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);

		/// <summary>
		/// Works over a feature cursor, with Display and DisplayList in the same roles as in
		/// RenderFeature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RenderCursor(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor Cursor,
			[In, MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICachedGraphic GraphicByTacticalElement(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display,
			[In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRenderTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

		/// <summary>
		/// Every argument is input-only. The element comes back as an interface pointer, and a
		/// native failure comes back as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITacticalElement ReturnSampleElement(
			[In] mole2525BAffiliationsEnum Affiliation,
			[In] mole2525BEchelonsEnum Echelon,
			[In, MarshalAs(UnmanagedType.Interface)] IGraphicDef GraphicDef,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ReferenceBounds,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location,
			[In] bool HasZ);

		/// <summary>
		/// These three properties are explicit implementations, visible only after casting to
		/// ITacticalGraphicRenderer2.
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
		/// Calls through ITacticalGraphicRenderer2 resolve to this explicit declaration, not to the
		/// public GraphicByTacticalElement above. The same holds for CanRenderTacticalElement
		/// below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ICachedGraphic ITacticalGraphicRenderer2.GraphicByTacticalElement(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display,
			[In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ITacticalGraphicRenderer2.CanRenderTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern Guid GetCLSID();

		/// <summary>
		/// The BSTR result is converted to a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetProgID();
        /// <summary>
        /// Read-only property that returns the native set of graphic definitions as an ISet
        /// interface pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GraphicDefSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
