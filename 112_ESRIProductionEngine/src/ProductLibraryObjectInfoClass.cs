/*
 * Wraps a creatable native record for one product library object, with a readable and writable ID,
 * name, productionObjectType and parent ID. Initialize takes one value for each of those four in a
 * single call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [Guid("483E7417-C747-4977-AA78-87734EEE9125")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ProductLibraryObjectInfoClass : 
        ProductLibraryObjectInfo, 
        IProductLibraryObjectInfo 
    {
        /// <summary>
        /// ID and ParentID both use the esriSystem UID type and cross as COM interface pointers.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.UID ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set;
        }
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set;
        }
        public virtual extern productionObjectType Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        public virtual extern ESRI.ArcGIS.esriSystem.UID ParentID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// Parameters line up with the properties by type: a UID for the item, a BSTR name, the
        /// enum, then a UID for the parent; the enum crosses as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipItemID, [In, MarshalAs(UnmanagedType.BStr)] string strName, [In] productionObjectType enumType, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipParentID);
    }

}
