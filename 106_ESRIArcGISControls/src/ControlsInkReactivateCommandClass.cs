/*
 * Binds the native ink reactivate command, identified by the Guid, to .NET. FCanCreate allows
 * creation with `new`. Only ICommand is implemented. Every extern member forwards to the COM
 * object, so Enabled and Checked reflect its current state on each read.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.SystemUI;
    
    
    /// <summary>
    /// Provides a way for the user to reactivate the active ink tool after deactivating it via keyboard. The coclass ControlsInkReactivateCommand defines the programmable class name and CLSID for the ControlsInkReactivateCommand object.
    /// </summary>
    [Guid("7C07663A-D51D-4D04-83D0-DE0355CCC2C2")]
	[ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ControlsInkReactivateCommandClass : ControlsInkReactivateCommand, ICommand
    {
        /// <summary>
        /// Nothing is cached on the managed side, and each access asks the native object again.
        /// </summary>
        public virtual extern bool Enabled
        {
            get;
        }
        
        public virtual extern bool Checked
        {
            get;
        }
        
        /// <summary>
        /// The BSTR from COM becomes a .NET string, and a null BSTR comes back as null.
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
        /// This is a native bitmap handle typed as an int through the OLE_HANDLE alias.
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
        /// Hook reaches the native command as an IDispatch reference.
        /// </summary>
        public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In()] object Hook);
        
        public virtual extern void OnClick();
    }
}
#pragma warning restore 1591
