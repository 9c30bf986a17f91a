/*
 * Declares the COM interface for a schematic element object. It first redeclares the IObject
 * members with new, keeping them ahead of its own members in slot order. It then adds read-only
 * access to the element's name, element class and owning diagram, creation of an association, and
 * passing in a property set. Every call reaches the native object through interop. The member
 * order and the marshalling attributes therefore define the binary contract, and reordering them
 * breaks calls on existing objects.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Schematic
{
    [ComImport]
    [Guid("87CBF3C0-957C-4CE4-887E-43B08699A3B1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicElement : IObject
    {
        /// <summary>
        /// Values cross as VARIANTs through Struct marshalling in both directions, keyed by an int
        /// index.
        /// </summary>
        [IndexerName("Value")]
        [DispId(1610678272)]
        new object this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(1610678274)]
        new IFields Fields
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610743808)]
        new bool HasOID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610743809)]
        new int OID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610743810)]
        new ITable Table
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Store and Delete keep their inherited position without DispIds. They must stay here so
        /// that Class and the element members after it land in the right slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Store();

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Delete();

        [DispId(1610809344)]
        new IObjectClass Class
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Name, SchematicElementClass and SchematicDiagram declare only getters, so none of them
        /// can be reassigned through this interface.
        /// </summary>
        [DispId(1610874880)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610874881)]
        ISchematicElementClass SchematicElementClass
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610874882)]
        ISchematicDiagram SchematicDiagram
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Builds an association from four integers and a BSTR. The returned
        /// ISchematicElementAssociation can then be altered or removed through its own calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchematicElementAssociation CreateAssociation([In] int DataSourceID, [In] int CLSID, [In] int OID, [In] int SUBID, [In][MarshalAs(UnmanagedType.BStr)] string GUID);

        /// <summary>
        /// Unlike ISchematicDiagram, this interface declares no PropertySet getter, only this call
        /// that passes a property set in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterPropertySet([In][MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
    }
}
