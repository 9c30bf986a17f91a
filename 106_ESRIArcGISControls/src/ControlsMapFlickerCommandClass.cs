/*
 * Lets .NET code create and drive a native COM command through ICommand. Constructing the class
 * activates the COM object registered under the Guid attribute, and each extern member forwards to
 * that object, so managed code holds no logic or state. A host reads the display properties to
 * build its button and is expected to pass its hook to OnCreate first. After that it checks
 * Enabled before calling OnClick.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// ComImport with the Guid lets a plain new expression activate the COM class.
    /// ClassInterfaceType.None exposes it only through the listed interfaces, and FCanCreate marks
    /// the coclass as creatable.
    /// </summary>
    [ComImport]
    [Guid("0275091D-3820-4B18-A646-BCFE890735CE"), ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ControlsMapFlickerCommandClass : ControlsMapFlickerCommand, ICommand
    {
        #region ICommand Members
        public virtual extern bool Enabled
        {
            // InternalCall leaves the getter body to the runtime, which routes the call to the COM
            // object instead of running managed code.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern bool Checked
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        // Returns Name of Command
        public virtual extern string Name
        {
            // The native value comes back as a BSTR and the marshaller turns it into a managed
            // string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        // Label on interface, returns Caption of Command
        public virtual extern string Caption
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Tooltip
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Message
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string HelpFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern int HelpContextID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        // Button image, returns handle to button image
        public virtual extern int Bitmap
        {
            // The int carries an OLE_HANDLE to the bitmap, so treat it as an opaque native handle,
            // not a number to compute with.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }

        public virtual extern string Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The hook is marshalled as an IDispatch pointer, so whatever is passed must be usable as
        /// a late-bound COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
        #endregion
    }
}
