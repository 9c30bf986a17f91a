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
    /// Creatable filter whose only member is the associated table; every accessor forwards to the
    /// COM object.
    /// </summary>
    [ComImport, Guid("C5EF077E-8E25-48F6-BEF1-335A8577D6F8"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevDeltaRowsFilterClass : RevDeltaRowsFilter, IRevTableBasedFilter
    {
        /// <summary>
        /// Get and set both go to the native object, so a value set here is read back from it.
        /// </summary>
        public virtual extern ITable AssociatedResourceTable { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
