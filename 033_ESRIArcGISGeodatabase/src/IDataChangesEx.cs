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
    /// A vtable interface with two methods that take the same pair of arguments: a modified class
    /// name and a difference type.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8A45AF03-B489-4EBF-A224-5E99822BE44B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataChangesEx
    {
        /// <summary>
        /// Returns an IDifferenceCursor for the class named and the kind of difference chosen by
        /// diffType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDifferenceCursor Extract([In, MarshalAs(UnmanagedType.BStr)] string bstrModifiedClassName, [In] esriDifferenceType diffType);
        /// <summary>
        /// Written as a plain method named like a property getter, because C# allows no
        /// parameterized property other than an indexer; it returns an IFIDSet for the same
        /// arguments as Extract.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFIDSet get_ChangedIDs([In, MarshalAs(UnmanagedType.BStr)] string bstrModifiedClassName, [In] esriDifferenceType diffType);
    }
}
