namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

	/// <summary>
	/// ITableProperty Interface wrapper class.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("4657D951-5FFB-11D3-9F6C-00C04F6BC886")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITableProperty : ESRI.ArcObjects.Core.ITableViewInfo
	{
		/// <summary>
		/// PutPosition method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void PutPosition([In] int x1, [In] int y1, [In] int x2, [In] int y2);
		
		/// <summary>
		/// QueryPosition method wrapper. 
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void QueryPosition(out int pX1, out int pY1, out int pX2, out int pY2);
    }
}
