// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Runtime wrapper for a creatable COM object implementing IXmlPropertySet, with no class
    /// interface generated; each extern InternalCall method is forwarded by the runtime to the
    /// native object, with strings marshaled as BSTR and values as VARIANT.
    /// </summary>
    [ComImport, Guid("070AE432-D644-4F14-9973-C6F0E55A8EA5"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class XmlPropertySetClass : XmlPropertySet, IXmlPropertySet
    {
        /// <summary>
        /// GetXml and GetProperty both take a Path string; GetXml returns text as a BSTR, while
        /// GetProperty returns a VARIANT that arrives as an object the caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXml([In, MarshalAs(UnmanagedType.BStr)] string Path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetXml([In, MarshalAs(UnmanagedType.BStr)] string xml);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SimpleGetProperty([In, MarshalAs(UnmanagedType.BStr)] string Path);
        /// <summary>
        /// Returns its result through the out parameter instead of a return value; Values comes
        /// back as a VARIANT-marshaled object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, MarshalAs(UnmanagedType.BStr)] string attribute, [MarshalAs(UnmanagedType.Struct)] out object Values);
    }
}
