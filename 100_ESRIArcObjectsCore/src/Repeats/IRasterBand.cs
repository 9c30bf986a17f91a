/*
 * Declares the COM interface for a raster band. Three hidden queries report table, statistics and
 * colormap presence through out bools. Further calls compute statistics and a histogram, test
 * whether a copy is possible, and copy the band to a named dataset in a workspace.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("31E6C041-EC46-11D1-8D21-0000F8780535"), TypeLibType(256), InterfaceType(1)]
    public interface IRasterBand
    {
        /// <summary>
        /// TypeLibFunc(0x40) hides these three queries in type-library browsers but does not change
        /// how they are called.
        /// </summary>
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HasTable(out bool b);
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HasStatistics(out bool b);
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HasColormap(out bool b);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ComputeStatsAndHist();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CanCopy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
    }
}
