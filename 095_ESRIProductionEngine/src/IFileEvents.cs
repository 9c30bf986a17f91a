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
    /// Outgoing COM event interface raised around product-library file operations. Add, delete,
    /// check-in, check-out, undo check-out and get local copy each raise a Before and an After
    /// notification. Publish raises only a Before notification. All of these carry
    /// IProductLibraryEventArgs.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BF4D6F59-FB1D-4D6C-8CF2-DBFEEF0B2BD6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFileEvents
    {
        [DispId(1)]
        void BeforeFileAdd(IProductLibraryEventArgs a);
        [DispId(2)]
        void AfterFileAdd(IProductLibraryEventArgs a);
        [DispId(3)]
        void BeforeFileDelete(IProductLibraryEventArgs a);
        [DispId(4)]
        void AfterFileDelete(IProductLibraryEventArgs a);
        [DispId(5)]
        void BeforeFileCheckIn(IProductLibraryEventArgs a);
        [DispId(6)]
        void AfterFileCheckIn(IProductLibraryEventArgs a);
        [DispId(7)]
        void BeforeFileCheckOut(IProductLibraryEventArgs a);
        [DispId(8)]
        void AfterFileCheckOut(IProductLibraryEventArgs a);
        [DispId(9)]
        void BeforeFileUndoCheckOut(IProductLibraryEventArgs a);
        [DispId(10)]
        void AfterFileUndoCheckOut(IProductLibraryEventArgs a);
        [DispId(11)]
        void BeforeFileGetLocalCopy(IProductLibraryEventArgs a);
        [DispId(12)]
        void AfterFileGetLocalCopy(IProductLibraryEventArgs a);
        [DispId(13)]
        void BeforeFilePublish(IProductLibraryEventArgs a);
        /// <summary>
        /// From DispId 14 on, the notifications cover version delete, version restore and
        /// unpublish. They are Before-only and take IFileEventArgs instead. Their DispIds must stay
        /// unique and match what the source calls.
        /// </summary>
        [DispId(14)]
        void BeforeDeleteFileVersion(IFileEventArgs a);
        [DispId(15)]
        void BeforeRestoreFileVersion(IFileEventArgs a);
        [DispId(16)]
        void BeforeUnpublishFile(IFileEventArgs a);
    }
}
