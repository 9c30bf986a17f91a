// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Both properties are get-only, so each takes a single DispId and the values run
    /// consecutively.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A61F04B9-3AF8-42C8-A15E-C1EF87386111"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDatabaseConnectionInfo
    {
        /// <summary>
        /// The connected database name comes back as a BSTR and is converted to a .NET string.
        /// </summary>
        [DispId(1610678272)]
        string ConnectedDatabase { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Like ConnectedDatabase, the connected user is a read-only BSTR; nothing can be set
        /// through this interface.
        /// </summary>
        [DispId(1610678273)]
        string ConnectedUser { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
