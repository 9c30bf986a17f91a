/*
 * Gives managed code a creatable COM style selector whose extern calls go to the native object,
 * which gathers styles, runs a modal dialog and receives property-sheet apply notifications.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("A340840E-797F-11D2-87D4-0000F8751720")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ScaleBarSelectorClass : ScaleBarSelector, IStyleSelector, IComPropertySheetEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddStyle([In, MarshalAs(UnmanagedType.IUnknown)] object Style);


        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetStyle([In] int Index);

        /// <summary>
        /// The parent window handle is a 32-bit int; the bool comes straight from the native
        /// dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnApply();
    }
}
