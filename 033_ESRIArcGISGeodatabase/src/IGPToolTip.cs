using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Summary description for IGPToolTip.
	/// </summary>
	[ComImport()]
	[Guid("4D95BFA9-AA3F-416A-A4A9-6B6B2CF66F2B")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGPToolTip
	{
		#region Methods

		#region GetToolTip():string - Method
        /// <summary>
        ///  Retrieves the tooltip text.
        /// </summary>
        /// <returns>The tooltip text.</returns>
		[return:MarshalAs(UnmanagedType.BStr)]string GetToolTip();
		#endregion GetToolTip():string - Method

		#endregion Methods
	}
}
