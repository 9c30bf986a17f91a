// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.GeoDatabaseUI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	/// <summary>
	/// ITableViewInfo Interface wrapper class.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("0F25F47C-657A-11D3-9F6C-00C04F6BC886")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITableViewInfo
	{
		/// <summary>
		/// PutPosition method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PutPosition([In] int x1, [In] int y1, [In] int x2, [In] int y2);
		
		/// <summary>
		/// QueryPosition method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void QueryPosition(out int pX1, out int pY1, out int pX2, out int pY2);
    }
}
