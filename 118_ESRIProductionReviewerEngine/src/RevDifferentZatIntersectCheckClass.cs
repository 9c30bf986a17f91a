/*
 * Wraps the COM coclass with the Guid below as a .NET type, so creating it with new starts the COM
 * object and calls go straight to it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.Production.Reviewer.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("54A02ECB-30C8-467F-B954-A283882CB34F")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RevDifferentZatIntersectCheckClass : RevDifferentZatIntersectCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// Both interfaces are marshaled in only and the method is void, so the caller sees results
		/// only through ipConfigToUpdate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update_9_2_ToCurrent([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
	}
}
