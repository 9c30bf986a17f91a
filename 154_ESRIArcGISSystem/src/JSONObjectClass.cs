// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares the creatable COM class behind the JSONObject interface, whose CoClass attribute
    /// lets new JSONObject() create an instance of it; ParseString hands a JSON string to native
    /// code as a BSTR.
    /// </summary>
    [ComImport, Guid("86D0DBFB-921C-4524-962F-96884E176A13"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class JSONObjectClass : JSONObject, IJSONObject
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ParseString([In, MarshalAs(UnmanagedType.BStr)] string json);
    }
}
