/*
 * Presents a native connection object to managed code through IPersistStream, ISupportErrorInfo
 * and ISchematicConnection. Every member is an extern InternalCall forwarded to that object. No
 * state is kept on the managed side, and each failing HRESULT is thrown as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// A schematic connection to a geodatabase through OLE DB.
    ///
    /// </summary>
    [ComImport()]
    [Guid("5EA36D8C-9A94-4C1E-BF22-46023826CB3E")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SchematicGDBOleDBConnectionClass : ESRI.ArcGIS.Schematic.SchematicGDBOleDBConnection, 
                                                    ESRI.ArcGIS.esriSystem.IPersistStream, 
                                                    ESRI.ArcGIS.esriSystem.ISupportErrorInfo, 
                                                    ESRI.ArcGIS.Schematic.ISchematicConnection
    {
        /// <summary>
        /// Fills the out Guid with the class identifier the object reports for persistence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Writes the object's state to the stream so Load can read it back; the int argument is a
        /// COM BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

        /// <summary>
        /// Open has no arguments and no result, so failure shows only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open();
    }
}
