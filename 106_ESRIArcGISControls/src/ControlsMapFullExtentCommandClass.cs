/*
 * Gives .NET a creatable handle on a native COM command that implements ICommand. The runtime
 * activates the coclass named by the Guid attribute, and every extern member is a direct call into
 * it, with no managed state in between. Callers follow the usual command order: pass the hook to
 * OnCreate, read Enabled and the display strings, then call OnClick.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Because of ComImport, new activates the COM class with this GUID rather than building a
    /// managed object. ClassInterfaceType.None hides any class interface, so members are reached
    /// only through ICommand.
    /// </summary>
    [ComImport]
    [Guid("B3265D8E-69AF-495D-9599-3EE08E8D6B64"), ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ControlsMapFullExtentCommandClass : ControlsMapFullExtentCommand, ICommand
    {

        #region ICommand Members
        public virtual extern bool Enabled
        {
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
            // BStr marshalling copies the COM string into a managed string on return.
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
            // OLE_HANDLE marks the int as a native image handle that the host passes on unchanged
            // to its toolbar.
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
        /// Hook is sent as IDispatch, so it must be an object that COM can call late-bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);

        /// <summary>
        /// OnClick takes no arguments, so whatever it acts on must already be known to the native
        /// object, for example through the hook given to OnCreate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
        #endregion

    }
}
