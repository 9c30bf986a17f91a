/*
 * Declares a COM interface, extending IObject, that stores or deletes a diagram template and reads
 * its layout parameters as a property set.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.esriSystem;
	
	[Guid("D8FF3C65-26E7-4397-A403-688E892B3C26")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDiagramTemplateCore : IObject
	{
		void Store();

		void Delete();

		/// <summary>
		/// SpecialName marks this as a getter-style method that takes the layout name as a BSTR
		/// argument.
		/// </summary>
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPropertySet get_DiagramLayoutParameters([In][MarshalAs(UnmanagedType.BStr)] string layoutName);
	}
}
