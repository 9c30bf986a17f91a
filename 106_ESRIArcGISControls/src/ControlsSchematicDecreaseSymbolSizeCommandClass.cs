/*
 * Wraps a COM schematic command that makes symbols smaller as a creatable managed class whose
 * members are all extern and answered by the native object through ICommand. Because the order of
 * members does not matter here, any host call sequence works the same. The expected sequence is
 * still OnCreate with the hook, then property reads such as Enabled, then OnClick.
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
    /// The Guid is the COM class id used to create the native object. TypeLibType FCanCreate marks
    /// it creatable, so new works here.
    /// </summary>
    [ComImport, Guid("04C0D23E-2164-4FB9-8DA7-AA45226A026B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ControlsSchematicDecreaseSymbolSizeCommandClass : ControlsSchematicDecreaseSymbolSizeCommand, ICommand
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();
        /// <summary>
        /// The hook is passed in only and marshaled as IDispatch, so the native command can query
        /// it late-bound for the control it acts on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);
        public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Text properties come back as BSTRs that the marshaler turns into managed strings.
        /// </summary>
        public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
