/*
 * Wraps a COM histogram object over table data. The class is ComImport and every member is extern
 * with InternalCall, so the Table and Field setters, the histogram fetch and the statistics
 * getters all run inside the COM object, and any caching or recalculation between them happens
 * there.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("D0AC357F-21AF-42D6-8EF5-E5CEADBC6B84")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class BasicTableHistogramClass : BasicTableHistogram, IBasicHistogram, ITableHistogram, ITableHistogram2, IDataNormalization, esriSystem.IStatisticsResults
	{
        public virtual extern ESRI.ArcGIS.Geodatabase.ITable Table { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        public virtual extern string Field { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Both arrays arrive as VARIANT-marshalled objects, so callers must cast them to the array
		/// types they hold before reading values and frequencies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetHistogram([MarshalAs(UnmanagedType.Struct)] out object doubleArrayValues, [MarshalAs(UnmanagedType.Struct)] out object longArrayFrequencies);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetCustomMinMax();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Invalidate();
		
		/// <summary>
		/// SpecialName marks these get_ methods as accessor methods in metadata, which is the form
		/// property getters take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_Count();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_Minimum();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_Maximum();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_Sum();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_Mean();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_StandardDeviation();
	}
}
