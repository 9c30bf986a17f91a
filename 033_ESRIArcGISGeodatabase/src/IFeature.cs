using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// A feature adds Store and Delete to IObject; edits to its values are persisted only through
	/// Store.
	/// </summary>
	[Guid("D4803EE9-79F4-11D0-97FC-0080C7F79481")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IFeature : IObject
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();
	}
}
