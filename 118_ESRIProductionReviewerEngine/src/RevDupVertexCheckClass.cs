/*
 * Gives .NET code a creatable handle on the COM check object keyed by the Guid below; all work
 * happens in that object, reached through runtime forwarding.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.Production.Reviewer.Engine
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("1657D1EA-AF38-4B65-B6DE-652D29D61F1D")]
	[ComImport()]
	public class RevDupVertexCheckClass : RevDupVertexCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// The old property set and the target config both cross into COM as in-only interfaces;
		/// the void signature leaves ipConfigToUpdate as the only visible result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update_9_2_ToCurrent([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
	}
}
