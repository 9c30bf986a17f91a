/*
 * Wraps a COM class that ties a schematic element to its associated object. Both methods forward
 * to the COM object through InternalCall. It has no TypeLibType FCanCreate flag, unlike the other
 * classes here.
 */
namespace ESRI.ArcGIS.Schematic
{
[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.Guid("B8F958A6-53F6-45B1-A3FF-F1A6FD48565D")]
[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
public class SchematicElementAssociationClass : SchematicElementAssociation, ISchematicElementAssociation, ISchematicElementAssociatedObject
{
/// <summary>
/// The four ints and the string are marshalled by value, with UGUID sent as a BSTR. Each call
/// replaces the association's values on the COM side.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void AlterAssociation([global::System.Runtime.InteropServices.In] int DataSourceID, [global::System.Runtime.InteropServices.In] int UCID, [global::System.Runtime.InteropServices.In] int UOID, [global::System.Runtime.InteropServices.In] int USUBID, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string UGUID);

/// <summary>
/// Takes no arguments and returns nothing. It acts on the association held by this COM object.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void DeleteAssociation();
}
}
