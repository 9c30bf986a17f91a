/*
 * A COM wrapper whose extern InternalCall members all go straight to the object named by the Guid.
 * It adds styles to a selector, reads them back by index, shows it modally and receives the
 * sheet's apply event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A340840F-797F-11D2-87D4-0000F8751720")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    public class LegendItemSelectorClass : LegendItemSelector, IStyleSelector, IComPropertySheetEvents
    {
        /// <summary>
        /// The style is marshaled as a bare IUnknown, and the COM object returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddStyle([MarshalAs(UnmanagedType.IUnknown), In] object Style);
        /// <summary>
        /// Index picks a style held by the selector, and the result comes back as IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetStyle([In] int Index);
        /// <summary>
        /// The parent window is passed as an int OLE_HANDLE, and the bool result comes from the
        /// modal run.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), In] int parentHWnd);
        /// <summary>
        /// This is the IComPropertySheetEvents callback, and the object receives it like any other
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnApply();
    }
}
