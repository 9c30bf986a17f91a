// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Backs GPRasterCatalogLayer with a creatable COM class that implements IGPValue. With no
    /// class interface generated, its four extern methods are reached through IGPValue and run in
    /// the COM component.
    /// </summary>
    [ComImport, Guid("8458D647-5644-4AF3-B775-D6410B093AFB"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPRasterCatalogLayerClass : GPRasterCatalogLayer, IGPValue
    {
        /// <summary>
        /// The emptiness check is answered by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmpty();
        /// <summary>
        /// Takes no input and gives no result, so its effect is confined to the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        /// <summary>
        /// Returns the text form, marshalled from a BSTR to a .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAsText();
        /// <summary>
        /// Sends the text as a BSTR and returns the outcome as an IGPMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage SetAsText([In, MarshalAs(UnmanagedType.BStr)] string text);
    }
}
