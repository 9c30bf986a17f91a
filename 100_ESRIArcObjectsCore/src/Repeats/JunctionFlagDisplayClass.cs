/*
 * Wraps a creatable COM class for .NET callers: creating it makes the runtime activate the COM
 * object registered under the class Guid. The extern Draw forwards straight to that object, and a
 * failing HRESULT is raised as an exception.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("ED830EED-C211-11D2-BABE-00C04FA33C20")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    [ComImport]
    public class JunctionFlagDisplayClass : JunctionFlagDisplay, IFlagDisplay, IJunctionFlagDisplay, IFeatureDraw
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] [ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ISymbol Symbol, [In] bool symbolInstalled, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] esriDrawStyle DrawStyle);
    }
}
