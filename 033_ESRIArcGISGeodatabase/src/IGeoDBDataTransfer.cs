using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{

	/// <summary>
	/// Transfers geodatabase objects from one workspace to another.
	/// </summary>
	[ComImport()]
	[Guid("9B6B1AD3-E0E7-11D3-8118-00C04F686238")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeoDBDataTransfer
	{
		#region Methods

		#region GenerateNameMapping(IEnumName, IName, out IEnumNameMapping):bool - Method
		/// <summary>
		/// Generates a ESRI.ArcGIS.esriGeoDatabase.IEnumNameMapping for transferring geodatabase objects in one workspace to another workspace.
		/// </summary>
		/// <param name="from">The objects to transfer</param>
		/// <param name="toName">Specifes the geodatabase (an IWorkspaceName) where the objects will be transferred</param>
		/// <param name="to">Out - If the objects can be transferred to the workspace, an IEnumNameMapping is created.</param>
		/// <returns>
		///     <c>true</c> if the objects can be transferred to the new workspace, otherwise <c>false</c>
		/// </returns>
		bool GenerateNameMapping([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName from, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName toName, [Out, MarshalAs(UnmanagedType.Interface)] out IEnumNameMapping to);
		#endregion GenerateNameMapping(IEnumName, IName, out IEnumNameMapping):bool - Method

		#region Transfer(IEnumNameMapping, IName):void - Method
		/// <summary>
		/// Transfers objects from one geodatabse to another
		/// </summary>
		/// <param name="from">The enumerated name mapping of object to transfer</param>
		/// <param name="toName">The geodatabase the objects will be transferred (an IWorkspaceName)</param>
		void Transfer([In, MarshalAs(UnmanagedType.Interface)] IEnumNameMapping from, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName toName);
		#endregion Transfer(IEnumNameMapping, IName):void - Method

		#region NumberObjectsToTransfer(IEnumNameMapping):int - Method
		/// <summary>
		/// Counts the number of objects to transfer from one geodatabase to another
		/// </summary>
		/// <param name="from">An enumerated name map list of objects, to be transferred from one geodatabase to another</param>
		/// <returns>The total number of objects to be transferred to the geodatabase</returns>
		int NumberObjectsToTransfer([In, MarshalAs(UnmanagedType.Interface)] IEnumNameMapping  from);
		#endregion NumberObjectsToTransfer(IEnumNameMapping):int - Method

		#endregion Methods
	}
}
