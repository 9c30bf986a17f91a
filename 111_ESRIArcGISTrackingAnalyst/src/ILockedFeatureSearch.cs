/*
 * Declares a COM interface whose two query calls mirror IInternalTable's Search and Select with
 * the same parameters, and whose names tie them to locking. A third call, taking no arguments,
 * unlocks all features. The declaration holds no state; whatever tracks the locks lives in the
 * native object behind it.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.GuidAttribute("6FB36881-6399-4BD6-BE3D-B07033A79114")]
    public interface ILockedFeatureSearch {
        
        /// <summary>
        /// SearchAndLock takes the same filter and Recycling flag as IInternalTable.Search and
        /// likewise returns an ICursor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ICursor SearchAndLock([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter piQueryFilter, [System.Runtime.InteropServices.InAttribute()] bool Recycling);
        
        /// <summary>
        /// SelectAndLock repeats IInternalTable.Select's four parameters in the same order and
        /// returns an ISelectionSet.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ISelectionSet SelectAndLock([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter piQueryFilter, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace piSelectionContainer);
        
        /// <summary>
        /// UnlockAllFeatures takes no arguments, so nothing here releases one feature at a time. A
        /// caller releases everything locked through either call above at once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnlockAllFeatures();
    }
}
