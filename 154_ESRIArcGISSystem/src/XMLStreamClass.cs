// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Text comes in through LoadFromString, or through LoadFromFile given a path, and goes out
    /// through SaveToString. Every value crosses as a BSTR, and a failing call surfaces as a COM
    /// exception.
    /// </summary>
    [ComImport, Guid("1F6980A9-7CB9-45BC-9158-97758C890E7B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class XMLStreamClass : XMLStream, IXMLStream
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromString([In, MarshalAs(UnmanagedType.BStr)] string fromString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveToString();

        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
    }
}
