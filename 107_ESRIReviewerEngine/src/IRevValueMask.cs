// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Declares a double value and a mask string, each with its own getter and setter method, plus
    /// an int Precision property.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("03436CA7-AB5F-4E97-A29C-CE637EE19071"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevValueMask
    {
        /// <summary>
        /// Returns a double and takes no coordinate type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetValue();
        /// <summary>
        /// Takes decimal degrees plus a revCoordinateType, while GetValue returns only the double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] double dblDecimalDegrees, [In] revCoordinateType CoordinateType);
        /// <summary>
        /// Returns the mask as a BSTR string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMask();
        /// <summary>
        /// Takes the masked value as a BSTR string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMask([In] [MarshalAs(UnmanagedType.BStr)] string strMaskedValue);
        /// <summary>
        /// An int property with both a getter and a setter.
        /// </summary>
        int Precision { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
