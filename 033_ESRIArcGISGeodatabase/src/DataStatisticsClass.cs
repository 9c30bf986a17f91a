// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// COM-creatable class with no generated class interface; every property is an InternalCall
    /// extern, so all values come from the native object rather than C# code.
    /// </summary>
    [ComImport, Guid("1FBCB1C5-93AA-476E-92A2-0B61A17CC679"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DataStatisticsClass : DataStatistics, IDataStatistics
    {
        /// <summary>
        /// Write-only here: the cursor can be handed to the object but not read back through this
        /// class.
        /// </summary>
        public virtual extern ICursor Cursor { [MethodImpl(MethodImplOptions.InternalCall)] set; }

        public virtual extern string Field { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Typed as the non-generic IEnumerator, so each item arrives as object and must be cast by
        /// the caller.
        /// </summary>
        public virtual extern System.Collections.IEnumerator UniqueValues { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern int UniqueValueCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
