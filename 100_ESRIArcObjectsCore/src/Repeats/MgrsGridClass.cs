/*
 * Declares a managed entry point to a native MgrsGrid coclass that carries map-grid, ladder-label,
 * persistence, cloning and graphics-composite interfaces. Each member is an extern InternalCall,
 * so calls go straight to the native object. Label, tick and subtick visibility are each exchanged
 * as four booleans in left, top, right, bottom order: a Query method fills them through out
 * parameters, and the matching Set method takes them as inputs. Several members take an IMapFrame
 * argument, and the output member also takes a device handle, a resolution and a pixel rectangle.
 */
namespace ESRI.ArcObjects.Core
{

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("35F4D526-895D-4F85-B97F-1A3B84C629AD")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public partial class MgrsGridClass : ESRI.ArcObjects.Core.MgrsGrid, ESRI.ArcObjects.Core.IMapGrid, ESRI.ArcObjects.Core.IMgrsGrid, ESRI.ArcObjects.Core.IGridLadderLabels, ESRI.ArcObjects.Core.IPersistStream, ESRI.ArcObjects.Core.IPersist, ESRI.ArcObjects.Core.IClone, ESRI.ArcObjects.Core.IGraphicsComposite
    {
        
        /// <summary>
        /// The four out values come back in left, top, right, bottom order. A caller interested in
        /// only one side still has to supply all four variables.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryLabelVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);
        
        /// <summary>
        /// Setting replaces all four sides in one call. To change a single side, first read the
        /// current values with QueryLabelVisibility, then pass the other three back unchanged; for
        /// example, hiding only the top label means passing the queried left, right and bottom
        /// values with false for top.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLabelVisibility([System.Runtime.InteropServices.InAttribute()] bool leftVis, [System.Runtime.InteropServices.InAttribute()] bool topVis, [System.Runtime.InteropServices.InAttribute()] bool rightVis, [System.Runtime.InteropServices.InAttribute()] bool bottomVis);
        
        /// <summary>
        /// Tick visibility uses the same out-parameter order as the label query: left, top, right,
        /// bottom.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryTickVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);
        
        /// <summary>
        /// Like SetLabelVisibility, this overwrites all four tick sides at once, so read them first
        /// if only one side should change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTickVisibility([System.Runtime.InteropServices.InAttribute()] bool leftVis, [System.Runtime.InteropServices.InAttribute()] bool topVis, [System.Runtime.InteropServices.InAttribute()] bool rightVis, [System.Runtime.InteropServices.InAttribute()] bool bottomVis);
        
        /// <summary>
        /// Subtick visibility follows the same four-side query pattern as labels and ticks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuerySubTickVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);
        
        /// <summary>
        /// This overwrites all four subtick sides together, in left, top, right, bottom order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSubTickVisibility([System.Runtime.InteropServices.InAttribute()] bool leftVis, [System.Runtime.InteropServices.InAttribute()] bool topVis, [System.Runtime.InteropServices.InAttribute()] bool rightVis, [System.Runtime.InteropServices.InAttribute()] bool bottomVis);
        
        /// <summary>
        /// SetDefaults takes the IMapFrame as an interface pointer and returns nothing, so the
        /// frame serves only as an input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaults([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IMapFrame pMapFrame);
        
        /// <summary>
        /// GenerateGraphics returns no value, so any generated elements can reach the caller only
        /// through the GraphicsContainer argument that is passed in alongside the map frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GenerateGraphics([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IMapFrame pMapFrame, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IGraphicsContainer GraphicsContainer);
        
        /// <summary>
        /// PixelBounds is passed by reference, so the native side receives the rectangle's address
        /// rather than a separate copy. hDC is the raw device handle carried as an int, and dpi is
        /// a plain int resolution, for example 300 for 300-dpi output.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForOutput([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.InAttribute()] int dpi, [System.Runtime.InteropServices.InAttribute()] ref tagRECT PixelBounds, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IMapFrame pMapFrame);
        
        /// <summary>
        /// Unlike PrepareForOutput, Draw takes an IDisplay interface rather than a raw device
        /// handle, together with the map frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IMapFrame pMapFrame);
        
        /// <summary>
        /// The class identifier is written into an out Guid, so the caller provides only the
        /// receiving variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Load and Save exchange the grid's state through an IStream interface pointer supplied by
        /// the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm);
        
        /// <summary>
        /// fClearDirty is an int flag rather than a bool, so it crosses as a 4-byte integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
        
        /// <summary>
        /// The size bound is returned as a _ULARGE_INTEGER through an out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// The explicit IPersist binding is separate from the public GetClassID, and calls made
        /// through an IPersist reference resolve here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IPersist.GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Clone returns an IClone interface pointer, which callers cast back to IMapGrid or
        /// IMgrsGrid as needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcObjects.Core.IClone Clone();
        
        /// <summary>
        /// Assign, IsEqual and IsIdentical marshal their argument as IClone, so the other object
        /// must expose that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone src);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone other);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone other);
    }
}
