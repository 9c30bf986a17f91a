/*
 * Binds a COM network attribute whose only member, Refresh, is forwarded through extern
 * InternalCall.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{ 
	/// <summary>
	/// Unlike the other classes here, this one has no FCanCreate flag, so the type library does not
	/// mark it as creatable.
	/// </summary>
	[Guid("A86F7CE3-37E0-4BEF-B66C-72B41796CF03")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class NetworkAttributeClass : NetworkAttribute, INetworkAttribute
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
	}
}
