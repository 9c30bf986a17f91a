// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("10AF117A-89DC-4AD4-94FF-5F1C8D985059"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevResourceName
    {
        /// <summary>
        /// Three read-only strings, one slot each. Name and Location state BSTR explicitly, and
        /// FullName gets BSTR through default string marshaling.
        /// </summary>
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        string Location { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string FullName { get; }
    }
}
