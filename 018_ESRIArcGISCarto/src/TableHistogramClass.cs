// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// COM-imported class: new TableHistogramClass() asks COM to create the object registered under
    /// this class's GUID, and every extern member below runs in that object, not in managed code.
    /// ClassInterfaceType.None means no class interface is generated, so callers go through
    /// TableHistogram, ITableHistogram or IHistogram.
    /// </summary>
    [ComImport, Guid("F5F655A8-3500-41AD-A131-D6EADB731189"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TableHistogramClass : TableHistogram, ITableHistogram,IHistogram
    {
        /// <summary>
        /// The statistics are plain get_ methods, not properties, so callers invoke them with
        /// parentheses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_Count();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_Minimum();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_Maximum();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_Sum();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_Mean();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_StandardDeviation();

        /// <summary>
        /// Each accessor carries its own InternalCall attribute, so both the get and the set are
        /// forwarded to the COM object.
        /// </summary>
        public virtual extern string Field { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        public virtual extern ESRI.ArcGIS.Geodatabase.ITable Table { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Both results come back as object; the caller must cast them to the array types it
        /// expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetHistogram(out object doubleArrayValues, out object longArrayFrequencies);
    }
}
