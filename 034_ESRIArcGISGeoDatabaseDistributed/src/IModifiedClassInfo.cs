/*
 * Exposes read-only facts about one modified class, all read from unmanaged code: child and parent
 * class names, a class ID, a dataset type, and the parent database and owner.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;

    [Guid("0952A2D7-FA43-4740-AEA5-D6C902EB6A2C"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IModifiedClassInfo
    {
        /// <summary>
        /// Every property here is get-only, so callers cannot change these values through this
        /// wrapper. String results arrive as BSTRs and are converted to managed strings.
        /// </summary>
        [DispId(0x60010000)]
        string ChildClassName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010001)]
        int ClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010002)]
        string ParentClassName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010003)]
        ESRI.ArcGIS.Geodatabase.esriDatasetType DatasetType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010004)]
        string ParentDatabase { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010005)]
        string ParentOwner { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
