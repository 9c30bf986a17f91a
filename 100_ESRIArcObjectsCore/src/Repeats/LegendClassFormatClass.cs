/*
 * Declares a creatable COM class for .NET that covers stream persistence only. Each of its extern
 * members forwards to the COM object activated from the Guid.
 */
namespace ESRI.ArcObjects.Core
{

    [global::System.Runtime.InteropServices.GuidAttribute("7A3F91E6-B9E3-11D1-8756-0000F8751720")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class LegendClassFormatClass : LegendClassFormat, ILegendClassFormat, IPersistStream, IPersist
    {

        /// <summary>
        /// GetClassID returns the CLSID a loader needs to recreate this object before calling Load
        /// on the same stream.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// Save writes state to pstm. A nonzero fClearDirty tells the object to reset its dirty
        /// flag afterwards, so IsDirty no longer reports pending changes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [global::System.Runtime.InteropServices.InAttribute()] int fClearDirty);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// A second GetClassID serves the IPersist interface, which is needed because IPersist is
        /// listed separately from IPersistStream.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out System.Guid pClassID);
    }
}
