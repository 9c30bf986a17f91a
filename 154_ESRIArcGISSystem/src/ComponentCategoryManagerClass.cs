// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Creatable coclass with a single member, reached through IComponentCategoryManager.
    /// </summary>
    [ComImport, Guid("BF5EE8E8-1A75-4972-8C67-825CED742E3C"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ComponentCategoryManagerClass : ComponentCategoryManager, IComponentCategoryManager
    {
        /// <summary>
        /// Takes the category as a UID object and returns an IEnumUID enumerator rather than an
        /// array. Results are pulled one at a time with Next.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumUID GetComponentsInCategory([In, MarshalAs(UnmanagedType.Interface)] UID category);
    }
}
