/*
 * Wraps a creatable COM client object that is the entry point for the other services.
 * OpenImageService returns an IImageService. WriteBufferToImageFile and the two default-dialog
 * getters take such a service back as input, so these calls form the path from opening a service
 * to exporting it. Status messages go in through Report and come out as a readable Status string.
 * The object also raises a Reporting event over the COM source interface named in its attributes.
 * Every member is an extern forwarded by the runtime, and each carries a DispId for late-bound
 * callers.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace ESRI.ImageServer.ISClient
{
	/// <summary>
	/// ComSourceInterfaces takes a null-separated list of event interface names ending in a double
	/// null. That list is what lets the Reporting event below bind to the COM object's connection
	/// point.
	/// </summary>
	[ComImport]
	[System.Runtime.InteropServices.Guid("9571EAF2-FF79-41B0-B59D-73247689FF05")]
	[System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ImageServer.ISClient._IClientObjectEvents\0\0")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class CClientObjectClass : IClientObject, CClientObject, _IClientObjectEvents_Event
	{
		/// <summary>
		/// Each DispId must stay exactly as declared, because late-bound COM callers look members
		/// up by these numbers and not by name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743808)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual bool Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string iscConfig);
		[System.Runtime.InteropServices.DispId(1610743809)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual bool Close();
		/// <summary>
		/// Both the request and the reply are BSTR strings, so any structure in them is defined by
		/// the COM side.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743810)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual string GetServerInfo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string requestString);
		[System.Runtime.InteropServices.DispId(1610743811)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual string ShowImageServicesDialog([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string showImageServicesXml);
		/// <summary>
		/// The returned service arrives as an interface pointer wrapped as IImageService. It is the
		/// object the export and dialog methods below expect as input.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743812)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual IImageService OpenImageService([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string imageServiceSource, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string serviceInitializationProperties);
		/// <summary>
		/// The service is passed back as an interface pointer, so it must be one that implements
		/// IImageService, such as the one OpenImageService returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743814)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual bool WriteBufferToImageFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IImageService imageService, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFilePath);
		/// <summary>
		/// Takes a status string as a BSTR and returns nothing, so any failure surfaces only as a
		/// COM exception.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743815)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void Report([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string statusString);
		/// <summary>
		/// Read-only from managed code, because only a getter is declared.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743816)]
		public extern virtual string Status
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Requires an IImageService interface pointer and returns the dialog as an
		/// IServicePropertiesDialog interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743817)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual IServicePropertiesDialog GetDefaultServicePropertiesDialog([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IImageService imageService);
		[System.Runtime.InteropServices.DispId(1610743818)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual IExportImageDialog GetDefaultExportImageDialog([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IImageService imageService);
		/// <summary>
		/// Adding or removing a handler is forwarded by the runtime to the COM source interface
		/// listed in ComSourceInterfaces. Handlers run when the COM object fires Reporting.
		/// </summary>
		public virtual extern event _IClientObjectEvents_ReportingEventHandler Reporting;
	}
}
