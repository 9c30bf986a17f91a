/*
 * Wraps a creatable COM coclass that describes a server object to clients, with both members
 * forwarded through interop to the COM object. get_Type returns a BSTR as a managed string, and
 * get_ClientProxyCLSID maps a connection type to a UID.
 */
namespace ESRI.ArcGIS.NetworkAnalyst {
    
    
    [System.Runtime.InteropServices.Guid("497E0110-7BB3-4B99-930A-8F1A4A458D73")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class NAServerObjectDescriptionClass : NAServerObjectDescription, ESRI.ArcGIS.GISClient.IServerObjectDescription {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Type();
        
        /// <summary>
        /// The result depends on the connType passed in, so each connection kind can yield a
        /// different client proxy class identifier. The UID arrives as a wrapped COM interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ClientProxyCLSID([System.Runtime.InteropServices.In()] ESRI.ArcGIS.GISClient.esriAGSConnectionType connType);
    }
}
