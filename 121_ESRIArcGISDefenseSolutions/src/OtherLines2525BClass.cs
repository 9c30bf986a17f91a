/*
 * Declares a managed wrapper for a COM class whose members all run outside managed code. The
 * attributes on the class let the runtime create the underlying COM object from its GUID, and each
 * extern InternalCall member is forwarded to the matching method on one of the object's
 * interfaces. The members cover persistence through both stream and variant-stream interfaces,
 * feature and cursor rendering through ICacheRenderer, tactical-element rendering through two
 * versions of the renderer interface, sample element construction, renderer identification and a
 * read-only graphic definition set. No state is kept on the managed side; any state the members
 * share lives inside the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DefenseSolutions
{
	/// <summary>
	/// ComImport with the Guid makes a new OtherLines2525BClass create the COM object registered
	/// under that class ID. ClassInterfaceType.None stops a class interface being generated, so
	/// callers reach members only through the listed interfaces, and FCanCreate marks the type as
	/// creatable.
	/// </summary>
	[ComImport]
	[Guid("DF486974-CEA7-4B9D-8B42-A5EB76D8412F")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class OtherLines2525BClass : OtherLines2525B, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersistVariant, ICacheRenderer, ITacticalGraphicRenderer, IConstructTacticalElement, IGraphicDefSet, IOtherLines2525B, IRendererInfo, ITacticalGraphicRenderer2, ESRI.ArcGIS.esriSystem.IClassID
	{
		#region IClassID interface Members

		/// <summary>
		/// Writes the class ID through the out parameter; like every extern member here, its body
		/// is supplied by the runtime's forwarding to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		#endregion

		#region IPersistStream interface Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is an int because it mirrors the IPersistStream signature, where a nonzero
		/// value asks the object to clear its dirty state once the save is done.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		#endregion

		#region IPersistVariant interface Members

		public virtual extern ESRI.ArcGIS.esriSystem.UID ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// This Load and the Save below overload the stream versions by parameter type,
		/// IVariantStream instead of IStream, so the argument's type decides which persistence
		/// interface is used.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);

		#endregion

		#region ICacheRenderer interface Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRenderFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RenderFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature, [In, MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

		/// <summary>
		/// MarshalAs(UnmanagedType.Interface) passes the display and feature, and returns the
		/// ICachedGraphic, as typed COM interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICachedGraphic GraphicByFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RenderCursor([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor Cursor, [In, MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

		#endregion

		#region ITacticalGraphicRenderer interface Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICachedGraphic GraphicByTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRenderTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

		#endregion

		#region IConstructTacticalElement interface Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITacticalElement ReturnSampleElement([In] mole2525BAffiliationsEnum Affiliation, [In] mole2525BEchelonsEnum Echelon, [In, MarshalAs(UnmanagedType.Interface)] IGraphicDef GraphicDef, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ReferenceBounds, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] bool HasZ);

		#endregion

		#region ITacticalGraphicRenderer2 interface Members

		/// <summary>
		/// The ITacticalGraphicRenderer2 members are explicit interface implementations, so
		/// TextSize, UsesAffiliationColor and Style can only be reached through a reference typed
		/// as ITacticalGraphicRenderer2.
		/// </summary>
		extern double ESRI.ArcGIS.DefenseSolutions.ITacticalGraphicRenderer2.TextSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool ESRI.ArcGIS.DefenseSolutions.ITacticalGraphicRenderer2.UsesAffiliationColor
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
		/// GraphicByTacticalElement and CanRenderTacticalElement are declared twice: the public
		/// pair above serves ITacticalGraphicRenderer and this explicit pair serves
		/// ITacticalGraphicRenderer2, so the interface type of the reference picks which one is
		/// called.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ICachedGraphic ESRI.ArcGIS.DefenseSolutions.ITacticalGraphicRenderer2.GraphicByTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.DefenseSolutions.ITacticalGraphicRenderer2.CanRenderTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

		#endregion

		#region IRendererInfo interface Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern Guid GetCLSID();

		/// <summary>
		/// The ProgID comes back as a COM BSTR and is converted to a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetProgID();

		#endregion
        /// <summary>
        /// GraphicDefSet has only a getter, so callers can read the set of graphic definitions but
        /// cannot replace it through this property.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GraphicDefSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
