/*
 * Wraps a native COM route symbolizer so managed code can create it and call it. Every member is
 * an extern stub, and the runtime forwards each call to the COM object. The same symbolizer
 * operations are reachable through INASymbolizer and INASymbolizer2, alongside a renderer reset
 * that takes a color and a layer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// ComImport with this Guid makes constructing the class create the COM object registered under
    /// that CLSID. ClassInterfaceType.None means callers reach it only through its interfaces.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("DF902DB0-F697-4B6F-879F-EB04BA0CF52C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NARouteSymbolizerClass : NARouteSymbolizer, INASymbolizer, INASymbolizer2
    {
        #region INASymbolizer implemented members

        /// <summary>
        /// The context crosses to native code as an interface pointer, so callers must pass a
        /// COM-backed INAContext.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Interface)] INAContext NAContext);

        public virtual extern int Priority
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INALayer CreateLayer([In, MarshalAs(UnmanagedType.Interface)] INAContext NAContext);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool UpdateLayer([In, MarshalAs(UnmanagedType.Interface)] INALayer NALayer);

        #endregion

        #region INASymbolizer2 implemented members

        /// <summary>
        /// These explicit implementations run only through an INASymbolizer2 reference. They mirror
        /// the public members above and are separate slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool INASymbolizer2.Applies([In, MarshalAs(UnmanagedType.Interface)] INAContext NAContext);

        extern int INASymbolizer2.Priority
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern INALayer INASymbolizer2.CreateLayer([In, MarshalAs(UnmanagedType.Interface)] INAContext NAContext);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool INASymbolizer2.UpdateLayer([In, MarshalAs(UnmanagedType.Interface)] INALayer NALayer);

        #endregion

        #region INARouteSymbolizer implemented members

        /// <summary>
        /// Both arguments are marshaled as interface pointers, so each must be a COM-visible
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetRenderers([In,MarshalAs(UnmanagedType.Interface)] IColor solverColor, [In, MarshalAs(UnmanagedType.Interface)] INALayer NALayer);

        #endregion
    }
}
