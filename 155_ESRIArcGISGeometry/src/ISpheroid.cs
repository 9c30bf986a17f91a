// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Read-only spheroid parameters. Name comes first, then Flattening, SemiMajorAxis and
    /// SemiMinorAxis, each one getter slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6FCD1DA5-605A-4EF4-9219-34E6ED519F7C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpheroid
    {
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// All three shape values are doubles, read straight from the native object.
        /// </summary>
        double Flattening { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        double SemiMajorAxis { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        double SemiMinorAxis { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
