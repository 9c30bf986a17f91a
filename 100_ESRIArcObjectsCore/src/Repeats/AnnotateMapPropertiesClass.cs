/*
 * Wraps the COM object that holds map annotation properties. An instance satisfies the
 * IAnnotateMapProperties parameter that AnnotateMapClass.Label and Draw take. Its state can be
 * saved to and loaded from a stream through IPersistStream. Through IClone it can be copied,
 * assigned from another instance, and compared.
 */
namespace ESRI.ArcObjects.Core
{

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, and
    /// TypeLibTypeAttribute((short)2), which is FCanCreate, lets the class be constructed with new
    /// from the CLSID below.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)2)]
    [System.Runtime.InteropServices.Guid("8C439001-14EC-11D2-A27E-080009B6F22B")]
    public class AnnotateMapPropertiesClass : ESRI.ArcObjects.Core.AnnotateMapProperties, ESRI.ArcObjects.Core.IAnnotateMapProperties, ESRI.ArcObjects.Core.IPersistStream, ESRI.ArcObjects.Core.IClone {

        /// <summary>
        /// Only IPersistStream is listed here, so this single public method serves it, with no
        /// explicit duplicate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm);

        /// <summary>
        /// Writes the properties to pstm in the layout Load reads back; a nonzero fClearDirty, such
        /// as 1, asks the object to reset its dirty state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);

        /// <summary>
        /// pcbSize is a 64-bit unsigned value giving the most bytes a following Save may write.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcObjects.Core._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// The copy is typed IClone, so a caller casts it to IAnnotateMapProperties before passing
        /// it to Label or Draw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcObjects.Core.IClone Clone();

        /// <summary>
        /// Takes its state from src, which crosses the boundary as an IClone interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone src);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone other);

        /// <summary>
        /// By the IClone contract, IsIdentical asks whether other is this same object, while
        /// IsEqual above compares content, so two separate copies can be equal without being
        /// identical.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone other);
    }
}
