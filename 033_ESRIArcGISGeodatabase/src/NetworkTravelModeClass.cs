/*
 * COM wrapper that moves travel-mode settings through JSON text. WriteToJSON hands back a BSTR
 * through its out parameter. ReadFromJSON sends one in, and the COM object does the parsing.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid selects the COM class that is created on construction. Calls reach it through
    /// INetworkTravelMode.
    /// </summary>
    [ComImport()]
    [Guid("9471AAB6-678E-43E4-A026-E6DD2FCA2BBA")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NetworkTravelModeClass : ESRI.ArcGIS.Geodatabase.NetworkTravelMode, ESRI.ArcGIS.Geodatabase.INetworkTravelMode
    {
        
        // Method Signature: void WriteToJSON([MarshalAs(UnmanagedType.BStr)] out string jsonValue)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void WriteToJSON([MarshalAs(UnmanagedType.BStr)] out string jsonValue);
        
        // Method Signature: void ReadFromJSON([In] [MarshalAs(UnmanagedType.BStr)] string jsonValue)
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ReadFromJSON([In()] [MarshalAs(UnmanagedType.BStr)] string jsonValue);
    }
}
