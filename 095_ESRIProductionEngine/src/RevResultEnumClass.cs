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
    /// Creatable COM class with a read-only Count and an Append method, both extern.
    /// </summary>
    [ComImport, Guid("D2C1A2BE-C5A2-43AC-B6F9-3D152874D0EA"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevResultEnumClass : RevResultEnum, IRevResultEnum
    {
        /// <summary>
        /// Count is a 32-bit int with a getter only, so it can be read but never assigned here.
        /// </summary>
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The result is passed in as an input-only interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Append([In, MarshalAs(UnmanagedType.Interface)] IRevResult ipResult);
    }
}
