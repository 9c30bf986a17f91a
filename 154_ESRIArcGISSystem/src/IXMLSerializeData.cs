// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares a COM interface for a named value bag: values go in through typed Add methods keyed
    /// by name, Find maps a name to an int index, and typed Get methods read by that index.
    /// TypeName and TypeNamespaceURI name the type being serialized. Members without MarshalAs
    /// still cross COM with the defaults, strings as BSTR and objects as VARIANT.
    /// </summary>
    [ComImport, Guid("77F79D08-C561-439F-86D3-B4E9CA504664"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IXMLSerializeData
    {
        void AddInteger(string Name, int Value);
        void AddObject(string Name, object Value);
        void AddString(string Name, string Value);
        /// <summary>
        /// Find's int result is the Index argument every Get method takes, so a read is Find
        /// followed by the Get of the matching type.
        /// </summary>
        int Find(string Name);
        int GetInteger(int Index);
        object GetObject(int Index, string NamespaceURI, string TypeName);
        string GetString(int Index);
        string TypeName { get; set; }
        string TypeNamespaceURI { get; set; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddBoolean(string Name, bool Value);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetBoolean(int Index);
        string[] Properties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddDouble(string Name, double Value);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetDouble(int Index);
        /// <summary>
        /// AddBinary takes the array by ref, so the callee may replace the caller's reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddBinary(string Name, ref byte[] Value);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        byte[] GetBinary(int Index);
        int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
