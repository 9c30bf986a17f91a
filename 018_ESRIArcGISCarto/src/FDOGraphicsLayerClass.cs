// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Wraps a COM-created layer for managed callers under ILayer and IAnnotationLayer.
    /// Constructing it activates the COM class registered under this GUID. Every member is an
    /// extern InternalCall, so each call passes straight through interop to the COM object, with no
    /// managed body or field in between. ClassInterfaceType.None means no automatic class interface
    /// is produced. The wrapper itself checks no order among the add calls and keeps no state of
    /// its own.
    /// </summary>
    [ComImport, Guid("17FE98D4-4B86-4B62-B4B5-472517C54437"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FDOGraphicsLayerClass : ILayer, IAnnotationLayer
    {
        /// <summary>
        /// The name crosses the boundary as a BSTR in both directions. The setter copies the
        /// managed string into a BSTR, and the getter converts the returned BSTR back into a
        /// string.
        /// </summary>
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// The draw phase is passed by value. The display and cancel tracker are passed as COM
        /// interface pointers. All three are input-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Draw([System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-only: there is no setter, so validity can only be queried.
        /// </summary>
        public virtual extern bool Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void BeginAddElements();
        /// <summary>
        /// Each ref int passes the address of a single int, so the callee receives a pointer.
        /// numAttributes is the only count sent along with those addresses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void SetupAttributeConversion([In] int numAttributes, [In] ref int inputCols, [In] ref int outputCols);
        /// <summary>
        /// The feature and element travel as interface pointers. The z-order, annotation class id
        /// and status are plain input values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void DoAddFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature pFeature, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement, [In] int zorder, [In] int AnnotationClassID, [In] esriAnnotationStatus Status);
        /// <summary>
        /// Adds a whole element collection at one z-order, with no feature, class id or status
        /// attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void DoAddElements([In, MarshalAs(UnmanagedType.Interface)] IElementCollection pElements, [In] int zorder);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void EndAddElements();
        /// <summary>
        /// Unlike DoAddFeature, this takes only a feature id and no element, alongside the same
        /// class id and status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void DoAddNullElement([In] int FeatureId, [In] int AnnotationClassID, [In] esriAnnotationStatus Status);
        /// <summary>
        /// Both results are BSTR out parameters. The marshaller converts each returned BSTR into a
        /// managed string before the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AddErrorInfo([Out, MarshalAs(UnmanagedType.BStr)] out string errors, [Out, MarshalAs(UnmanagedType.BStr)] out string FilePath);
        /// <summary>
        /// A get-only envelope, returned as a COM interface pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
