/*
 * Declares a COM dual interface for a pattern model. Its effects are read, set, removed or tested
 * by an esriNgPatternModelEffect key, and it has a parameterless Delete call.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	[ComImport]
	[Guid("9B334D18-D75F-11D4-8262-00500487CC1A")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface INgPatternModel
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetEffect([In] esriNgPatternModelEffect effect);

		/// <summary>
		/// effValue crosses as a VARIANT, so the managed type of the object passed decides which
		/// VARIANT type the native code receives.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void SetEffect([In] esriNgPatternModelEffect effect, [In] [MarshalAs(UnmanagedType.Struct)] object effValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void RemoveEffect([In] esriNgPatternModelEffect effect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		bool IsEffectSet([In] esriNgPatternModelEffect effect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void Delete();
	}
}
