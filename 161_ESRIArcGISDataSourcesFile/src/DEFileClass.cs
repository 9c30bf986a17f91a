// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesFile
{
    /// <summary>
    /// Because of FCanCreate, new creates this class through COM activation on its class GUID, and
    /// ClassInterfaceType.None means no class interface is generated for it.
    /// </summary>
    [ComImport, Guid("639FE609-3541-4BC6-8188-BE7C57DEFF75"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DEFileClass : DEFile, IGPValue
    {
        /// <summary>
        /// IsEmpty, Empty, GetAsText and SetAsText implement IGPValue as extern stubs, so each call
        /// runs inside the COM object through the runtime-callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAsText();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage SetAsText([In, MarshalAs(UnmanagedType.BStr)] string text);
    }
}
