using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	#region GUID
	/// <summary>
	///	GUID for IHyperlink. The value of this GUID is 3036D35D-EDE5-11D0-87FE-080009EC732A.
	///	You can use this GUID to compare against incoming COM objects to see if 
	///	they support this interface.
	/// </summary>
	#endregion
	#region defualt GUID
	[Guid("3036D35D-EDE5-11D0-87FE-080009EC732A")]
	#endregion
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IHyperlink
	{
		#region Methods
		/// <summary>
		/// Jump takes no arguments, so the target must already be held by the object that
		/// implements it.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Jump();
		#endregion
	}
}
