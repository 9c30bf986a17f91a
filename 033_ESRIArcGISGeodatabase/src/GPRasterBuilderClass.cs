// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Backs GPRasterBuilder with a creatable COM class that implements IGPRasterBuilder and
    /// IGPValue. The four IGPValue members shown are extern, so each call goes through COM interop.
    /// </summary>
    [ComImport, Guid("539022DD-2C2E-4B58-B7CC-9D60B3C8444F"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPRasterBuilderClass : GPRasterBuilder, IGPRasterBuilder, IGPValue
    {
        /// <summary>
        /// The emptiness answer is computed by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmpty();
        /// <summary>
        /// Has no parameters and no result, so any change happens inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        /// <summary>
        /// The text arrives from COM as a BSTR and becomes a .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAsText();
        /// <summary>
        /// Passes the text as a BSTR, and the COM side's outcome returns as an IGPMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage SetAsText([In, MarshalAs(UnmanagedType.BStr)] string text);
    }
}
