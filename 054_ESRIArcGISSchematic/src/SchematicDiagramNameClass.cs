/*
 * Wraps a creatable COM class as a .NET type. Every member is extern with InternalCall, so each
 * call is forwarded to the COM object whose class ID is in the Guid attribute, and the runtime
 * marshals arguments and results across that boundary. One object plays several roles through its
 * interfaces: it names a dataset inside a workspace and opens it, it saves and restores itself
 * through a stream, it carries editable metadata, and it reports its native type. Strings cross as
 * BSTRs and interface-typed values cross as COM interface pointers.
 */
namespace ESRI.ArcGIS.Schematic
{
/// <summary>
/// ComImport together with ClassInterfaceType.None means no class interface is generated, so
/// callers reach the members through the interfaces listed on the class. Using new on a ComImport
/// class makes the runtime create the COM object from the Guid below.
/// </summary>
[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("E6B54966-9B84-42EE-B456-2E0DEB8159BC")]
[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
public class SchematicDiagramNameClass : SchematicDiagramName, global::ESRI.ArcGIS.esriSystem.IName, global::ESRI.ArcGIS.Geodatabase.IDatasetName, ISchematicDiagramName, global::ESRI.ArcGIS.esriSystem.IPersist, global::ESRI.ArcGIS.esriSystem.IPersistStream, global::ESRI.ArcGIS.Geodatabase.IMetadata, global::ESRI.ArcGIS.Geodatabase.IMetadataEdit, global::ESRI.ArcGIS.Geodatabase.INativeTypeInfo
{
/// <summary>
/// NameString and Open implement IName. Both accessors go to the COM object, so the string that is
/// read back is whatever that object holds, not a .NET field.
/// </summary>
public virtual extern string NameString
{
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
set;

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
get;
}

/// <summary>
/// The result is marshalled as IUnknown and arrives as a plain object. Callers cast it to the
/// interface they need, and the runtime turns that cast into a QueryInterface call on the COM
/// object.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
public virtual extern object Open();

/// <summary>
/// Name, Type, Category, WorkspaceName and SubsetNames implement IDatasetName. The name and
/// category strings are converted to and from BSTRs on every get and set.
/// </summary>
public virtual extern string Name
{
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
get;

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
set;
}

/// <summary>
/// Type has no setter, so the dataset type can only be read from the COM object.
/// </summary>
public virtual extern global::ESRI.ArcGIS.Geodatabase.esriDatasetType Type
{
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get;
}

public virtual extern string Category
{
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
get;

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
set;
}

/// <summary>
/// The workspace name is passed as a COM interface pointer in both directions. The setter therefore
/// accepts any object that exposes IWorkspaceName to COM.
/// </summary>
public virtual extern global::ESRI.ArcGIS.Geodatabase.IWorkspaceName WorkspaceName
{
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
get;

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
set;
}

/// <summary>
/// SubsetNames is read-only and returns an enumerator interface, not a .NET collection.
/// </summary>
public virtual extern global::ESRI.ArcGIS.Geodatabase.IEnumDatasetName SubsetNames
{
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
get;
}

/// <summary>
/// This public method serves IPersist.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void GetClassID(out global::System.Guid pClassID);

/// <summary>
/// The explicit implementation gives calls made through IPersistStream their own extern entry,
/// separate from the public GetClassID above.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
extern void global::ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out global::System.Guid pClassID);

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void IsDirty();

/// <summary>
/// Load restores state from the stream that Save writes. The two must be used as a pair on
/// compatible streams.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Load([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IStream pstm);

/// <summary>
/// fClearDirty is a COM BOOL passed as int. Under the IPersistStream contract, a nonzero value asks
/// the object to clear its dirty state once the save succeeds, and zero leaves that state alone.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Save([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IStream pstm, [global::System.Runtime.InteropServices.In] int fClearDirty);

/// <summary>
/// The upper bound on the bytes Save would write is returned through an out _ULARGE_INTEGER, a
/// 64-bit unsigned value. A caller can use it to size a stream before saving.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void GetSizeMax(out global::ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

/// <summary>
/// Metadata and Synchronize implement IMetadata. The property set is passed as an interface pointer
/// in both directions.
/// </summary>
public virtual extern global::ESRI.ArcGIS.esriSystem.IPropertySet Metadata
{
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
get;

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
set;
}

/// <summary>
/// The action enum and the interval are passed to the COM object as they are, by value.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Synchronize([global::System.Runtime.InteropServices.In] global::ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [global::System.Runtime.InteropServices.In] int interval);

/// <summary>
/// CanEditMetadata comes from IMetadataEdit and is read-only.
/// </summary>
public virtual extern bool CanEditMetadata
{
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
get;
}

/// <summary>
/// NativeType implements INativeTypeInfo and returns an INativeType interface pointer, the
/// interface that the native-type class in this namespace implements.
/// </summary>
public virtual extern global::ESRI.ArcGIS.Geodatabase.INativeType NativeType
{
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
get;
}
}
}
