/*
 * Wraps a creatable COM statistics class and exposes four extern methods that the runtime forwards
 * to the object. Values go in one double at a time through AddValue, and the other calls act on
 * what the object has gathered.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("B9C4358C-78B8-11D2-AE60-080009EC732A")]
    public class BaseStatisticsClass : BaseStatistics, IGenerateStatistics, IStatisticsResults, IFrequencyStatistics
    {
        /// <summary>
        /// SimpleStats is passed to the COM object as a bool, and nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset([In] bool SimpleStats);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddValue([In] double Value);
        /// <summary>
        /// FinalCompute and ComputeAutoFrequencyIntervals take no arguments, so they work only on
        /// state already held by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FinalCompute();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ComputeAutoFrequencyIntervals();
    }
}
