/*
 * Declares managed wrappers for three COM classes of the schematic library, so .NET code can
 * create them or receive them and call them through their interfaces. Every member is an extern
 * marked InternalCall, so the runtime forwards each call to the underlying COM object and no
 * method body runs in managed code. The classes share no state in this code. Each is bound to its
 * COM class by its Guid attribute, and callers reach members through the listed interfaces because
 * ClassInterfaceType.None generates no class interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Schematic
{

/// <summary>
/// With ComImport and FCanCreate, creating this connection class with new asks COM to instantiate
/// the class identified by this Guid. It combines stream persistence, error-info support and an
/// Open call.
/// </summary>
[Guid("5EE6B33E-81E9-41A0-93E4-1DDF33C85BD0")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComImport]
public class SchematicGDBSdeConnectionClass : SchematicGDBSdeConnection, IPersistStream, ISupportErrorInfo, ISchematicConnection
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void GetClassID(out Guid pClassID);
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void IsDirty();
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
	/// <summary>
	/// fClearDirty is passed as an int rather than a bool, following the COM BOOL convention, where
	/// a nonzero value asks for the dirty flag to be cleared after saving.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Open();
}

/// <summary>
/// Unlike the other two classes, this one lacks the FCanCreate type library flag. It exposes
/// diagram contents as features filtered by element type, name or element class, and also acts as a
/// geodataset.
/// </summary>
[Guid("A67D8140-5851-4902-8748-35627CC375EA")]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class SchematicInMemoryDiagramClass : 
	SchematicInMemoryDiagram, 
	ISchematicInMemoryDiagram, 
	IGeoDataset, 
	ISchematicObject, 
	ISchematicInMemoryObject, 
	ISchematicInMemoryFeatureClassContainer
{
	/// <summary>
	/// Extent and SpatialReference are implemented explicitly for IGeoDataset, so they are visible
	/// only through that interface. The public get_Extent and get_SpatialReference methods below
	/// are separate declarations.
	/// </summary>
	extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IGeoDataset.Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IGeoDataset.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] ILayer Layer);
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Refresh();
	/// <summary>
	/// Name is marshaled as a BSTR. This lookup pairs an element type with a name to return a
	/// single feature, while the two methods after it return enumerations.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern ISchematicInMemoryFeature GetSchematicInMemoryFeatureByType(
		[In] esriSchematicElementType ElementType, 
		[In][MarshalAs(UnmanagedType.BStr)] string Name);
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern IEnumSchematicInMemoryFeature GetSchematicInMemoryFeaturesByType([In] esriSchematicElementType ElementType);
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern IEnumSchematicInMemoryFeature GetSchematicInMemoryFeaturesByClass([In][MarshalAs(UnmanagedType.Interface)] ISchematicElementClass SchematicElementClass);
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern ISpatialReference get_SpatialReference();
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern IEnvelope get_Extent();
	/// <summary>
	/// There are two explicit Name getters because ISchematicObject and ISchematicInMemoryObject
	/// each declare Name, so a caller must cast to one of those interfaces to read it.
	/// </summary>
	extern string ISchematicObject.Name
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}
	extern string ISchematicInMemoryObject.Name
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern ISchematicInMemoryFeatureClass GetSchematicInMemoryFeatureClass([In][MarshalAs(UnmanagedType.Interface)] ISchematicElementClass SchematicElementClass);
}

/// <summary>
/// Both getters take a schematic dataset as an argument, so the associated object class and
/// workspace are requested relative to the given dataset.
/// </summary>
[Guid("645AFDCC-DEBB-4A1E-BF5F-7CDD264BBF2C")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComImport]
public class SchematicInMemoryFeatureAssociationClass : SchematicInMemoryFeatureAssociation, ISchematicInMemoryFeatureAssociation
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern IObjectClass get_AssociatedObjectClass([In][MarshalAs(UnmanagedType.Interface)] ISchematicDataset Dataset);
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern IWorkspace get_AssociatedWorkspace([In][MarshalAs(UnmanagedType.Interface)] ISchematicDataset Dataset);
}
}
