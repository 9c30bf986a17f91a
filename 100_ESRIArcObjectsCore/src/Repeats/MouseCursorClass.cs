/*
 * Declares a creatable COM-imported coclass whose only member, SetCursor, forwards its argument to
 * the native object.
 */
namespace ESRI.ArcObjects.Core
{
    using System;

    [global::System.Runtime.InteropServices.GuidAttribute("DCAB4344-69D0-492A-9468-9A89A8E9B571")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class MouseCursorClass : IMouseCursor, MouseCursor
    {
        
        /// <summary>
        /// cursorID is marshaled as a VARIANT because UnmanagedType.Struct is applied to an object,
        /// so the value may be of any VARIANT-compatible type; which types are accepted is decided
        /// on the native side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCursor([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object cursorID);
    }
}
