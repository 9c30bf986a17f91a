namespace ESRI.Reviewer.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;

    /// <summary>
    /// The COM type interop.
    /// </summary>
    [ComImport]
    [Guid("6A8ACC84-3272-4ECB-BEDC-1F1D9982E54A")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DeltaFilterSelectionCacheClass : DeltaFilterSelectionCache, IDeltaFilterSelectionCache
    {
        #region Public Methods and Operators
        /// <summary>
        ///  Wrapper for the cache's GetSelectionSet method.
        /// </summary>
        /// <param name="ipWS">
        /// The Workspace
        /// </param>
        /// <param name="bstrTableLocation">
        /// The table location
        /// </param>
        /// <param name="bstrTableName">
        /// The table name
        /// </param>
        /// <returns>
        /// The selection set as an ISelectionSet
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelectionSet GetSelectionSet(
            [In] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipWS, 
            [In] [MarshalAs(UnmanagedType.BStr)] string bstrTableLocation,
            [In] [MarshalAs(UnmanagedType.BStr)] string bstrTableName);

        /// <summary>
        /// Wrapper for the cache's StartCache method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartCache();

        /// <summary>
        /// Wrapper for the cache's StopCache method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopCache();
        #endregion
    }
}
