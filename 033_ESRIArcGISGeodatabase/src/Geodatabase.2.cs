using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{

/// <summary>
/// IClassSchemaEditEx adds support for registering globalID columns with a class.
/// </summary>
[ComImport, Guid("F14139C3-B498-4B42-AA6C-5960028554E0"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IClassSchemaEditEx
{
  /// <summary>
  /// Registers a globalid column.
  /// </summary>
  /// <param name="columnName">columnName</param>
  void RegisterGlobalIDColumn([In, MarshalAs(UnmanagedType.BStr)] string columnName);

  /// <summary>
  /// Unregisters an existing globalid column.
  /// </summary>
  /// <param name="columnName">columnName</param>
  void UnregisterGlobalIDColumn([In, MarshalAs(UnmanagedType.BStr)] string columnName);
}

/// <summary>
/// Coded domains are attribute domains where each code has a name and a value.
/// </summary>
[ComImport, Guid("FCB6BF33-475D-11D2-9932-0000F80372B4"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ICodedValueDomain
{
  /// <summary>
  /// The value of a numbered code
  /// </summary>
  /// <param name="Index">Index</param>
  [SpecialName]
  [return: MarshalAs(UnmanagedType.Struct)]
  object get_Value([In] int Index);

  /// <summary>
  /// Adds a code to the domain
  /// </summary>
  /// <param name="Value">Value</param>
  /// <param name="Name">Name</param>
  void AddCode([In, MarshalAs(UnmanagedType.Struct)] object Value, [In, MarshalAs(UnmanagedType.BStr)] string Name);

  /// <summary>
  /// Deletes a code from the domain
  /// </summary>
  /// <param name="Value">Value</param>
  void DeleteCode([In, MarshalAs(UnmanagedType.Struct)] object Value);
    int CodeCount { get; }
    string get_Name(int Index);
}

/// <summary>
/// ICodedValueDomain2 extends ICodedValueDomain to support enumeration of codes and sorting.
/// </summary>
[ComImport, Guid("057E88C6-0E61-426E-B4BB-D192C481CF1F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ICodedValueDomain2 : ICodedValueDomain
{
  /// <summary>
  /// The number of codes in the domain
  /// </summary>
  [DispId(1610678272)]
  int CodeCount { get; }

  /// <summary>
  /// The name of a numbered code
  /// </summary>
  /// <param name="Index">Index</param>
  [IndexerName("Name")]
  [DispId(1610678273)]
  string this[[In] int Index] { [return: MarshalAs(UnmanagedType.BStr)] get; }

  /// <summary>
  /// The value of a numbered code
  /// </summary>
  /// <param name="Index">Index</param>
  [SpecialName]
  [return: MarshalAs(UnmanagedType.Struct)]
  new object get_Value([In] int Index);

  /// <summary>
  /// Adds a code to the domain
  /// </summary>
  /// <param name="Value">Value</param>
  /// <param name="Name">Name</param>
  new void AddCode([In, MarshalAs(UnmanagedType.Struct)] object Value, [In, MarshalAs(UnmanagedType.BStr)] string Name);

  /// <summary>
  /// Deletes a code from the domain
  /// </summary>
  /// <param name="Value">Value</param>
  new void DeleteCode([In, MarshalAs(UnmanagedType.Struct)] object Value);

  /// <summary>
  /// Sorts the coded value domain by name
  /// </summary>
  /// <param name="descending">descending</param>
  void SortByName(bool descending);

  /// <summary>
  /// Sorts the coded value domain by value
  /// </summary>
  /// <param name="descending">descending</param>
  void SortByValue(bool descending);
}

/// <summary>
/// COM interface for complex network features, bound to the native object by the GUID above rather
/// than by its name, so the GUID must stay as it is. Because it is declared InterfaceIsIUnknown,
/// calls go through the vtable in declaration order and not by DispId. Adding, removing or
/// reordering members here shifts every slot after the change and makes calls land on the wrong
/// native method.
/// </summary>
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("6BD2B5C0-C503-11D1-AEA9-0000F80372B4")]
public interface IComplexNetworkFeature
{
  /// <summary>
  /// Returns the edge element ID (EID) found for the given point, as a plain int. The point is
  /// passed as a COM interface pointer, so any IPoint implementation from ESRI.ArcGIS.Geometry can
  /// be supplied. PreserveSig is not set, so a failing HRESULT from the native side is thrown as a
  /// COMException and no sentinel EID comes back. Keep the signature and the MarshalAs on the
  /// parameter unchanged, since they must match the native method's slot layout.
  /// </summary>
  int FindEdgeEID([In, MarshalAs(UnmanagedType.Interface)] IPoint point);
}

/// <summary>
/// Complex edge features present themselves to the geometric network as an edge.
/// </summary>
[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("66F783AE-EA1B-11D1-AA91-00C04FA37B81")]
public interface IComplexEdgeFeature
{
  /// <summary>
  /// Splits the complex edge at the specified point.
  /// </summary>
  /// <param name="point">point</param>
  /// <param name="newJunctionEID">newJunctionEID</param>
  void SplitEdgeElement([In, MarshalAs(UnmanagedType.Interface)] IPoint point, [In] int newJunctionEID);

  /// <summary>
  /// Gets the geometry from a specified point to another specified point.
  /// </summary>
  /// <param name="fromPoint">fromPoint</param>
  /// <param name="toPoint">toPoint</param>
  [SpecialName]
  [return: MarshalAs(UnmanagedType.Interface)]
  IGeometry get_GeometryByPoints([In, MarshalAs(UnmanagedType.Interface)] IPoint fromPoint, [In, MarshalAs(UnmanagedType.Interface)] IPoint toPoint);

  /// <summary>
  /// The geometry associated with the subedge indexed by edgeEID.
  /// </summary>
  /// <param name="edgeEID">EdgeEID</param>
  [SpecialName]
  [return: MarshalAs(UnmanagedType.Interface)]
  IGeometry get_GeometryForEID([In] int edgeEID);

  /// <summary>
  /// Connects at intermediate vertices.
  /// </summary>
  void ConnectAtIntermediateVertices();
}

/// <summary>
/// Provides support for native types that contain child native types.
/// </summary>
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D425F87A-5B3A-4200-A050-380084CBEDF0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IComplexNativeType
{
  /// <summary>
  /// Adds a child native type to this complex native type.
  /// </summary>
  /// <param name="child">child</param>
  void AddChild([In, MarshalAs(UnmanagedType.Interface)] INativeType child);

  /// <summary>
  /// Returns the specified child native type from this complex native type.
  /// </summary>
  /// <param name="Index">Index</param>
  [return: MarshalAs(UnmanagedType.Interface)]
  INativeType GetChild([In] int Index);

  /// <summary>
  /// The number of child native types contained within this native type.
  /// </summary>
  [DispId(1610678274)]
  int NumChildren { get; }
}

/// <summary>
/// ICollectionTableVersionChanges provides an interface to a collection of pairs of tables holding version changes.
/// </summary>
[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E1E2702E-8B9E-4322-A332-CAAE8770D657")]
public interface ICollectionTableVersionChanges
{
  /// <summary>
  /// Adds a new pair of oldTable and newTable to the collection.
  /// </summary>
  /// <param name="oldTable">oldTable</param>
  /// <param name="newTable">newTable</param>
  void Add([In, MarshalAs(UnmanagedType.Interface)] ITable oldTable, [In, MarshalAs(UnmanagedType.Interface)] ITable newTable);

  /// <summary>
  /// Removes all the table pairs from the collection.
  /// </summary>
  void RemoveAll();
}
}
