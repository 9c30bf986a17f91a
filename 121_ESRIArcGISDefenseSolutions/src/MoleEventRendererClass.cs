/*
 * Lets managed code create and use a native feature renderer. Constructing MoleEventRendererClass
 * makes the runtime create the COM class named by the Guid attribute. Each extern member then
 * forwards to that instance through the interface it belongs to, so the members keep no managed
 * state. Drawing (IFeatureRenderer), legend access (ILegendInfo) and class identity (IClassID) all
 * act on that one native object.
 */
namespace ESRI.ArcGIS.DefenseSolutions
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so callers reach the object only
    /// through the listed interfaces. FCanCreate allows it to be created with new.
    /// </summary>
    [ComImport, Guid("06EA7016-4636-11D6-B83E-00010265ADC5"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MoleEventRendererClass : MoleEventRenderer, IFeatureRenderer, ILegendInfo, IClassID
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass featClass, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IFeatureCursor Cursor, [In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Guid GetCLSID();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrepareFilter([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass fc, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilter);

        public virtual extern int LegendGroupCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// get_LegendGroup is the indexed LegendGroup property of ILegendInfo, exposed as a method
        /// because C# has no named indexed properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILegendGroup get_LegendGroup(int Index);

        public virtual extern ILegendItem LegendItem { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// ExclusionSet has only a setter, so managed code can hand the renderer a set of feature
        /// IDs but cannot read it back through this class.
        /// </summary>
        public virtual extern IFeatureIDSet ExclusionSet { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISymbol get_SymbolByFeature([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_RenderPhase([In] esriDrawPhase DrawPhase);

        /// <summary>
        /// SymbolsAreGraduated is the only property in this class with both a getter and a setter.
        /// Each accessor carries its own MethodImpl because each is a separate call into the COM
        /// object.
        /// </summary>
        public virtual extern bool SymbolsAreGraduated { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    }
}
