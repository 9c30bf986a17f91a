// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares a COM interface an object implements to write itself into, and read itself back
    /// from, an IXMLSerializeData property bag.
    /// </summary>
    [ComImport, Guid("C5E71FEE-A91C-4620-AC00-DF0CC900055F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IXMLSerialize
    {
        /// <summary>
        /// Serialize and Deserialize take the same IXMLSerializeData type, so one value bag serves
        /// both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    }
}
