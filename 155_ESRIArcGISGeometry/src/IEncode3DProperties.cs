/*
 * Packs a 3D normal vector, or a 2D texture coordinate pair, into a single double and unpacks it
 * again, all through native COM calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
	[Guid("7767a6f1-69d1-11d4-9f66-00c04f6bdf0d")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IEncode3DProperties
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PackNormal([MarshalAs(UnmanagedType.Interface)] IVector3D normalVector, ref double packedNormal);

		/// <summary>
		/// Unpacking fills the vector the caller passes and sets wasProductive through a ref, and
		/// PackNormal writes its result through a ref double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UnPackNormal(double packedNormal, [MarshalAs(UnmanagedType.Interface)] IVector3D normalVector, ref bool wasProductive);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PackTexture2D(double textureS, double textureT, ref double packedTexture);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void UnPackTexture2D(double packedTextureST, ref double textureS, ref double textureT, ref bool wasProductive);
	}
}
