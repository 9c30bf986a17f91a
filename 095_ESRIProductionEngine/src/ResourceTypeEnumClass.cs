// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Creatable list of resource types with descriptions, filled with Append and read back by
    /// Reset and Next; checks expose it through their ResourceTypeEnum property.
    /// </summary>
    [ComImport, Guid("7248757E-B45A-4DEA-802E-26857C46C4AC"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ResourceTypeEnumClass : ResourceTypeEnum, IResourceTypeEnum
    {
        /// <summary>
        /// Each entry pairs a reviewerResourceType value with a BSTR description.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Append([In] reviewerResourceType eResourceType, [In, MarshalAs(UnmanagedType.BStr)] string bstrDescription);

        /// <summary>
        /// Next returns the current entry as an int and hands its description back through the out
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Next([MarshalAs(UnmanagedType.BStr)] out string pbstrDescription);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
    }
}
