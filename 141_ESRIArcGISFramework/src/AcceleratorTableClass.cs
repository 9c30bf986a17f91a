namespace ESRI.ArcGIS.Framework {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS.SystemUI;
    using ESRI.ArcGIS.esriSystem;


    /// <summary>
    /// ESRI.ArcGIS.Framework.AcceleratorTableClass
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CE259B71-280C-11D2-AA2F-000000000000")]
    public class AcceleratorTableClass : IAcceleratorTable, AcceleratorTable, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream
    {

        /// <summary>
        /// Method Add
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Key"></param>
        /// <param name="bCtrl"></param>
        /// <param name="bAlt"></param>
        /// <param name="bShift"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Add([In] [MarshalAs(UnmanagedType.Struct)] System.Object ID, [In] int Key, [In] bool bCtrl=false, [In] bool bAlt=false, [In] bool bShift=false);

        /// <summary>
        /// Method Find
        /// </summary>
        /// <param name="ID"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IArray Find([In] [MarshalAs(UnmanagedType.Struct)] System.Object ID);

        /// <summary>
        /// Method FindByKey
        /// </summary>
        /// <param name="Key"></param>
        /// <param name="bCtrl"></param>
        /// <param name="bAlt"></param>
        /// <param name="bShift"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAccelerator FindByKey([In] int Key, [In] bool bCtrl=false, [In] bool bAlt=false, [In] bool bShift=false);

        /// <summary>
        /// Method GetClassID
        /// </summary>
        /// <param name="pClassID"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Both IPersist and IPersistStream declare GetClassID. This explicit implementation gives
        /// IPersistStream its own binding, separate from the public GetClassID above. It is
        /// reachable only through an IPersistStream reference, and like every extern InternalCall
        /// member here it forwards to the COM object instead of running managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Method IsDirty
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Method Load
        /// </summary>
        /// <param name="pstm"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Method Save
        /// </summary>
        /// <param name="pstm"></param>
        /// <param name="fClearDirty"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Method GetSizeMax
        /// </summary>
        /// <param name="pcbSize"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    }
}
