/*
 * Wraps a creatable COM window object whose position, visibility and refresh calls all go straight
 * to the native implementation through IGenericWindow.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("4B043FA1-7906-11D2-A084-0000F8775BF9")]
    [ClassInterface(ClassInterfaceType.None)]
    public class GenericWindowClass : GenericWindow, IGenericWindow
    {
        /// <summary>
        /// The four edges come back as separate int out values rather than as a rectangle, and
        /// PutPosition takes them in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPosition(out int Left, out int Top, out int Right, out int bottom);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutPosition([In] int Left, [In] int Top, [In] int Right, [In] int bottom);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] bool Show);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
    }
}
