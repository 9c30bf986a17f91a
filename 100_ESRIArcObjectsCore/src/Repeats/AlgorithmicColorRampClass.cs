/*
 * Wraps the COM algorithmic color ramp for .NET. Constructing the class creates the COM object,
 * and CreateRamp asks that object to create the ramp and reports whether it did. The IClone
 * members copy and compare the ramp, and the IPersistStream members save and restore it.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///CoClass AlgorithmicColorRampClass _AlgorithmicColorRampClass
    ///GUID: {BEB8709B-C0B4-11D0-8379-080009B996CC}
    ///</summary>
    [ComImport()]
    [Guid("BEB8709B-C0B4-11D0-8379-080009B996CC")]
    [TypeLibType(2)]
    [ClassInterface(((short)(0)))]
    public class AlgorithmicColorRampClass : AlgorithmicColorRamp, IAlgorithmicColorRamp, IClone, IPersist, IPersistStream {
        
        /// <summary>
        /// Reports success through the out parameter ok rather than a return value, so a caller
        /// must read ok after the call to learn whether the ramp was created.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateRamp(out bool ok);
        
        /// <summary>
        /// The copy comes back typed as IClone, so a caller casts it to IAlgorithmicColorRamp
        /// before using it as a ramp.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
        
        /// <summary>
        /// IsEqual and IsIdentical are separate checks, both answered by the COM object; by the
        /// IClone contract, IsIdentical asks whether other is this same object, while IsEqual
        /// compares content.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// This explicit member exists because IPersistStream redeclares the GetClassID that
        /// IPersist already declares.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// Writes the ramp's state to pstm in the layout Load reads; a nonzero fClearDirty asks the
        /// object to reset its dirty state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
