/*
 * Exposes a creatable native COM object, identified by the Guid on the class, to .NET code. Every
 * member is an extern InternalCall, so each call goes straight to the native object, and a failing
 * HRESULT comes back as an exception. Callers create it with new and use it in three ways: as a
 * feature renderer (CanRender, RenderFeature, RenderCursor, GraphicByFeature), as a builder of
 * sample tactical elements, and as a persistable object through either the IStream or the
 * IVariantStream Load/Save pair. The class has no fields, so settings such as text size and style
 * live only in the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DefenseSolutions
{
	/// <summary>
	/// ComImport with a Guid makes new create the native object by this CLSID.
	/// ClassInterfaceType.None means no class interface is generated, so late-bound callers reach
	/// the members only through the interfaces listed.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("02768BD2-CD5E-435D-9CF3-0FE61876BA78")]
	public class METOCPointsChange1Class : METOCPointsChange1, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersistVariant, ICacheRenderer, ITacticalGraphicRenderer, IConstructTacticalElement, IGraphicDefSet, IMETOCPointsChange1, IRendererInfo, ITacticalGraphicRenderer2, ESRI.ArcGIS.esriSystem.IClassID
	{
		/// <summary>
		/// The CLSID comes back through the out parameter rather than as the return value, unlike
		/// GetCLSID further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL passed as an int: nonzero asks the object to clear its dirty
		/// state after writing, and zero leaves it as it was.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Reports through pcbSize the most bytes Save could write, as a 64-bit unsigned struct.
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
		/// This Load and the Save after it are the variant-stream pair; they are told apart from
		/// the IStream overloads only by parameter type.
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
		/// Takes a feature cursor instead of a single feature, with the same Display and
		/// DisplayList roles as RenderFeature.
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
		/// All six arguments are input-only. The new element comes back as an interface pointer,
		/// and a native failure comes back as an exception rather than null.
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
		/// This is an explicit implementation, so TextSize, UsesAffiliationColor and Style can only
		/// be reached through an ITacticalGraphicRenderer2 reference, not on the class itself.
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
		/// A call made through an ITacticalGraphicRenderer2 reference binds here, not to the public
		/// method with the same signature above. The same holds for CanRenderTacticalElement below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ICachedGraphic ITacticalGraphicRenderer2.GraphicByTacticalElement(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display,
			[In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ITacticalGraphicRenderer2.CanRenderTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

		/// <summary>
		/// Returns the CLSID by value, whereas GetClassID hands it back through an out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern Guid GetCLSID();

		/// <summary>
		/// The string is marshalled as a BSTR and converted to a managed string on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetProgID();
        /// <summary>
        /// Get-only. The set of graphic definitions comes from the native object as an ISet
        /// interface pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GraphicDefSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
