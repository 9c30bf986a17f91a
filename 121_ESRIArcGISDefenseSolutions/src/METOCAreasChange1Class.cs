/*
 * Wraps a COM renderer object for .NET. Every member is an extern InternalCall, so the runtime
 * forwards each call to the COM object and converts the arguments as the MarshalAs attributes
 * describe. CanRender and CanRenderFeature test a feature class or a single feature. RenderFeature
 * and RenderCursor draw into a caller-supplied IDisplayList, and the GraphicBy methods return
 * ICachedGraphic objects. State is persisted through two separate schemes, IPersistStream and
 * IPersistVariant, and ITacticalGraphicRenderer2 adds text size, affiliation color and style
 * settings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DefenseSolutions
{
	/// <summary>
	/// ComImport together with this Guid makes `new` ask COM for the object with this CLSID.
	/// ClassInterfaceType.None means callers reach it only through the listed interfaces.
	/// </summary>
	[Guid("96908823-BD29-400E-8FD7-5FBFAE3EA772")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class METOCAreasChange1Class : METOCAreasChange1, IMETOCAreasChange1, ICacheRenderer, IRendererInfo, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersistVariant, ITacticalGraphicRenderer, IConstructTacticalElement, IGraphicDefSet, ITacticalGraphicRenderer2, ESRI.ArcGIS.esriSystem.IClassID
	{
		/// <summary>
		/// Part of IPersistStream: reports the CLSID that is written alongside saved data, so a
		/// reader can later create the same class again.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// Under the COM IPersistStream contract, a nonzero fClearDirty clears the dirty state
		/// after the write, while zero leaves it as it was.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Reports an upper bound, as an unsigned 64-bit count, on the bytes that Save(IStream)
		/// would write. Callers can use it to size a stream before saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// The IPersistVariant identifier, marshaled back to .NET as a COM interface pointer.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.UID ID
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Variant-stream persistence is separate from the IStream pair above, so data saved by one
		/// Save should be read back with the matching Load.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRenderFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);

		/// <summary>
		/// Adds output to the given IDisplayList rather than returning a graphic. GraphicByFeature
		/// is the variant that returns an ICachedGraphic instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RenderFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature, [In, MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICachedGraphic GraphicByFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);

		/// <summary>
		/// Takes a whole IFeatureCursor, so the COM side reads the features from the cursor rather
		/// than receiving them one at a time.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RenderCursor([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor Cursor, [In, MarshalAs(UnmanagedType.Interface)] IDisplayList DisplayList);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICachedGraphic GraphicByTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRenderTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

		/// <summary>
		/// Builds an ITacticalElement from an affiliation, an echelon, a graphic definition,
		/// reference bounds and a location. HasZ says whether the geometry carries heights.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITacticalElement ReturnSampleElement([In] mole2525BAffiliationsEnum Affiliation, [In] mole2525BEchelonsEnum Echelon, [In, MarshalAs(UnmanagedType.Interface)] IGraphicDef GraphicDef, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ReferenceBounds, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] bool HasZ);

		/// <summary>
		/// An explicit ITacticalGraphicRenderer2 member: it is reachable only through a reference
		/// of that interface type, not through the class.
		/// </summary>
		extern double ITacticalGraphicRenderer2.TextSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern bool ITacticalGraphicRenderer2.UsesAffiliationColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern ITacticalGraphicStyle ITacticalGraphicRenderer2.Style
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Shares its name and signature with the public GraphicByTacticalElement. A call made
		/// through an ITacticalGraphicRenderer2 reference binds to this explicit implementation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ICachedGraphic ITacticalGraphicRenderer2.GraphicByTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ITacticalGraphicRenderer2.CanRenderTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern System.Guid GetCLSID();

		/// <summary>
		/// The COM BSTR result is converted into a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetProgID();
        /// <summary>
        /// Read-only ISet of graphic definitions exposed through IGraphicDefSet.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GraphicDefSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
