/*
 * Wraps a COM schematic command that makes labels smaller so managed code can create it and use it
 * as an ICommand, with every member forwarding to the native object. A host calls OnCreate with
 * its hook first, reads Enabled, Checked and the text properties to build its UI, and calls
 * OnClick when the user picks the command.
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
    /// ComImport with this Guid makes new create the registered COM object instead of running
    /// managed code. ClassInterface None means no class interface is generated, so callers reach
    /// the object through ICommand.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("497DDC2A-7E89-4916-9BE7-9B4C3E1F7F90")]
    public class ControlsSchematicDecreaseLabelSizeCommandClass : ControlsSchematicDecreaseLabelSizeCommand, ICommand
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
        /// <summary>
        /// The hook is marshaled as an IDispatch pointer, so it must be an object that COM can
        /// expose through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);
        public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The image is a raw OLE handle typed as int, not a managed Bitmap, even though
        /// System.Drawing is imported.
        /// </summary>
        public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get; }
        public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
