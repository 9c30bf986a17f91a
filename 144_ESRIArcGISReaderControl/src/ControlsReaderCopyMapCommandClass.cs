/*
 * Wraps a COM coclass so managed code can use it as a command through ControlsReaderCopyMapCommand
 * and SystemUI ICommand. Creating an instance activates the COM object registered under the Guid
 * below. Every property and method is an extern stub that forwards to that object, so its
 * behaviour and its values are set entirely by the COM side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReaderControl
{
    /// <summary>
    /// FCanCreate marks the coclass in the type library as one that clients may create, which is
    /// what lets the new operator work on this type.
    /// </summary>
    [Guid("2AD06B3A-838F-4733-AB95-857072AF5A47")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class ControlsReaderCopyMapCommandClass : ControlsReaderCopyMapCommand, ESRI.ArcGIS.SystemUI.ICommand
    {

        public virtual extern bool Enabled
        {
            // The property has only a getter, so managed code can read the enabled state but never
            // set it through this wrapper.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern bool Checked
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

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

        public virtual extern int Bitmap
        {
            // ComAliasName records that this int is an OLE_HANDLE in the type library, so the
            // value is a handle and not a count or an index.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
            get;
        }

        public virtual extern string Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The hook crosses the boundary as an IDispatch pointer, and the COM object receives a
        /// reference to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
    }
}
