/*
 * Declares a COM-imported class that carries event arguments for data model notifications through
 * three interfaces. Every member is an extern with no managed body, so each call goes straight to
 * the native object.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("71D01093-ADAA-4EA1-8DBA-39FB002DF87E"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DataModelEventArgsClass : DataModelEventArgs, IDataModelEventArgs, IDataModelVersionEventArgs
    {
        /// <summary>
        /// Cancel and GPMessages are explicit interface implementations, reachable only through an
        /// IDataModelVersionEventArgs reference. They are the only members here that can be set.
        /// </summary>
        extern bool IDataModelVersionEventArgs.Cancel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern IGPMessages IDataModelVersionEventArgs.GPMessages { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// The three public properties are read-only virtual externs whose values come from the
        /// native object.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.UID DataModelID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern ESRI.ArcGIS.esriSystem.UID ModelVersionID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern IProductionDataWorkspace DataWorkspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
