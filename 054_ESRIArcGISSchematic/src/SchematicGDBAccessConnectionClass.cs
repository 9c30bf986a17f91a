/*
 * Exposes a native connection object that can persist itself to a COM stream, restore from one,
 * report error-info support, and open. The class has no fields, so every call goes through interop
 * to that object. A failing HRESULT surfaces as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// A schematic connection to an Access geodatabase.
    ///
    /// </summary>
    [ComImport()]
    [Guid("6460E4AD-249C-460C-9B46-34F18AEF6E5F")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SchematicGDBAccessConnectionClass : ESRI.ArcGIS.Schematic.SchematicGDBAccessConnection, 
                                                     ESRI.ArcGIS.esriSystem.IPersistStream, 
                                                     ESRI.ArcGIS.esriSystem.ISupportErrorInfo, 
                                                     ESRI.ArcGIS.Schematic.ISchematicConnection
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Restores state that Save wrote, so the stream must hold data in the format this class
        /// saves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// The interface ID goes by reference because the COM method takes a pointer to it, and it
        /// is passed in only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

        /// <summary>
        /// Open takes no arguments, so what it opens must come from state the native object already
        /// holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open();
    }
}
