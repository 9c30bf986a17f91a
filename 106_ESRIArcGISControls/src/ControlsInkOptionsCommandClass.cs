/*
 * Binds the native ink options command, identified by the Guid, to .NET. It exposes only ICommand,
 * so callers use it through that interface. Each extern member forwards to the COM object, which
 * holds all state.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.SystemUI;
    
    
    /// <summary>
    /// Shows a menu to define the ink settings. The coclass ControlsInkOptionsCommand defines the programmable class name and CLSID for the ControlsInkOptionsCommand object.
    /// </summary>
    [Guid("44DD2294-55C2-4352-A692-C7F5795A76E0")]
	[ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ControlsInkOptionsCommandClass : ControlsInkOptionsCommand, ICommand
    {
        public virtual extern bool Enabled
        {
            get;
        }
        
        public virtual extern bool Checked
        {
            get;
        }
        
        /// <summary>
        /// This is a BSTR converted to a .NET string on each read. A null BSTR becomes null, so
        /// check for it before using the value as a key.
        /// </summary>
        public virtual extern string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        public virtual extern string Caption
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        public virtual extern string Tooltip
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        public virtual extern string Message
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        public virtual extern string HelpFile
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        public virtual extern int HelpContextID
        {
            get;
        }
        
        /// <summary>
        /// The int is a native bitmap handle under the OLE_HANDLE alias, not a resource index.
        /// </summary>
        public virtual extern int Bitmap
        {
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }
        
        public virtual extern string Category
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Hook is marshaled as IDispatch, so any object passed here reaches the native command
        /// only as a dispatch reference.
        /// </summary>
        public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In()] object Hook);
        
        public virtual extern void OnClick();
    }
}
#pragma warning restore 1591
