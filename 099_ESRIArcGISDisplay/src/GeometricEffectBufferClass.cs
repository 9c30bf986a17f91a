/*
 * Exposes a native COM class to .NET, and every member is an extern call that the runtime forwards
 * to the COM object. Constructing the class with new activates that object from the CLSID in the
 * Guid attribute, and no logic runs in managed code. The members share only the state of that one
 * native object. They cover four jobs: producing geometry with Reset and NextGeometry, reading and
 * writing graphic attributes by int id, editing attributes through ModifyAttributes, and
 * persistence together with the elteLixVersion check. With ClassInterfaceType.None no class
 * interface is generated, so COM callers reach the object only through the listed interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// Summary description for GeometricEffectBufferClass.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("8F467AB7-8C02-42ED-9E3B-15217730405A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GeometricEffectBufferClass : GeometricEffectBuffer, IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, IPersist, IPersistStream, IDocumentVersionSupportGEN
	{
		/// <summary>
		/// NextGeometry takes no argument, so the geometry it works from can only come from an
		/// earlier Reset on the same instance; call Reset first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry NextGeometry();

		/// <summary>
		/// SpecialName and the get_/set_ prefixes mark these as accessors of COM properties indexed
		/// by attrId, which C# cannot declare as properties, so callers invoke them as methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGraphicAttributeType get_Type([In] int attrId);

		/// <summary>
		/// UnmanagedType.Struct marshals the value as a VARIANT, so set_Value accepts only objects
		/// that map to one, such as numbers, strings or COM objects.
		/// </summary>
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
		/// These three members are implemented explicitly, so they are reachable only through an
		/// IGraphicAttributes2 reference and not on the class type.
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ModifyAttributes([In] [MarshalAs(UnmanagedType.Struct)] object editParams, [In] [MarshalAs(UnmanagedType.Struct)] object attrArray);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL carried as int; nonzero asks the object to clear its dirty
		/// state after writing, and zero leaves it set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
	}
}
