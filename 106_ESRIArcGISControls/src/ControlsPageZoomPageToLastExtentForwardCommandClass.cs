/*
 * Declares a managed class for a COM coclass found by its GUID and implementing ICommand, with
 * every member extern so that each call goes to the COM object. Callers use the public get_
 * methods, OnCreate and OnClick on the class, or property syntax after casting to ICommand.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

using ESRI.ArcGIS;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Output;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// ComImport makes new create the coclass registered under this GUID; ClassInterfaceType.None
    /// keeps ICommand as the only interface the class exposes to COM.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B412AD51-4FC1-49B8-81CF-5F1499FC9DED")]
    public class ControlsPageZoomPageToLastExtentForwardCommandClass : ControlsPageZoomPageToLastExtentForwardCommand, ESRI.ArcGIS.SystemUI.ICommand
    {
        /// <summary>
        /// Explicit ICommand implementations: calls made through an ICommand reference use these,
        /// and InternalCall hands them to the runtime's COM call path.
        /// </summary>
        extern bool ESRI.ArcGIS.SystemUI.ICommand.Enabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool ESRI.ArcGIS.SystemUI.ICommand.Checked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string ESRI.ArcGIS.SystemUI.ICommand.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.SystemUI.ICommand.Caption { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.SystemUI.ICommand.Tooltip { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.SystemUI.ICommand.Message { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.SystemUI.ICommand.HelpFile { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern int ESRI.ArcGIS.SystemUI.ICommand.HelpContextID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int ESRI.ArcGIS.SystemUI.ICommand.Bitmap { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
        extern string ESRI.ArcGIS.SystemUI.ICommand.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Method-style getters for callers typed as this class; each returns the matching ICommand
        /// value from the COM object, so get_Enabled() and ((ICommand)x).Enabled reach the same
        /// implementation.
        /// </summary>
        public virtual extern bool get_Enabled();
        public virtual extern bool get_Checked();
        /// <summary>
        /// The BSTR returned by the COM side is converted to a managed string by the marshaler.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Caption();
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Tooltip();
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Message();
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpFile();
        /// <summary>
        /// The help context ID is returned as a plain int.
        /// </summary>
        public virtual extern int get_HelpContextID();
        /// <summary>
        /// The OLE_HANDLE alias marks the int as a bitmap handle rather than a count or index.
        /// </summary>
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        public virtual extern int get_Bitmap();
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Category();
        /// <summary>
        /// The hook parameter is marshaled as IDispatch before the COM object receives it.
        /// </summary>
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
        /// <summary>
        /// OnClick carries no data in or out; its effect depends wholly on the COM implementation.
        /// </summary>
        public virtual extern void OnClick();
    }
}
