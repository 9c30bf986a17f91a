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
    /// Outgoing COM event interface for product-library entries. Open, close, check-in, check-out,
    /// undo check-out and get local copy each have a Before and an After notification. All of them
    /// carry IProductLibraryEventArgs.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("008A8D1A-15B2-452B-AE60-CEDC391AE4B3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductEntryEvents
    {
        /// <summary>
        /// DispIds run from 1 to 12 in Before/After pairs, with each odd number the Before
        /// notification. The source dispatches by these numbers, so they must not change.
        /// </summary>
        [DispId(1)]
        void BeforeEntryOpen(IProductLibraryEventArgs a);
        [DispId(2)]
        void AfterEntryOpen(IProductLibraryEventArgs a);
        [DispId(3)]
        void BeforeEntryClose(IProductLibraryEventArgs a);
        [DispId(4)]
        void AfterEntryClose(IProductLibraryEventArgs a);
        [DispId(5)]
        void BeforeEntryCheckIn(IProductLibraryEventArgs a);
        [DispId(6)]
        void AfterEntryCheckIn(IProductLibraryEventArgs a);
        [DispId(7)]
        void BeforeEntryCheckOut(IProductLibraryEventArgs a);
        [DispId(8)]
        void AfterEntryCheckOut(IProductLibraryEventArgs a);
        [DispId(9)]
        void BeforeEntryUndoCheckOut(IProductLibraryEventArgs a);
        [DispId(10)]
        void AfterEntryUndoCheckOut(IProductLibraryEventArgs a);
        [DispId(11)]
        void BeforeEntryGetLocalCopy(IProductLibraryEventArgs a);
        [DispId(12)]
        void AfterEntryGetLocalCopy(IProductLibraryEventArgs a);
    }
}
