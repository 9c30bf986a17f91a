/*
 * Wraps a creatable native object that holds the application's current item, product ID, product
 * path and data workspace, plus an IsProductOpen check for a given product UID. The public
 * properties are read-only. The explicitly implemented IProductionAppPropertiesAdmin members add
 * setters for the same four values, so changing them needs a reference of that interface type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [Guid("62EA54F7-F8E2-409F-B87A-033A144D6470")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ProductionAppPropertiesClass : 
        ProductionAppProperties, 
        IProductionAppProperties, 
        IProductionAppPropertiesAdmin 
    {
        /// <summary>
        /// Typed as IProductLibraryObjectInfo, the interface ProductLibraryObjectInfoClass
        /// implements.
        /// </summary>
        public virtual extern IProductLibraryObjectInfo CurrentItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        public virtual extern ESRI.ArcGIS.esriSystem.UID CurrentProductID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        public virtual extern string CurrentProductPath
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        /// <summary>
        /// Takes a product UID of the same esriSystem type as CurrentProductID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsProductOpen([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipProductID);
        public virtual extern IProductionDataWorkspace CurrentDataWorkspace
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// These admin members share names with the public read-only properties, so code holding
        /// the class type sees only the read-only versions.
        /// </summary>
        extern IProductLibraryObjectInfo IProductionAppPropertiesAdmin.CurrentItem { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern IProductionDataWorkspace IProductionAppPropertiesAdmin.CurrentDataWorkspace { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern ESRI.ArcGIS.esriSystem.UID IProductionAppPropertiesAdmin.CurrentProductID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern string IProductionAppPropertiesAdmin.CurrentProductPath { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
