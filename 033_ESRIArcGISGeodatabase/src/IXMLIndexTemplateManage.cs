/*
 * Declares a COM interface for handling index templates: a read-only enumeration of templates,
 * install and uninstall methods that take a template pointer, and a method that takes a template
 * and an IXMLIndex. The declared order fixes the vtable slots. Each call forwards to the native
 * object.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation))]
	[System.Runtime.InteropServices.InterfaceType((System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown))]
	[System.Runtime.InteropServices.Guid("E33C6591-6510-4528-8F93-0E19F424A38A")]
	public interface IXMLIndexTemplateManage
	{
		/// <summary>
		/// Only a getter is declared, so Templates cannot be assigned from managed code. The getter
		/// returns an IEnumXMLIndexTemplate wrapper around a native pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		ESRI.ArcGIS.Geodatabase.IEnumXMLIndexTemplate Templates
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void InstallTemplate([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IXMLIndexTemplate newTemplate);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void UninstallTemplate([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IXMLIndexTemplate existingTemplate);

		/// <summary>
		/// Takes the source template first and the target index second. Both arguments cross to
		/// native code as interface pointers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PopulateIndexTags([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IXMLIndexTemplate sourceTemplate, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IXMLIndex Index);
	}
}
