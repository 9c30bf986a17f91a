/*
 * Exposes a COM prime meridian object so .NET code can define it, read its longitude and
 * descriptive strings, copy and compare it, persist it to a COM stream, and exchange it as a
 * spatial reference string. Every member is extern and forwarded by the runtime into the COM
 * object, with strings marshaled as BSTRs. IPrimeMeridian and ISpatialReferenceInfo both declare
 * Name, so those getters are explicit and a caller must cast to the interface it wants.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Summary description for PrimeMeridianClass.
    /// Implements  : IPrimeMeridian
    ///               IPrimeMeridianEdit
    ///               ISpatialReferenceInfo
    ///               IClone
    ///               IPersist
    ///               IPersistStream
    ///               IESRISpatialReference
    ///               ISupportErrorInfo
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [Guid("C55A4180-1DD1-11B2-BF50-08002022F573")]
    public class PrimeMeridianClass : ESRI.ArcObjects.Core.PrimeMeridian, IPrimeMeridian, IPrimeMeridianEdit, ISpatialReferenceInfo, IClone, IPersist, IPersistStream, IESRISpatialReference, ISupportErrorInfo
    {
        /// <summary>
        /// These getters are read-only and explicit, and each BSTR result is converted to a managed
        /// string.
        /// </summary>
        extern string ESRI.ArcGIS.Geometry.ISpatialReferenceInfo.Abbreviation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.Geometry.ISpatialReferenceInfo.Alias { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.Geometry.ISpatialReferenceInfo.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.Geometry.ISpatialReferenceInfo.Remarks { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// IPrimeMeridian offers only getters here, returning the longitude as a double. The
        /// editing members follow.
        /// </summary>
        extern double ESRI.ArcGIS.Geometry.IPrimeMeridian.Longitude { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string ESRI.ArcGIS.Geometry.IPrimeMeridian.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Marked FHidden in the type library. It takes each text field as a BSTR and the longitude
        /// by reference as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void DefineEx([MarshalAs(UnmanagedType.BStr)]string Name, [MarshalAs(UnmanagedType.BStr)]string Alias, [MarshalAs(UnmanagedType.BStr)]string Abbreviation, [MarshalAs(UnmanagedType.BStr)]string Remarks, ref double Longitude);
        /// <summary>
        /// Every argument is an optional VARIANT passed by reference, so a caller may supply only
        /// some fields. How an omitted one is handled is up to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Define([Optional, MarshalAs(UnmanagedType.Struct)]ref object Name, [Optional, MarshalAs(UnmanagedType.Struct)]ref object Alias, [Optional, MarshalAs(UnmanagedType.Struct)]ref object Abbreviation, [Optional, MarshalAs(UnmanagedType.Struct)]ref object Remarks, [Optional, MarshalAs(UnmanagedType.Struct)]ref object Longitude);
        /// <summary>
        /// Clone hands back a new object typed as IClone, whereas Assign copies from src into this
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)]IClone src);
        /// <summary>
        /// IsEqual and IsIdentical both take another IClone and return a bool; how they differ is
        /// decided inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)]IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)]IClone other);
        /// <summary>
        /// GetClassID appears twice: the public one serves IPersist and the explicit one serves
        /// IPersistStream. Both write the class id into an out Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Under the COM IPersistStream contract, Load reads from the stream's current position
        /// what Save wrote there. Save's fClearDirty is an int flag where nonzero resets the dirty
        /// state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)]IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)]IStream pstm, [In]int fClearDirty);
        /// <summary>
        /// Reports an upper bound on the bytes Save would write, returned as a 64-bit unsigned
        /// struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Parses the given string and reports a consumed count through cBytesRead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportFromESRISpatialReference([MarshalAs(UnmanagedType.BStr)]string str, out int cBytesRead);
        /// <summary>
        /// str is passed in and out by reference, so the COM side can replace the caller's string;
        /// cBytesWrote returns a written count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExportToESRISpatialReference([In, Out, MarshalAs(UnmanagedType.BStr)]ref string str, out int cBytesWrote);
        /// <summary>
        /// Takes the interface id by reference and returns nothing, so only a failing HRESULT
        /// reaches the caller, as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In]ref Guid riid);
    }
}
