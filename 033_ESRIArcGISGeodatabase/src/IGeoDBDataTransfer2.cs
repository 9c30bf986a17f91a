/*
 * Declares a COM interface that extends the geodatabase data transfer interface with one extra
 * Delete call, which takes the same name-mapping enumeration and target name as Transfer. Because
 * the interface is IUnknown-based, slot order follows declaration order, so the three inherited
 * methods are redeclared first.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport()]
	[Guid("69EBDA67-D1FC-4F5A-829F-3E73098CD6D7")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeoDBDataTransfer2 : IGeoDBDataTransfer
	{
		#region Methods

		#region GenerateNameMapping(IEnumName, IName, out IEnumNameMapping):bool - Method
		/// <summary>
		/// Redeclared with new so it keeps the first slot it has in IGeoDBDataTransfer. Reordering
		/// these three would send every call to the wrong native method.
		/// </summary>
		new bool GenerateNameMapping([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName from, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName toName, [Out, MarshalAs(UnmanagedType.Interface)] out IEnumNameMapping to);
		#endregion GenerateNameMapping(IEnumName, IName, out IEnumNameMapping):bool - Method

		#region Transfer(IEnumNameMapping, IName):void - Method
		new void Transfer([In, MarshalAs(UnmanagedType.Interface)] IEnumNameMapping from, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName toName);
		#endregion Transfer(IEnumNameMapping, IName):void - Method

		#region NumberObjectsToTransfer(IEnumNameMapping):int - Method
		new int NumberObjectsToTransfer([In, MarshalAs(UnmanagedType.Interface)] IEnumNameMapping from);
		#endregion NumberObjectsToTransfer(IEnumNameMapping):int - Method

		#region Delete(IEnumNameMapping, IName):void - Method
		/// <summary>
		/// Delete takes the fourth slot, directly after the inherited methods.
		/// </summary>
		void Delete([In, MarshalAs(UnmanagedType.Interface)] IEnumNameMapping from, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName toName);
		#endregion Delete(IEnumNameMapping, IName):void - Method


		#endregion Methods
	}
}
