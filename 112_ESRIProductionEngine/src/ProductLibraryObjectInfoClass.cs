using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Creatable holder for an item's identity: its ID, name, type and parent ID.
    /// </summary>
    [Guid("483E7417-C747-4977-AA78-87734EEE9125")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ProductLibraryObjectInfoClass : 
        ProductLibraryObjectInfo, 
        IProductLibraryObjectInfo 
    {
        /// <summary>
        /// The ID and parent ID are esriSystem UID objects passed by interface, so a UID read from
        /// here and then changed affects whatever holds that same reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipItemID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Name([In, MarshalAs(UnmanagedType.BStr)] string strName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern productionObjectType get_Type();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Type([In] productionObjectType enumType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ParentID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ParentID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipParentID);
        /// <summary>
        /// Sets all four fields in one call, in the same order as the individual setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipItemID, [In, MarshalAs(UnmanagedType.BStr)] string strName, [In] productionObjectType enumType, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipParentID);
    }

}
