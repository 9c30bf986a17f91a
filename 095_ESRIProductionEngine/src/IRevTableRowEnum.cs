// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Cursor over reviewer table rows; IRevUtils.RevRowEnumToRevResultEnum accepts one of these
    /// and returns an IRevResultEnum.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F20A1F78-3F2C-4CAB-94DC-EEE8132A543C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevTableRowEnum
    {
        /// <summary>
        /// Reset and Next form a cursor pair: callers restart with Reset and then pull rows one at
        /// a time with Next.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevTableRow Next();
    }
}
