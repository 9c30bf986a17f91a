// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares the creatable COM class named by JSONReader's CoClass attribute, so new
    /// JSONReader() yields one; ReadFromString passes the JSON text to the native reader as a BSTR.
    /// </summary>
    [ComImport, Guid("DA886148-4A3B-4871-97B0-007FBD3D4E60"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class JSONReaderClass : JSONReader, IJSONReader
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReadFromString([In, MarshalAs(UnmanagedType.BStr)] string json);
    }
}
