// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// A COM interface bound by the IID above and called through its vtable, because it derives
    /// straight from IUnknown. The runtime maps each member to a slot in declaration order, so
    /// inserting, removing or reordering members here would send calls to the wrong native method.
    /// </summary>
    [Guid("F14C321E-AF55-45A0-A537-941ACE3E7829")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILicenseControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();
        /// <summary>
        /// Read-only, and each read is a fresh call into the COM object rather than a stored value.
        /// </summary>
        ESRI.ArcGIS.esriSystem.esriLicenseStatus Status { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        string Summary { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// An indexer keyed by a status option. Callers that omit the option pass
        /// esriLicenseStatusRequested, and the BSTR result is converted to a managed string.
        /// </summary>
        string this[[Optional] [DefaultParameterValue(ESRI.ArcGIS.Controls.esriLicenseStatusOptions.esriLicenseStatusRequested)] [In] ESRI.ArcGIS.Controls.esriLicenseStatusOptions option] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// hWndParent defaults to 0 and option defaults to esriLicenseStatusRequested. windowTitle
        /// and heading are marshaled as VARIANTs and may be left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowStatusDialog([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] [System.Runtime.InteropServices.InAttribute()] int hWndParent, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(ESRI.ArcGIS.Controls.esriLicenseStatusOptions.esriLicenseStatusRequested)] [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Controls.esriLicenseStatusOptions option, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object windowTitle, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object heading);
    }
}
