// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseUI
{
    /// <summary>
    /// COM interface for a modal version dialog. DoModal takes an IWorkspace and returns a bool,
    /// and SelectedVersion returns an IVersion.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4AAFFDF0-5234-4DDA-9E72-3FAAF5A67862"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IChangeVersionDialog
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DoModal([In, MarshalAs(UnmanagedType.Interface)] IWorkspace workspace);

        /// <summary>
        /// Read-only property whose getter returns a COM interface pointer.
        /// </summary>
        IVersion SelectedVersion { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
