// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Creatable COM class that holds filters behind IRevResourceFilterSet; all three members are
    /// extern calls into the component.
    /// </summary>
    [ComImport, Guid("35E157AA-837A-4418-B0A9-7AA0DDEC8577"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevResourceFilterSetClass : RevResourceFilterSet, IRevResourceFilterSet
    {
        /// <summary>
        /// The filter is passed in as an interface pointer and is input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AppendFilter([In, MarshalAs(UnmanagedType.Interface)] IRevResourceFilter ipFilter);

        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Reset();

        /// <summary>
        /// Next returns an IRevResourceFilter wrapper, or null when the component hands back a null
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] public virtual extern IRevResourceFilter Next();
    }
}
