/*
 * Exposes an existing COM interface whose three methods change the forward and backward path
 * labels and a composite flag.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("BB7071F4-1678-4029-A358-14B5D33AD7CF")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IRelClassSchemaEdit
	{
		/// <summary>
		/// Under IUnknown, calls go by slot in declaration order, so these members must stay in
		/// this order.
		/// </summary>
		void AlterForwardPathLabel([In][MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ForwardLabel);
		void AlterBackwardPathLabel([In][MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string BackwardLabel);
		void AlterIsComposite([In] bool IsComposite);
	}

}
