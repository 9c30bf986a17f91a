using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	#region GUID
	/// <summary>
	///	GUID for IHyperlinkContainer. The value of this GUID is D1A02A0B-2113-11D3-9F98-00C04F6BC78E.
	///	You can use this GUID to compare against incoming COM objects to see if 
	///	they support this interface.
	/// </summary>
	#endregion
	#region defualt GUID
	[Guid("D1A02A0B-2113-11D3-9F98-00C04F6BC78E")]
	#endregion
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IHyperlinkContainer
	{
		#region Methods

		/// <summary>
		/// Links are added by reference and removed by position. Removal order therefore depends on
		/// the order of addition.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void AddHyperlink([In] [MarshalAs(UnmanagedType.Interface)] IHyperlink Link);

		/// <summary>
		/// Index is a 32-bit int. Removing an entry may shift the positions of the links that
		/// follow it.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void RemoveHyperlink([In] int Index);

		#endregion
	}
}
