/*
 * Wraps a creatable COM loader class whose five extern methods forward to the COM object. Two
 * loading calls each take a catalog plus either a directory or a name list as BSTRs; the remaining
 * calls cancel, report statistics or return a thread handle.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    #region Initial ArcGIS Generated Code
    [ComImport()]
    [Guid("70AB899A-AF22-4230-B14F-127D8AECB833")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    #endregion
    public class DrLoaderClass : DrLoader, IDrLoader
    {
        #region Initial ArcGIS Generated Code
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In][MarshalAs(UnmanagedType.BStr)] string Catalog, [In][MarshalAs(UnmanagedType.BStr)] string Directory);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void LoadDatasets([In][MarshalAs(UnmanagedType.BStr)] string Catalog, [In][MarshalAs(UnmanagedType.BStr)] string namelist);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Cancel();
        /// <summary>
        /// Results come back only through out parameters: a name as a BSTR and a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetStats([MarshalAs(UnmanagedType.BStr)] out string pName, out double pMillis);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int GetThreadHandle();
        #endregion
    }
}
