/*
 * Declares a creatable COM class for .NET using fully qualified attribute names. Constructing it
 * activates the COM object registered under the Guid, and its persistence members forward to that
 * object, with failing HRESULTs raised as exceptions.
 */
namespace ESRI.ArcObjects.Core
{

    /// <summary>
    /// The Guid is the CLSID the runtime activates. TypeLibType value 2 matches the FCanCreate flag
    /// that the line-decoration class spells out by name.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("167C5EA3-AF20-11D1-8817-080009EC732A")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class LegendClassClass : LegendClass, ILegendClass, IPersistStream, IPersist
    {

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Load initializes the object from the persisted state in pstm, which is marshaled as a
        /// COM interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [global::System.Runtime.InteropServices.InAttribute()] int fClearDirty);

        /// <summary>
        /// GetSizeMax reports, through an unsigned 64-bit _ULARGE_INTEGER, an upper bound on the
        /// bytes Save would write.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// This explicit IPersist slot is reached only through an IPersist reference; the public
        /// GetClassID covers IPersistStream.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out System.Guid pClassID);
    }
}
