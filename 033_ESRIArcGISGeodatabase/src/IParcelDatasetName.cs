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
    /// A COM interface reached through IUnknown whose only members are the two accessors of one
    /// name string.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2CA49235-DC16-47D6-8DDB-EF2A005C3D4A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IParcelDatasetName
    {
        /// <summary>
        /// Both accessors cross as BSTR: the getter turns the returned BSTR into a managed string,
        /// and the setter turns its argument into one.
        /// </summary>
        string NameString { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
