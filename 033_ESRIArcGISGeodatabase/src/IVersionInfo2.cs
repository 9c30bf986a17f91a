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
    /// Reads two extra facts about a version over COM, both read-only and without DispIds: the
    /// parent version's name as a BStr string, and a flag for whether it blocks compression.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("406EB5A9-A09B-4020-80D8-55069CCDDA04"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVersionInfo2
    {
        string ParentName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        bool BlocksCompress { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
