// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Creatable COM class that exposes one extern method, with no generated class interface.
    /// </summary>
    [ComImport, Guid("A383396E-5515-4910-92DB-C4885936D920"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevResourceSummaryCollectionClass : RevResourceSummaryCollection, IRevResourceSummaryCollection
    {
        /// <summary>
        /// The summary crosses as an input-only interface pointer, so any IRevResourceSummary
        /// implementation can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AddRevResourceSummary([In] [MarshalAs(UnmanagedType.Interface)] IRevResourceSummary ipRevResourceSummary);
    }
}
