// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Creatable COM class exposing no class interface. Each extern method below runs in the native
    /// object created from this CLSID, with IPersist arguments passed as interface pointers.
    /// </summary>
    [ComImport]
    [Guid("6219EFE0-C351-46EF-B1A7-17CE70F9AC9F")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CloneHelperClass : CloneHelper, ICloneHelper
    {
        /// <summary>
        /// Takes one IPersist and returns an IPersist reference produced by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IPersist Clone([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipCloner);

        /// <summary>
        /// Parameter order is source then target, and nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipTarget);

        /// <summary>
        /// IsEqual and IsIdentical share the source-then-target signature and return the COM
        /// object's bool answer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipTarget);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipTarget);
    }
}
