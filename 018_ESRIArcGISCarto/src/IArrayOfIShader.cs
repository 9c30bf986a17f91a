using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;


namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Provides access to members of an array of shaders.
	/// </summary>
	/// <guid>00A527CF-28DA-4043-9CF7-E9911172F05F</guid>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("00A527CF-28DA-4043-9CF7-E9911172F05F")]
	public interface IArrayOfIShader
	{
		#region Members

		/// <summary>
		/// Provides access to the Remove method.
		/// </summary>
		/// <param name="Index">A Index (in)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int Index);

		/// <summary>
		/// Provides access to the RemoveAll method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();

		/// <summary>
		/// Provides access to the Add method.
		/// </summary>
		/// <param name="IShaderParam">A IShaderParam (in)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In, MarshalAs(UnmanagedType.Interface)] IShader IShaderParam);

		/// <summary>
		/// Provides access to the Insert method.
		/// </summary>
		/// <param name="Index">A Index (in)</param>
		/// <param name="IShaderParam">A IShaderParam (in)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IShader IShaderParam);

		#endregion
	}
}
