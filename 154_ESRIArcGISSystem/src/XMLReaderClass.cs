// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// ReadFrom is the only member that takes input, an IStream. OpenElement, NextElement and
    /// CloseElement take no arguments and return nothing, so the read position lives inside the
    /// native object. It can only be observed through the three read-only getters.
    /// </summary>
    [ComImport, Guid("DA570598-0916-4240-A668-E01F53568F32"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class XMLReaderClass : XMLReader, IXMLReader
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReadFrom([In, MarshalAs(UnmanagedType.Interface)] IStream inputStream);

        public virtual extern string NamespaceURI { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// HasElementChildren and IsLastChild can only be read.
        /// </summary>
        public virtual extern bool HasElementChildren { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern bool IsLastChild { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void OpenElement();

        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void NextElement();

        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void CloseElement();
    }
}
