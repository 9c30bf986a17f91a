namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

	/// <summary>
	/// Interface RasterRendererClassInfo 
	/// Guid: 0F3E50D0-3194-11D4-A66C-0008C7DF8989
	/// </summary>
	[Guid("0F3E50D0-3194-11D4-A66C-0008C7DF8989")]
	[TypeLibType(((short)(256)))]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterRendererClassInfo
	{
		/// <summary>
		/// Method QueryNumberClass 
		/// </summary>
		/// <param name="ClassIndex">A int value</param>
		/// <param name="MinValue">A double value</param>
		/// <param name="MaxValue">A double value</param>
		/// <param name="outValue">A int value</param>
		/// <member>ESRI.ArcObjects.Core.IRasterRendererClassInfo.QueryNumberClass</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void QueryNumberClass([In()] int ClassIndex, out double MinValue, out double MaxValue, out int outValue);
		
		/// <summary>
		/// Method QueryStringClass 
		/// </summary>
		/// <param name="ClassIndex">A int value</param>
		/// <param name="inValue">A string value</param>
		/// <param name="outValue">A int value</param>
		/// <member>ESRI.ArcObjects.Core.IRasterRendererClassInfo.QueryStringClass</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void QueryStringClass([In()] int ClassIndex, [MarshalAs(UnmanagedType.BStr)] out string inValue, out int outValue);
	}
}
