/*
 * Wraps a native COM class for .NET use, and each member is an extern call that the runtime routes
 * to the COM object. Constructing the class with new activates that object through COM, using the
 * CLSID in the Guid attribute. The members share only that object's state. They cover producing
 * geometry with Reset and then NextGeometry, attribute access and editing by int id, stream
 * persistence, and the elteLixVersion support check. No class interface is generated, so COM
 * callers use the implemented interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// Summary description for GeometricEffectCutClass.
	/// </summary>
	[ComImport]
	[Guid("BA1849B9-4640-42B2-ABCF-D7F4CBF2F3D1")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GeometricEffectCutClass : GeometricEffectCut, IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, IPersist, IPersistStream, IDocumentVersionSupportGEN
	{
		/// <summary>
		/// Passes the input geometry as a COM interface pointer; NextGeometry has no parameter, so
		/// its results can depend only on the geometry given here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry NextGeometry();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGraphicAttributeType get_Type([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Value([In] int attrId, [In] [MarshalAs(UnmanagedType.Struct)] object val);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_IDByName([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// These members are explicitly implemented, so GraphicAttributeCount, the int indexer and
		/// ClassName can be called only after casting to IGraphicAttributes2.
		/// </summary>
		extern int IGraphicAttributes2.GraphicAttributeCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IGraphicAttributes2.this[[In] int attrIndex]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IGraphicAttributes2.ClassName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ClassCaption([In] esriGeometryType geomType);

		/// <summary>
		/// Both arguments are VARIANTs, so any value, arrays included, is passed as object and
		/// marshaled by its runtime type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ModifyAttributes([In] [MarshalAs(UnmanagedType.Struct)] object editParams, [In] [MarshalAs(UnmanagedType.Struct)] object attrArray);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// IPersist and IPersistStream each declare GetClassID; the public method answers calls
		/// made through IPersist, and this explicit one answers calls made through IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Reports through the out parameter the maximum byte count Save may write, as an unsigned
		/// 64-bit structure, so callers can size a stream beforehand.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
	}
}
