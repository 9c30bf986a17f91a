// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E5D04A96-ECC9-49D5-B548-2ECFE0C68C6E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICancelProcessDialog
    {
        /// <summary>
        /// InternalCall with the Runtime code type means there is no managed body: the runtime
        /// forwards the call to the native object through this member's vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool Continue();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetMessage([In, MarshalAs(UnmanagedType.BStr)] string sMessage);
        /// <summary>
        /// Show, Hide and SetStatus take the slots after Continue and SetMessage, so new members
        /// belong at the end.
        /// </summary>
        void Show();
        void Hide();
        void SetStatus(string sStatus);
    }
}
