// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("849A03A4-FC11-407B-94A2-C52E30DF4D54"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class XMLNamespacesClass : XMLNamespaces, IXMLNamespaces
    {
        /// <summary>
        /// The prefix and the URI both cross as BSTRs. This object is what
        /// XMLWriterClass.WriteStartTag takes in its namespaces parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddNamespace([In, MarshalAs(UnmanagedType.BStr)] string Prefix, [In, MarshalAs(UnmanagedType.BStr)] string uri);
    }
}
