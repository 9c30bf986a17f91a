/*
 * Wraps a native COM command for .NET under the ICommand contract. The Guid attribute names the
 * coclass that new activates, and each extern member forwards to it, so no managed state exists.
 * The host is expected to call OnCreate with its hook first. It then reads Enabled and the display
 * properties to show the button, and calls OnClick to run the command.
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
    /// ComImport makes new create the COM object with this GUID. ClassInterfaceType.None exposes
    /// only ICommand, and FCanCreate marks the coclass creatable.
    /// </summary>
    [ComImport]
    [Guid("BF01DEED-1A4D-4D83-9D83-B8F0A69A6DB7"), ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ControlsMapLeftCommandClass : ControlsMapLeftCommand, ICommand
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
            // BStr marshalling converts the COM string result into a managed string.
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
            // The int is an OLE_HANDLE to the button image, a native handle that the host passes
            // on unchanged.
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
        /// Hook is marshalled as IDispatch, so the object given must be callable through COM late
        /// binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);

        /// <summary>
        /// With no arguments, OnClick can act only on what the native object already holds, such as
        /// the hook from OnCreate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
        #endregion
    }
}
