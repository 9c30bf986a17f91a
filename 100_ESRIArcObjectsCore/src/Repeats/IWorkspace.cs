/*
 * Declares IUnknown-based COM calls on a workspace: listing dataset names for an esriDatasetType,
 * two bool checks, and running an SQL statement passed as a BSTR.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("D4803EE1-79F4-11D0-97FC-0080C7F79481"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWorkspace
    {
        /// <summary>
        /// SpecialName marks this as the getter of an indexed property, so C# callers call
        /// get_DatasetNames directly with the dataset type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumDatasetName get_DatasetNames([In] esriDatasetType DatasetType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsDirectory();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Exists();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExecuteSQL([In, MarshalAs(UnmanagedType.BStr)] string sqlStmt);
    }
}
