/*
 * Declares the managed wrapper for a COM coclass of mosaic-dataset dirty-area parameters, with a
 * selection set and a thread-count call forwarded to the native object.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("E9DE847A-2888-4FF1-B384-BE60FFDAE6F6")]
    public class ComputeDirtyAreaParametersClass : ComputeDirtyAreaParameters, IMosaicDatasetOperationParameters, IComputeDirtyAreaParameters, ISelectionParameters, IThreadedOperationParameters
    {
        /// <summary>
        /// Because the argument is ref int, the native side can both read the caller's value and
        /// write a new one back into the same variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RecommendedNumThreads(ref int pRecommendedNumThreads);

        extern ESRI.ArcGIS.Geodatabase.ISelectionSet ISelectionParameters.SelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
