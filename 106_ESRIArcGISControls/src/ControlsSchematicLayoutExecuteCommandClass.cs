/*
 * Wraps a COM schematic command that runs a layout as a managed class, and every one of its
 * members is extern and carried out by the native object through ICommand. A host creates it,
 * passes its hook to OnCreate, uses Enabled and the text properties to show the command, and calls
 * OnClick to run it.
 */
namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.SystemUI;

    /// <summary>
    /// ComImport plus this Guid makes new create the registered native class. ClassInterface None
    /// means callers go through ICommand rather than a generated class interface.
    /// </summary>
    [ComImport, Guid("6F261B17-E671-44EE-9A1A-14864D5E94B0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ControlsSchematicLayoutExecuteCommandClass : ControlsSchematicLayoutExecuteCommand, ICommand
    {
        /// <summary>
        /// Calls the native object's OnClick, and any COM failure comes back as a managed
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);
        /// <summary>
        /// Checked is read from the native object on each access, with no state kept on the managed
        /// side.
        /// </summary>
        public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get; }
        public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
