// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares the creatable COM class that new JSONWriter() creates through the CoClass
    /// attribute. WriteToString and GetStringBuffer are native calls, and GetStringBuffer returns
    /// its bytes as a managed array.
    /// </summary>
    [ComImport, Guid("2CCDF459-838A-437D-A133-9BAA1FADB2FC"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class JSONWriterClass : JSONWriter, IJSONWriter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteToString();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern byte[] GetStringBuffer();
    }
}
