/*
 * Makes a COM WMS server object usable from managed code. Each member is an extern InternalCall
 * that is forwarded to that object, and the members are grouped by the server lifecycle,
 * construction, logging and WMS interfaces the class implements. Strings cross as BSTRs and
 * objects as interface pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// With ClassInterfaceType.None, clients reach this object only through the interfaces it
    /// lists.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4E4AE365-C459-4688-B747-41AAA2DAD0F2")]
    [ComImport]
    [TypeLibType(2)]
    public class WMSServerClass : WMSServer, IServerObjectExtension, IObjectConstruct, IObjectActivate, ILogSupport, IWMSServer
    {
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([MarshalAs(UnmanagedType.Interface), In] IServerObjectHelper pSOH);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Construct([MarshalAs(UnmanagedType.Interface), In] IPropertySet props);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitLogging([MarshalAs(UnmanagedType.Interface), In] ILog Log);
		
		/// <summary>
		/// Takes one BSTR and returns one BSTR; a null argument is sent as a null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetToPost([MarshalAs(UnmanagedType.BStr), In] string sGet);
		
		/// <summary>
		/// Name and value are two separate BSTR strings passed in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetParameters([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.BStr), In] string Value);
	}
}
