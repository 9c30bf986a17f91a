/*
 * Declares a COM interface for a schematic diagram object, with no managed body: each call goes
 * through the runtime's COM wrapper to the native object. The members inherited from IObject and
 * its bases are redeclared with new. This keeps them ahead of the diagram's own property-set
 * members in the slot order the runtime calls through, so moving or deleting any member here
 * shifts every later slot.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Schematic
{
    [ComImport]
    [Guid("BC0EF326-BBE0-4FE5-AF19-9B721C39CD73")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicDiagram : IObject
    {
        /// <summary>
        /// IndexerName makes this indexer surface as Value. The Struct marshalling passes each
        /// value as a VARIANT, both when reading and when writing through the int index.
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
        /// Store and Delete have no DispId but still hold their place in the inherited order. They
        /// must stay between Table and Class for the following slots to line up.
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
        /// Takes a property set interface pointer and hands it to the native object, separately
        /// from the property set that AlterPropertySet receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterBuilderPropertySet([In][MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);

        /// <summary>
        /// Only a getter is declared, so managed code cannot assign this property. The set is
        /// handed in through the Alter calls instead.
        /// </summary>
        [DispId(1610874897)]
        IPropertySet PropertySet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlterPropertySet([In][MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
    }
}
