// GUID, interfaces and members from the original declaration in part 100 (its copy there is in src/Repeats).
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Has no managed code: as a ComImport class, each extern member forwards to the COM object
    /// with this GUID, ClassInterfaceType.None hides any class interface so callers go through the
    /// listed interfaces, and TypeLibType(2) marks it creatable.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    [Guid("E3875B71-D9F5-11D1-ADD4-080009EC732A")]
    [ComImport]
    public class SelectionEnvironmentClass : SelectionEnvironment, 
        ISelectionEnvironment, 
        ISelectionEnvironmentThreshold, 
        ISelectionEnvironmentStorage, 
        ISelectionEnvironmentLayer, 
        IPersistStream, 
        IPersist
    {
        /// <summary>
        /// Every member uses InternalCall with extern, so calls pass straight to the COM object
        /// instead of running a C# body.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// The stream comes from the caller; fClearDirty is passed as an int flag, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Gives IPersist its own explicit slot, separate from the public GetClassID above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
        /// <summary>
        /// Get and set both go straight to the COM object; the value is an esriSelectionResultEnum.
        /// </summary>
        public virtual extern esriSelectionResultEnum CombinationMethod { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Typed as esriSpatialRelEnum, with its getter and setter forwarded to the COM object.
        /// </summary>
        public virtual extern esriSpatialRelEnum AreaSelectionMethod { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
