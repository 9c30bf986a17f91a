/*
 * Exposes a COM edge-flag display object whose drawing call is forwarded by the runtime to the COM
 * instance created from the class GUID. The class holds no state of its own.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 2), Guid("C7B5A5EF-C211-11D2-BABE-00C04FA33C20"), ClassInterface((short) 0)]
    public class EdgeFlagDisplayClass : EdgeFlagDisplay, IFlagDisplay, IEdgeFlagDisplay, IFeatureDraw, ISupportErrorInfo
    {
        /// <summary>
        /// Draw takes the display, symbol and geometry as COM interfaces plus phase and style
        /// enums. It returns nothing, so its effect can only land on what was passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISymbol Symbol, [In] bool symbolInstalled, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] esriDrawStyle DrawStyle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
