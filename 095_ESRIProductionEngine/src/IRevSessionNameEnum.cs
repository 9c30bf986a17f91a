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
    /// Two slots after IUnknown, with Next before Reset.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8B935E33-ACD9-4307-AEAD-9C8830A5829E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevSessionNameEnum
    {
        /// <summary>
        /// Each call returns the next session name as an interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevSessionName Next();
        void Reset();
    }
}
