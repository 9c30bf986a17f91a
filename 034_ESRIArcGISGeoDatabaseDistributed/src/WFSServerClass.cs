/*
 * Runtime-callable wrapper for a COM server object extension that handles WFS requests. It
 * implements the server's extension, construction, activation and logging interfaces together with
 * two request entry points. Every member is an extern stub forwarded to the COM object created
 * from the class id in the Guid attribute.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("E3743059-D297-4C6A-9A4A-30BDF5035F2D")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class WFSServerClass : IServerObjectExtension, IObjectConstruct, IObjectActivate, ILogSupport, IWebRequestHandler, IWFSServer, WFSServer
	{
		/// <summary>
		/// Init receives the server object helper, and Shutdown is its counterpart on the same
		/// IServerObjectExtension interface.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IServerObjectHelper pSOH);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Construct([In][MarshalAs(UnmanagedType.Interface)] IPropertySet props);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Activate();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void InitLogging([In][MarshalAs(UnmanagedType.Interface)] ILog Log);

		/// <summary>
		/// GetData returns the response as a string built from an HTTP verb and request text.
		/// HandleStringWebRequest instead returns raw bytes and reports the content type and
		/// response data type through out parameters.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string GetData([In] esriWFSHttpVerb httpVerb, [In][MarshalAs(UnmanagedType.BStr)] string request);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void SetParameter([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string value);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern  Byte[] HandleStringWebRequest([In] esriHttpMethod httpMethod, [In][MarshalAs(UnmanagedType.BStr)] string requestURL, [In][MarshalAs(UnmanagedType.BStr)] string queryString, [In][MarshalAs(UnmanagedType.BStr)] string Capabilities, [In][MarshalAs(UnmanagedType.BStr)] string requestData, [MarshalAs(UnmanagedType.BStr)] out string responseContentType, out esriWebResponseDataType respDataType);
	}
}
