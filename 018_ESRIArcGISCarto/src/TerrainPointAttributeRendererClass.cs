/*
 * Declares a COM-imported terrain renderer class; every member is extern, so each call crosses
 * into the native component created from the class Guid. Draw, Copy and CanRender appear once
 * publicly and again as explicit implementations for ITerrainRenderer2 and
 * ITerrainAttributeRenderer, which also carry Tin, Name, Visible and Terrain properties reachable
 * only through a cast to that interface. Strings cross as BSTRs and objects as interface or
 * IUnknown pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// ClassInterface None means no class interface is generated, so callers work through the
    /// listed interfaces; FCanCreate with the Guid lets new construct the native object.
    /// </summary>
    [
    ComImport,
    ClassInterface(ClassInterfaceType.None),
    Guid("D3FC15C5-0CBE-4900-BCA8-DC09A12F304C"),
    TypeLibType(TypeLibTypeFlags.FCanCreate),
    ]
    public class TerrainPointAttributeRendererClass : TerrainPointAttributeRenderer, ITinColorRampRenderer, IClassBreaksUIProperties, ITerrainRenderer, ITerrainRenderer2, ITerrainAttributeRenderer, IPropertySupport, ILegendInfo, IPersistStream, IPersist, IDataSampling
    {
        /// <summary>
        /// Both accessors are InternalCall, so the runtime supplies their bodies rather than any
        /// managed code here.
        /// </summary>
        public virtual extern string ColorRamp { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        //-----------------------------------------------------------------------------------
        //IClassBreaksUIProperties Implementation
        //-----------------------------------------------------------------------------------

        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Label([In] int Index);

        /// <summary>
        /// Label, Description and Break are indexed properties exposed as SpecialName get_/set_
        /// pairs; C# callers invoke them as methods with an int index, and no range check happens
        /// on the managed side.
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

        /// <summary>
        /// Copy takes its source as an ITinRenderer interface pointer, so any object exposing that
        /// interface compiles as an argument; the copying itself happens in the native object.
        /// </summary>
        public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pSource);

        public virtual extern bool CanRender();

        //ITerrainRenderer2

        extern void ITerrainRenderer2.Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference aSpatialReference, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

        extern void ITerrainRenderer2.Copy([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pSource);

        extern bool ITerrainRenderer2.CanRender();

        /// <summary>
        /// These explicit members are reachable only through an ITerrainRenderer2 reference; the
        /// Tin setter passes an interface pointer in, and the getter returns one marshaled as ITin.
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

        //ITerrainAttributeRenderer

        extern void ITerrainAttributeRenderer.Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference aSpatialReference, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

        extern void ITerrainAttributeRenderer.Copy([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pSource);

        extern bool ITerrainAttributeRenderer.CanRender();

        extern ITin ITerrainAttributeRenderer.Tin
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern string ITerrainAttributeRenderer.Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern bool ITerrainAttributeRenderer.Visible
        {
            get;
            [param: In]
            set;
        }

        extern ESRI.ArcGIS.GeoDatabaseExtensions.ITerrain ITerrainAttributeRenderer.Terrain
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// AreaOfInterest and Resolution exist only on ITerrainAttributeRenderer among the
        /// interfaces here; the envelope crosses as an IEnvelope pointer and the resolution as a
        /// plain double.
        /// </summary>
        extern IEnvelope ITerrainAttributeRenderer.AreaOfInterest
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern double ITerrainAttributeRenderer.Resolution
        {
            get;
            [param: In]
            set;
        }

        //-----------------------------------------------------------------------------------
        //Data source, symbol and property support members
        //-----------------------------------------------------------------------------------

        public virtual extern void SetDataSources([In, MarshalAs(UnmanagedType.Interface)] ILongArray pDataSources);

        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILongArray GetDataSources();

        public virtual extern void RedefineSymbols();

        /// <summary>
        /// Applies, CanApply, get_Current and Apply each take a COM object marshaled as an IUnknown
        /// pointer; their bool or object results come back from the native side, and object results
        /// must be cast to a specific interface before use.
        /// </summary>
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);

        //-----------------------------------------------------------------------------------
        //IPersisStream Implementation
        //-----------------------------------------------------------------------------------

        public virtual extern void GetClassID(out Guid pClassID);

        public virtual extern void IsDirty();

        /// <summary>
        /// Load reads the renderer's saved state from the given IStream, following the
        /// IPersistStream contract.
        /// </summary>
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// Per IPersistStream, a nonzero fClearDirty tells the object to clear its dirty flag after
        /// writing to the stream.
        /// </summary>
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// GetSizeMax reports, through its out parameter, the upper bound on the bytes Save will
        /// write, as an unsigned 64-bit value held in the esriSystem struct.
        /// </summary>
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// IPersist is the base of IPersistStream; this explicit member serves calls made through
        /// an IPersist reference, while the public GetClassID serves IPersistStream.
        /// </summary>
        extern void IPersist.GetClassID(out Guid pClassID);
    }
}
