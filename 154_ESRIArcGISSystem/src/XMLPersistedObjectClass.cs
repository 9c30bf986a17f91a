// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("96DAE241-8124-47F1-B884-374344D50813"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class XMLPersistedObjectClass : XMLPersistedObject, IXMLPersistedObject
    {
        /// <summary>
        /// Object is marshalled as a raw IUnknown in both directions, so any COM object can be
        /// stored in it. The value read back is a plain object, which the caller must cast to the
        /// interface it needs.
        /// </summary>
        public virtual extern object Object { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }
    }
}
