namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to a collection of feature class objects.
	/// </summary>
	[Guid("D4803EE5-79F4-11D0-97FC-0080C7F79481")]
	[InterfaceType(1)]
	[ComImport]
	[TypeLibType((short) 256)]
	public interface IEnumFeatureClass
	{
		/// <summary>
		/// Returns the next feature class, or null once every one has been returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatureClass Next();

		/// <summary>
		/// Restarts enumeration from the first feature class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
