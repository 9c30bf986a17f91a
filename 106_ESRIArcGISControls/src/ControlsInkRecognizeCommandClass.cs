/*
 * Binds the native ink recognize command named by the Guid to .NET, and FCanCreate lets `new`
 * create it. It implements only ICommand. All members are extern, so any work and any state belong
 * to the COM object.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.SystemUI;
    
    
    /// <summary>
    /// Converts strokes to glyphs and displays them on the map. The coclass ControlsInkRecognizeCommand defines the programmable class name and CLSID for the ControlsInkRecognizeCommand object.
    /// </summary>
    [Guid("FE900761-DDAF-40FC-858D-EA79F468A397")]
	[ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ControlsInkRecognizeCommandClass : ControlsInkRecognizeCommand, ICommand
    {
        /// <summary>
        /// Each read is a fresh call into the native object, because no value is stored here.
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
        /// The native BSTR is converted to a .NET string, and null stays null.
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
        /// This is a bitmap handle carried as an int under the OLE_HANDLE alias.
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
        /// Hook is passed as IDispatch, not as a typed interface.
        /// </summary>
        public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In()] object Hook);
        
        /// <summary>
        /// The call is forwarded as is, and any exception comes from the COM object's failure
        /// result.
        /// </summary>
        public virtual extern void OnClick();
    }
}
#pragma warning restore 1591
