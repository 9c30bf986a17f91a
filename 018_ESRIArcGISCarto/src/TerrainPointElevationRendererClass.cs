/*
 * Declares a COM-imported terrain renderer class whose extern members all run in the native
 * component behind its Guid. Draw, Copy and CanRender are declared publicly and again explicitly
 * for ITerrainRenderer2, which alone adds Tin, Name, Visible and Terrain; unlike the attribute
 * renderer, it lists ITinIllumination and omits ITerrainAttributeRenderer and IPropertySupport.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// With ClassInterface None, no class interface is generated; new creates the native object
    /// through the Guid, and calls go through the listed interfaces.
    /// </summary>
    [
    ComImport,
    ClassInterface(ClassInterfaceType.None),
    Guid("D8473F3C-2165-44AA-B8FD-34403E1F9354"),
    TypeLibType(TypeLibTypeFlags.FCanCreate),
    ]
    public class TerrainPointElevationRendererClass : TerrainPointElevationRenderer, ITinColorRampRenderer, IClassBreaksUIProperties, ITinIllumination, ITerrainRenderer, ITerrainRenderer2, ILegendInfo, IPersistStream, IPersist, IDataSampling
    {
        /// <summary>
        /// The InternalCall accessors have runtime-supplied bodies, so reading or setting ColorRamp
        /// goes straight to the runtime.
        /// </summary>
        public virtual extern string ColorRamp { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        //-----------------------------------------------------------------------------------
        //IClassBreaksUIProperties Implementation
        //-----------------------------------------------------------------------------------

        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Label([In] int Index);

        /// <summary>
        /// Label, Description and Break are SpecialName get_/set_ pairs for indexed properties,
        /// called from C# as methods taking an int index, with no managed-side range check.
        /// </summary>
        [SpecialName]
        public virtual extern void set_Label([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Label);

        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Description([In] int Index);

        [SpecialName]
        public virtual extern void set_Description([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Text);

        [SpecialName]
        public virtual extern double get_Break([In] int Index);

        [SpecialName]
        public virtual extern void set_Break([In] int Index, [In] double Value);

        //-----------------------------------------------------------------------------------
        //ITerrainRenderer Implementation
        //-----------------------------------------------------------------------------------
        public virtual extern void Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference aSpatialReference, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

        public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pSource);

        public virtual extern bool CanRender();

        /// <summary>
        /// This explicit Draw is reached only through an ITerrainRenderer2 reference; the public
        /// Draw above serves ITerrainRenderer.
        /// </summary>
        extern void ITerrainRenderer2.Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference aSpatialReference, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

        extern void ITerrainRenderer2.Copy([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pSource);

        extern bool ITerrainRenderer2.CanRender();

        /// <summary>
        /// Tin and Terrain cross as interface pointers, Name as a BSTR, and Visible as a plain
        /// bool.
        /// </summary>
        extern ITin ITerrainRenderer2.Tin
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern string ITerrainRenderer2.Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern bool ITerrainRenderer2.Visible
        {
            get;
            [param: In]
            set;
        }

        extern ESRI.ArcGIS.GeoDatabaseExtensions.ITerrain ITerrainRenderer2.Terrain
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        //-----------------------------------------------------------------------------------
        //IPersisStream Implementation
        //-----------------------------------------------------------------------------------

        public virtual extern void GetClassID(out Guid pClassID);

        public virtual extern void IsDirty();

        /// <summary>
        /// Load and Save follow the IPersistStream contract: Load restores state from the stream,
        /// and Save writes it, clearing the dirty flag when fClearDirty is nonzero.
        /// </summary>
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// The out _ULARGE_INTEGER receives the maximum byte count Save may need.
        /// </summary>
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// This explicit member answers IPersist calls; the public GetClassID answers
        /// IPersistStream ones.
        /// </summary>
        extern void IPersist.GetClassID(out Guid pClassID);
    }
}
