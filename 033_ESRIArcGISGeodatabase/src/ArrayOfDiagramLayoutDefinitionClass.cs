/*
 * A COM-imported class that exposes a native array of diagram layout definitions to managed code.
 * It holds no managed state. Every method is an extern call that the runtime forwards to the
 * underlying COM object.
 */
namespace ESRI.ArcGIS.Geodatabase
{
  /// <summary>
  /// The GUID is the class ID used to create the COM object. ComImport marks the type as created
  /// through COM, and FCanCreate marks it as creatable.
  /// </summary>
  [System.Runtime.InteropServices.Guid("C7755048-F84B-4955-8087-3958957F2F5D")]
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  public class ArrayOfDiagramLayoutDefinitionClass : ArrayOfDiagramLayoutDefinition, IArrayOfDiagramLayoutDefinition
  {
    /// <summary>
    /// InternalCall with extern means the runtime supplies the body through COM interop, so there
    /// is no managed logic to change here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Remove([System.Runtime.InteropServices.In] int Index);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAll();

    /// <summary>
    /// The managed definition is marshalled as a COM interface pointer before it reaches the native
    /// array.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Add([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDiagramLayoutDefinition diagramLayoutDefinitionParam);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Insert([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDiagramLayoutDefinition diagramLayoutDefinitionParam);
  }
}
