/*
 * Declares managed bindings for two COM classes so .NET code can create and call them: a record of
 * settings for one globe layer, and a collection of such records. Each coclass interface names its
 * class through CoClass, so writing new GlobeLayerInfo() or new GlobeLayerInfos() yields the
 * matching Class object. Every member is an extern InternalCall stub with no managed body, and the
 * runtime forwards each call to the underlying COM object. Strings are marshaled as BSTRs and
 * object results as interface pointers. Both classes can write and read their state as XML through
 * IXMLSerialize and as binary through IPersistStream.
 */
namespace ESRI.ArcGIS.GlobeCore
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;
	using stdole;

	/// <summary>
	/// Coclass interface whose CoClass attribute makes new GlobeLayerInfo() create a
	/// GlobeLayerInfoClass; a variable of this type can be used as any of the five listed
	/// interfaces without a cast.
	/// </summary>
	[ComImport]
	[CoClass(typeof(GlobeLayerInfoClass))]
	[Guid("FFF647EA-61F9-460B-B65A-293AF8C35D21")]
	public interface GlobeLayerInfo : IGlobeLayerInfo, IGlobeLayerInfo2, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
	}

	/// <summary>
	/// Coclass interface for the collection, listing only IGlobeLayerInfos and IXMLSerialize, so
	/// stream persistence and version support on GlobeLayerInfosClass need a cast to those
	/// interfaces.
	/// </summary>
	[ComImport]
	[Guid("1956BA08-B79A-4F33-A1E2-39E0C9FCA483")]
	[CoClass(typeof(GlobeLayerInfosClass))]
	public interface GlobeLayerInfos : IGlobeLayerInfos, ESRI.ArcGIS.esriSystem.IXMLSerialize
	{
	}

	/// <summary>
	/// FCanCreate marks the class as creatable, and ClassInterfaceType.None means no class
	/// interface is generated, so callers reach members only through the listed interfaces.
	/// </summary>
	[ComImport]
	[Guid("FFF647EA-61F9-460B-B65A-293AF8C35D21")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class GlobeLayerInfoClass : GlobeLayerInfo, IGlobeLayerInfo, IGlobeLayerInfo2, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		/// <summary>
		/// IGlobeLayerInfo2 members are implemented explicitly and have only getters, so they are
		/// read-only and reachable only through an IGlobeLayerInfo2 reference, for example
		/// ((IGlobeLayerInfo2)info).ID.
		/// </summary>
		extern int IGlobeLayerInfo2.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// BStr marshaling converts the returned COM BSTR into a .NET string; the other string
		/// getters below follow the same rule.
		/// </summary>
		extern string IGlobeLayerInfo2.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IGlobeLayerInfo2.Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool IGlobeLayerInfo2.Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IGlobeLayerInfo2.Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Interface marshaling wraps the returned COM pointer in a runtime callable wrapper typed
		/// as IEnvelope; Fields and GraphicsLayer are returned the same way.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope IGlobeLayerInfo2.Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IFields IGlobeLayerInfo2.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string IGlobeLayerInfo2.DisplayField
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern int IGlobeLayerInfo2.Transparency
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IGlobeLayerInfo2.IsComposite
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IGlobeLayerInfo2.IsGroup
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IGlobeLayerInfo2.ParentLayerID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Enum results such as this one cross the COM boundary as their underlying integer values.
		/// </summary>
		extern esriGlobeDataType IGlobeLayerInfo2.DataType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern double IGlobeLayerInfo2.MaximumDistance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern double IGlobeLayerInfo2.MinimumDistance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IGlobeLayerInfo2.PerTileVisibility
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IGlobeLayerInfo2.Use16ColorBits
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IGlobeLayerInfo2.Use16ElevationBits
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IGlobeLayerInfo2.LossyCompression
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern short IGlobeLayerInfo2.CompressionQuality
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// FRestricted marks this getter as restricted in the type library, which hides it from
		/// type-library browsers and scripting clients; managed callers can still call it.
		/// </summary>
		extern bool IGlobeLayerInfo2.HasOIDs
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			get;
		}

		extern bool IGlobeLayerInfo2.Scale3DSymbols
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IGlobeLayerInfo2.BaseImageDrawingPriority
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IGlobeLayerInfo2.FloatingSeeThroughOrder
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern esriGlobeImageSamplingMode IGlobeLayerInfo2.ImageSamplingMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern double IGlobeLayerInfo2.MinimumCellSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IGlobeLayerInfo2.IsDynamicallyRasterized
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern double IGlobeLayerInfo2.SymbologyScalingFactor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IGlobeLayerInfo2.IsExtruded
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IGlobeLayerInfo2.MaxFeatureLevelOfDetail
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Restricted in the type library in the same way as HasOIDs.
		/// </summary>
		extern bool IGlobeLayerInfo2.IsConsolidatedParent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			get;
		}

		extern int IGlobeLayerInfo2.ImageCatalogCrossoverLevel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IGlobeLayerInfo2.BaseSurfaceID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern esriGlobeLayerBaseOption IGlobeLayerInfo2.BaseOption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IGlobeLayerInfo2.ElevationExpression
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern double IGlobeLayerInfo2.Offset
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern double IGlobeLayerInfo2.ZFactor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IGlobeLayerInfo2.HasElevationValues
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IGlobeLayerInfo2.UseElevationValues
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The extrusion and face-culling enums come from the Analyst3D namespace, so that assembly
		/// must be referenced to use these getters.
		/// </summary>
		extern ESRI.ArcGIS.Analyst3D.esriExtrusionType IGlobeLayerInfo2.ExtrusionType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IGlobeLayerInfo2.ExtrusionExpression
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool IGlobeLayerInfo2.Illuminate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IGlobeLayerInfo2.SmoothShading
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ESRI.ArcGIS.Analyst3D.esri3DFaceCulling IGlobeLayerInfo2.FaceCulling
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern IGlobeGraphicsLayer IGlobeLayerInfo2.GraphicsLayer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string IGlobeLayerInfo2.CopyrightText
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Serialize and Deserialize exchange the object's state through an IXMLSerializeData that
		/// the caller supplies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// GetClassID is declared twice: this public one fills the IPersistStream slot and the
		/// explicit IPersist one below fills the separate IPersist slot, because each COM interface
		/// has its own vtable entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// Declared void, so the HRESULT does not reach the caller; only a failing HRESULT shows
		/// up, as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Load and Save use a binary IStream; in Save, fClearDirty is a COM BOOL carried as an
		/// int, and a nonzero value asks the object to clear its dirty flag after writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Returns an upper bound on the bytes Save will write, as a 64-bit unsigned value in
		/// _ULARGE_INTEGER.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);

		/// <summary>
		/// Implemented implicitly as public virtual, so it can be called on the class directly,
		/// unlike the IGlobeLayerInfo2 getters.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}

	/// <summary>
	/// Creatable COM collection of IGlobeLayerInfo items; its collection members are public virtual
	/// and so can be called on the class directly.
	/// </summary>
	[ComImport]
	[Guid("E042846E-B739-46F4-BE8B-CE297ECC7EC9")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GlobeLayerInfosClass : GlobeLayerInfos, IGlobeLayerInfos, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		/// <summary>
		/// Remove and Insert take a position in the collection; the COM object decides what an
		/// out-of-range index does, and if it returns a failure HRESULT the caller gets an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		/// <summary>
		/// Add and Insert accept any object that exposes IGlobeLayerInfo, passed as a COM interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] IGlobeLayerInfo pLayerInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int index, [In] [MarshalAs(UnmanagedType.Interface)] IGlobeLayerInfo pLayerInfo);

		/// <summary>
		/// Serialization of the collection uses the same IXMLSerialize and IPersistStream pair as
		/// GlobeLayerInfoClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Explicit IPersist slot, paired with the public GetClassID above as in
		/// GlobeLayerInfoClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);

		/// <summary>
		/// Public virtual implementation of IXMLVersionSupport, returned as a BSTR.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
