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
    /// Gets and sets a shields object, an admin-area field name and an array of street-name fields
    /// on a COM object; each property takes a getter slot, then a setter slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("672DA451-31AC-4DAC-9FBE-DAA7C26EA6C7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetworkSourceDirections
    {
        /// <summary>
        /// Interface-typed values pass as COM pointers, so the setter hands over a reference to the
        /// caller's object rather than a copy.
        /// </summary>
        [DispId(1610678272)]
        IShields Shields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// The field name crosses as a BSTR in both directions.
        /// </summary>
        [DispId(1610678274)]
        string AdminAreaFieldName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1610678276)]
        IArray StreetNameFields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
    }
}
