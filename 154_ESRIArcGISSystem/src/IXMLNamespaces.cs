// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares a COM interface that collects prefix-to-URI namespace bindings;
    /// IXMLWriter.WriteStartTag takes an instance in its namespaces argument.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B551EE67-50F1-454D-8C28-F2D2D85390EC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IXMLNamespaces
    {
        /// <summary>
        /// Both strings cross as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddNamespace([In, MarshalAs(UnmanagedType.BStr)] string Prefix, [In, MarshalAs(UnmanagedType.BStr)] string uri);
    }
}
